/*
 * Shows or hides every direct child at once; grandchildren keep their own active flags.
 */
using UnityEngine;

/// <summary>
/// 一组障碍物，显示或隐藏它的子物体
/// </summary>
public class Obstacles : MonoBehaviour {

	public void ActivateChild()
	{
		foreach(Transform child in transform)
		{
			child.gameObject.SetActive(true);
		}
	}

	public void IntivateChild()
	{
		foreach(Transform child in transform)
		{
			child.gameObject.SetActive(false);
		}
	}
}
