/*
 * Holds the gap between objects and makes the last copy to wake reachable through instance.
 */
using UnityEngine;

public class GameManager2 : MonoBehaviour
{
	public static GameManager2 instance;
	public float gapBetweenObjects;

	void Awake()
	{
		instance = this;
	}
}
