/*
 * Starts challenge waves one after another, cycling through the wave objects.
 */
using UnityEngine;

/// <summary>
/// 挑战模式的敌人波次
/// </summary>
public class levelInfoManager : MonoBehaviour {

	public GameObject[] tiaozhanLevels;
	private int levelIndex;

	//开始下一波敌人
	public void tiaozhanInitLevel()
	{
		// With three waves, successive calls activate waves 0, 1, 2, 0 and so on.
		tiaozhanLevels[levelIndex % tiaozhanLevels.Length].SetActive(true);
		levelIndex++;
	}
}
