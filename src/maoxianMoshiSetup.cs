/*
 * The adventure-mode button clears the challenge flag, then shows the adventure page and hides the
 * challenge page.
 */
using UnityEngine;

/// <summary>
/// 地图页的冒险模式按钮
/// </summary>
public class maoxianMoshiSetup : MonoBehaviour {

	public GameObject maoxianPage;
	public GameObject tiaozhanPage;

	public void OnClick()
	{
		GameManager.Instance.setIsTiaoZhan(false);
		maoxianPage.SetActive(true);
		tiaozhanPage.SetActive(false);
	}
}
