/*
 * Builds the end-of-level result screen once, on start. It turns the number of coins collected in
 * the level into coins, experience and score, applies the active hero's percentage bonus, and
 * shows that hero's picture plus a win or lose banner. It then adds the shown amounts to the
 * player's running totals, raises the challenge high score if beaten, and zeroes the level's
 * values. Every stored quantity is kept in GameManager as two parts whose sum is the real value.
 * Each write therefore picks a random first part and stores the remainder as the second.
 */
using UnityEngine;

public class resultManager : MonoBehaviour {

	public TextMesh fenshuShuliang;
	public TextMesh fenshujiachengShuliang;
	public TextMesh jinbiShuliang;
	public TextMesh jinbijiachengShuliang;
	public TextMesh jingyanzhiShuliang;
	
	public GameObject[] aoteman;
	public GameObject[] huluwa;
	public GameObject[] xiaomonv;
	
	public GameObject win;
	public GameObject lose;
	
	private int tempJinbi;
	
	// Use this for initialization
	void Start () 
	{
		tempJinbi = 0;
		
		// Must run first, because tempJinbi feeds every value derived below.
		getlevelJibi();
		//本关经验值
		int tempJinyanzhi = (int)(tempJinbi * 1.452f);
		// The integer Random.Range excludes its upper bound, so part one lies in 0..total-1 and
		// part two is whatever brings the sum back to the total.
		GameManager.Instance.setLevelJinYanZhi1(Random.Range(0,tempJinyanzhi));
		GameManager.Instance.setLevelJinYanZhi2(tempJinyanzhi - GameManager.Instance.getLevelJinYanZhi1());
		
		// Same formula as experience, so score and experience start out equal before any hero
		// bonus.
		int tempFenshu = (int)(tempJinbi * 1.452f);
		GameManager.Instance.setLevelFenshu1(Random.Range(0,tempFenshu));
		GameManager.Instance.setLevelFenshu2(tempFenshu - GameManager.Instance.getLevelFenshu1());
		
		// Only the first hero whose in-use flag is set is shown. The order here decides which one
		// wins if several are set.
		if(GameManager.Instance.getAotemanIsUse() == true)
		{
			fenshuShuliang.text = (GameManager.Instance.getLevelFenshu1() + GameManager.Instance.getLevelFenshu2()) + "";
			fenshujiachengShuliang.text = "0%";
			jinbijiachengShuliang.text = GameManager.Instance.getAotemanJingyan1() + GameManager.Instance.getAotemanJingyan2() + "%";
			// The coin bonus is the hero's two parts summed, taken as a percent. For example, 170
			// coins with a 20% bonus give (int)(170 * 1.2) = 204.
			jinbiShuliang.text = ((int)(tempJinbi * (1 + (GameManager.Instance.getAotemanJingyan1() + GameManager.Instance.getAotemanJingyan2())/100.0f))) + ""; 
			jingyanzhiShuliang.text = (GameManager.Instance.getLevelJinYanZhi1() + GameManager.Instance.getLevelJinYanZhi2()) + "";
			
			// A combined hero level of 5 or more shows the second display object; lower levels
			// show the first.
			if(GameManager.Instance.getAotemanLevel1() + GameManager.Instance.getAotemanLevel2() >= 5)
			{
				aoteman[1].SetActive(true);
			}
			else
			{
				aoteman[0].SetActive(true);
			}
		}
		else if(GameManager.Instance.getHuluwaIsUse() == true)
		{
			fenshuShuliang.text = (GameManager.Instance.getLevelFenshu1() + GameManager.Instance.getLevelFenshu2()) + "";
			fenshujiachengShuliang.text = "0%";
			jinbijiachengShuliang.text = GameManager.Instance.getHuluwaJingyan1() + GameManager.Instance.getHuluwaJingyan2() + "%";
			jinbiShuliang.text = ((int)(tempJinbi * (1 + (GameManager.Instance.getHuluwaJingyan1() + GameManager.Instance.getHuluwaJingyan2())/100.0f))) + "" ;
			jingyanzhiShuliang.text = (GameManager.Instance.getLevelJinYanZhi1() + GameManager.Instance.getLevelJinYanZhi2()) + "";
			
			if(GameManager.Instance.getHuluwaLevel1() + GameManager.Instance.getHuluwaLevel2() >= 5)
			{
				huluwa[1].SetActive(true);
			}
			else
			{
				huluwa[0].SetActive(true);
			}
		}
		else if(GameManager.Instance.getXiaomonvIsUse() == true)
		{
			// Only this hero's bonus also raises the score. The other two show a 0% score bonus
			// and the unboosted score.
			fenshuShuliang.text = ((int)((GameManager.Instance.getLevelFenshu1() + GameManager.Instance.getLevelFenshu2()) * (1 + (GameManager.Instance.getXiaomonvJingyan1() + GameManager.Instance.getXiaomonvJingyan2())/100.0f))) + "";
			fenshujiachengShuliang.text = GameManager.Instance.getXiaomonvJingyan1() + GameManager.Instance.getXiaomonvJingyan2() + "%";
			jinbijiachengShuliang.text = GameManager.Instance.getXiaomonvJingyan1() + GameManager.Instance.getXiaomonvJingyan2()  + "%";
			jinbiShuliang.text = ((int)(tempJinbi * (1 + (GameManager.Instance.getXiaomonvJingyan1() + GameManager.Instance.getXiaomonvJingyan2())/100.0f))) + "";  
			jingyanzhiShuliang.text = (GameManager.Instance.getLevelJinYanZhi1() + GameManager.Instance.getLevelJinYanZhi2()) + "";
			
			if(GameManager.Instance.getXiaomonvLevel1() + GameManager.Instance.getXiaomonvLevel2() >= 5)
			{
				xiaomonv[1].SetActive(true);
			}
			else
			{
				xiaomonv[0].SetActive(true);
			}
		}
		
		if(GameManager.Instance.getLevelIsWin() == true)
		{
			win.SetActive(true);
		}
		else
		{
			lose.SetActive(true);
		}
		
		// These totals are parsed back from the label texts, so they include the bonuses shown
		// above. The labels must therefore be filled before this point.
		int tempJinbishuliang = GameManager.Instance.getJinBi1() + GameManager.Instance.getJinBi2() + int.Parse(jinbiShuliang.text);
		GameManager.Instance.setJinBi1(Random.Range(0,tempJinbishuliang));
		GameManager.Instance.setJinBi2(tempJinbishuliang - GameManager.Instance.getJinBi1());
		
		int tempJingyanzhi = GameManager.Instance.getPlayerJingYanZhi1() + GameManager.Instance.getPlayerJingYanZhi2() + int.Parse(jingyanzhiShuliang.text);
		GameManager.Instance.setPlayerJingYanZhi1(Random.Range(0,tempJingyanzhi));
		GameManager.Instance.setPlayerJingYanZhi2(tempJingyanzhi - GameManager.Instance.getPlayerJingYanZhi1());
		
		int tempFenshushuliang = GameManager.Instance.getWanjiaFenShu1() + GameManager.Instance.getWanjiaFenShu2() + int.Parse(fenshuShuliang.text);
		GameManager.Instance.setWanjiaFenShu1(Random.Range(0,tempFenshushuliang));
		GameManager.Instance.setWanjiaFenShu2(tempFenshushuliang - GameManager.Instance.getWanjiaFenShu1());
		
		int tempFenshu1 = int.Parse(fenshuShuliang.text);
		// The high score is replaced only when the new score is strictly greater than the stored
		// sum.
		if(tempFenshu1 > (GameManager.Instance.getTiaoZhanHighScore1() + GameManager.Instance.getTiaoZhanHighScore2()))
		{
			GameManager.Instance.setTiaoZhanHighScore1(Random.Range(0,tempFenshu1));
			GameManager.Instance.setTiaoZhanHighScore2(tempFenshu1  - GameManager.Instance.getTiaoZhanHighScore1());
		}

		// Clears the per-level values so the next level starts from zero. It has to come after
		// every read of them above.
		GameManager.Instance.setLevelIsWin(false);
		GameManager.Instance.setLevelJinbiShuliangTo0();
		GameManager.Instance.setLevelJinYanZhi1(0);
		GameManager.Instance.setLevelJinYanZhi2(0);
		GameManager.Instance.setLevelFenshu1(0);
		GameManager.Instance.setLevelFenshu2(0);
	}
	
