/*
 * Holds a count that each getHongXin call raises by one.
 */
using UnityEngine;

/// <summary>
/// 战场的生命
/// </summary>
public class loseManager : MonoBehaviour {

	public int hongXinShuLiang;

	public void getHongXin()
	{
		hongXinShuLiang++;
	}
}
