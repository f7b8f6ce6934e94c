/*
 * Every frame, sums the two stored experience parts and derives a level as one more than each full
 * 2000 points. It then shows the progress within the current level on a slider, as a whole percent
 * label and as the level number.
 */
using UnityEngine;

public class playerLevelManager : MonoBehaviour {

	public TextMesh jindutiao_wenzi;
	public UILabel level_wenzi;

	public GameObject jindutiao;
	private int tempJingYanZhi;
	private int tempLevel;
	private float tempJindu;

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () 
	{
		tempJingYanZhi = GameManager.Instance.getPlayerJingYanZhi1() + GameManager.Instance.getPlayerJingYanZhi2();
		// For example, 4500 points give level 3 and progress (4500 % 2000) / 2000 = 0.25, shown as
		// 25%. The level-1 branch gives the same value as the modulo form.
		tempLevel = tempJingYanZhi / 2000 +  1;
		if(tempLevel == 1)
		{
			tempJindu = tempJingYanZhi / 2000f;
		}
		else
		{
			tempJindu = (tempJingYanZhi % 2000) / 2000f;
		}
		
		jindutiao.GetComponent<UISlider>().sliderValue = tempJindu;
		
		jindutiao_wenzi.text = System.Math.Floor(tempJindu * 100f) + "%";
		
		level_wenzi.text = tempLevel + "";
	}
}
