/*
 * Starts an iTween move of this object to targetPosition over time seconds.
 */
using UnityEngine;

/// <summary>
/// 把物体（解锁提示）滑到目标位置
/// </summary>
public class moveTo : MonoBehaviour {

	public Vector3 targetPosition;
	public float time;

	public void startMoveTo()
	{
		iTween.MoveTo(gameObject, targetPosition, time);
	}
}
