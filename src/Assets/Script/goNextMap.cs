/*
 * Moves to the next map only when the eight levels of the shown map total exactly 24 stars;
 * otherwise it shows a hint panel.
 */
using UnityEngine;

public class goNextMap : MonoBehaviour {
	public GameObject[] maps;
	int mapNum;
	int tempStars;
	public GameObject xingxingTishi;
	public UILabel tishiWenzi;
	public UILabel tishiNameWenzi;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnClick()
	{

		soundManager.instance.playOnclickSound();

		// mapNum is one more than the index of the last active map; if none is active it keeps its
		// previous value.
		for(int i=0;i<maps.Length;i++)
		{
			if(maps[i].activeSelf)
			{
				mapNum=i+1;
			}
		}
		// Each case sums eight consecutive levels: map 1 covers levels 1-8, map 2 covers 9-16, and
		// so on to 32. Any other mapNum keeps the previous tempStars.
		switch(mapNum)
		{
		case 1:
			tempStars=0;
			tempStars+=GameManager.Instance.getLevel1Star();
			tempStars+=GameManager.Instance.getLevel2Star();
			tempStars+=GameManager.Instance.getLevel3Star();
			tempStars+=GameManager.Instance.getLevel4Star();
			tempStars+=GameManager.Instance.getLevel5Star();
			tempStars+=GameManager.Instance.getLevel6Star();
			tempStars+=GameManager.Instance.getLevel7Star();
			tempStars+=GameManager.Instance.getLevel8Star();
			break;
		case 2:
			tempStars=0;
			tempStars+=GameManager.Instance.getLevel9Star();
			tempStars+=GameManager.Instance.getLevel10Star();
			tempStars+=GameManager.Instance.getLevel11Star();
			tempStars+=GameManager.Instance.getLevel12Star();
			tempStars+=GameManager.Instance.getLevel13Star();
			tempStars+=GameManager.Instance.getLevel14Star();
			tempStars+=GameManager.Instance.getLevel15Star();
			tempStars+=GameManager.Instance.getLevel16Star();
			break;
		case 3:
			tempStars=0;
			tempStars+=GameManager.Instance.getLevel17Star();
			tempStars+=GameManager.Instance.getLevel18Star();
			tempStars+=GameManager.Instance.getLevel19Star();
			tempStars+=GameManager.Instance.getLevel20Star();
			tempStars+=GameManager.Instance.getLevel21Star();
			tempStars+=GameManager.Instance.getLevel22Star();
			tempStars+=GameManager.Instance.getLevel23Star();
			tempStars+=GameManager.Instance.getLevel24Star();
			break;
		case 4:
			tempStars=0;
			tempStars+=GameManager.Instance.getLevel25Star();
			tempStars+=GameManager.Instance.getLevel26Star();
			tempStars+=GameManager.Instance.getLevel27Star();
			tempStars+=GameManager.Instance.getLevel28Star();
			tempStars+=GameManager.Instance.getLevel29Star();
			tempStars+=GameManager.Instance.getLevel30Star();
			tempStars+=GameManager.Instance.getLevel31Star();
			tempStars+=GameManager.Instance.getLevel32Star();
			break;
		}
		// Example: seven levels with 3 stars and one with 2 give 23, so the hint branch runs
		// instead.
		if(tempStars==24)
		{
			// Example with mapCounter 4: at map 3, 3+1<=4 allows the move; if nextMap leaves the
			// number at 4, 4+1>4 hides this button because no later map exists.
			if(GameManager.Instance.getNowMapNumber()+1<=GameManager.Instance.getMapCounter())
			{
				GameManager.Instance.nextMap(1);
				if(GameManager.Instance.getNowMapNumber()+1>GameManager.Instance.getMapCounter())
				{
					gameObject.SetActive(false);
				}
			}
			
		}
		else if(tempStars!=24)
		{
			// The hint text and title come from util.Instance.
			tishiWenzi.text=util.Instance.guankaTishi;
			tishiNameWenzi.text=util.Instance.titleName_guanka;
			xingxingTishi.SetActive(true);
		}
	}
}