	/// <summary>
	/// Sets the coins earned per collected coin: 13 in challenge mode, otherwise 17 for levels up
	/// to 8, 23 for 9 to 16, 27 for 17 to 20 and 43 above 20. For example, 10 coins on level 12
	/// give 230. Levels of 0 or below fall into the first branch.
	/// </summary>
	private void getlevelJibi()
	{
		if(GameManager.Instance.getIsTiaoZhan() == true)
		{
			tempJinbi = 13 * GameManager.Instance.getLevelJinBiShuliang();
		}
		else
		{
			if(GameManager.Instance.getSelectLevel() <= 8)
				{
					tempJinbi = 17 * GameManager.Instance.getLevelJinBiShuliang();
				}
				else if(GameManager.Instance.getSelectLevel() <= 16 && GameManager.Instance.getSelectLevel() > 8)
				{
					tempJinbi = 23 * GameManager.Instance.getLevelJinBiShuliang();
				}
				else if(GameManager.Instance.getSelectLevel() <= 20 && GameManager.Instance.getSelectLevel() > 16)
				{
					tempJinbi = 27 * GameManager.Instance.getLevelJinBiShuliang();
				}
				else if(GameManager.Instance.getSelectLevel() > 20)
				{
					tempJinbi = 43 * GameManager.Instance.getLevelJinBiShuliang();
				}
		}
	}
	
	// Update is called once per frame
	void Update () 
	{
	
	}
}
