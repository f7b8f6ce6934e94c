/*
 * The challenge-mode button sets the challenge flag, then shows the challenge page and hides the
 * adventure page.
 */
using UnityEngine;

/// <summary>
/// 地图页的挑战模式按钮
/// </summary>
public class tiaoZhanMoShi : MonoBehaviour {

	public GameObject maoxianPage;
	public GameObject tiaozhanPage;

	public void OnClick()
	{
		GameManager.Instance.setIsTiaoZhan(true);
		tiaozhanPage.SetActive(true);
		maoxianPage.SetActive(false);
	}
}
