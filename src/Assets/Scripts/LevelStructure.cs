/*
 * Holds the column count and makes the last copy to wake reachable through instance.
 */
using UnityEngine;

public class LevelStructure : MonoBehaviour
{
	public static LevelStructure instance;
	public int numberOfColumns;

	void Awake()
	{
		instance = this;
	}
}
