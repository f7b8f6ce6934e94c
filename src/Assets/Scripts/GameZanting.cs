/*
 * Clicking this object plays the click sound and shows the pause prompt.
 */
using UnityEngine;

/// <summary>
/// 关卡中的暂停按钮，打开暂停提示框
/// </summary>
public class GameZanting : MonoBehaviour {

	public GameObject zantingTishi;

	public void OnMouseDown()
	{
		soundManager.instance.playOnclickSound();
		zantingTishi.SetActive(true);
	}
}
