/*
 * Drives a hero-upgrade panel. The same script sits on each hero button and on the confirm button,
 * and OnClick runs all three hero routines; each one acts only when this GameObject's name
 * contains its hero key or "queding". A hero button fills shared labels with that hero's name,
 * level, stats and diamond cost, reading each value from GameManager as the sum of two stored
 * parts. The confirm button checks the name label to pick the hero, parses the price back from the
 * cost label, deducts diamonds, raises the stats and redraws the labels. A hero button must
 * therefore be clicked before confirm, or the name check fails and nothing is upgraded.
 */
using UnityEngine;

public class heroShengji : MonoBehaviour
{
		/// <summary>
		/// Normal and MAX upgrade icons for each hero; the MAX icon is shown in place of the normal
		/// one once that hero's level sum reaches 5.
		/// </summary>
		public GameObject aotemanShengjiIcon;
		public GameObject aotemanMAXShengjiIcon;
		public GameObject huluwaShengjiIcon;
		public GameObject huluwaMAXShengjiIcon;
		public GameObject xiaomonvShengjiIcon;
		public GameObject xiaomonvMAXShengjiIcon;
		//文字框
		public UILabel allHero_wenzi;
		/// <summary>
		/// The name label above and these TextMesh readouts are shared by all three heroes: the
		/// last hero button clicked writes them, and the confirm button reads the name and cost
		/// back to decide what to upgrade and what to charge.
		/// </summary>
		public TextMesh allHero_level_wenzi;
		public TextMesh allHero_xin_wenzi;
		public TextMesh allHero_jingyan_wenzi;
		public TextMesh allHero_shanghai_wenzi;
		/// <summary>
		/// Holds the upgrade price as a bare integer, e.g. "30" at level 3; confirm reads it with
		/// int.Parse, which throws on text that is not a number.
		/// </summary>
		public TextMesh allHero_shengjiXiaoHao_wenzi;
		/// <summary>
		/// Level-frame backgrounds: xiaomonv shows level_B and the other two heroes show level_C,
		/// each after every entry in otherLevels is hidden.
		/// </summary>
		public GameObject level_B;
		public GameObject level_C;
		//宝石道具图
		public GameObject baoshiIcon;
		/// <summary>
		/// All of these are hidden before a hero's own icon is turned on, so icons left over from
		/// an earlier click are cleared.
		/// </summary>
		public GameObject[] otherHeros;
		public GameObject[] otherLevels;
	
	
		void Start ()
		{
				
	
		}
	
		// Update is called once per frame
		void Update ()
		{
	
		}

		/// <summary>
		/// Every click plays the click sound, then runs all three hero routines; each one does
		/// nothing unless this object's name, and for confirm also the name label, selects it.
		/// </summary>
		void OnClick ()
		{
				soundManager.instance.playOnclickSound ();
				aoteman ();
				huluwa ();
				xiaomonv ();
		}

		//奥特曼升级
		void aoteman ()
		{
				// Preview path on the aoteman hero button: fills icons and labels only and changes
				// no saved values.
				if (name.Contains ("aoteman")) {
						foreach (GameObject icon in otherHeros) {
								icon.SetActive (false);
						}
						foreach (GameObject level in otherLevels) {
								level.SetActive (false);
						}
						level_C.SetActive (true);
						// Level is stored as two parts and always read as their sum; at 5 or more
						// the MAX icon replaces the normal one.
						if (GameManager.Instance.getAotemanLevel1 () + GameManager.Instance.getAotemanLevel2 () >= 5) {
								aotemanMAXShengjiIcon.SetActive (true);
								aotemanShengjiIcon.SetActive (false);
						} else {
								aotemanShengjiIcon.SetActive (true);
						}
						allHero_wenzi.text = GameManager.Instance.getAotemanName () + "";
						// Exactly 100 is the cap and shows "Lv.MAX"; any other level previews the
						// next one, e.g. level 7 shows "Lv.7 >> Lv.8".
						if (GameManager.Instance.getAotemanLevel1 () + GameManager.Instance.getAotemanLevel2 () == 100) {
								allHero_level_wenzi.text = "Lv.MAX";
						} else {
								allHero_level_wenzi.text = "Lv." + (GameManager.Instance.getAotemanLevel1 () + GameManager.Instance.getAotemanLevel2 ()) + " >> Lv." + (GameManager.Instance.getAotemanLevel1 () + GameManager.Instance.getAotemanLevel2 () + 1);
						}
						allHero_xin_wenzi.text = (GameManager.Instance.getAotemanHongXin1 () + GameManager.Instance.getAotemanHongXin2 ()) + "";
						// The two parts are added before "" turns the result into text, because +
						// is evaluated left to right; e.g. parts 3 and 4 give "7% >> 8%".
						allHero_jingyan_wenzi.text = GameManager.Instance.getAotemanJingyan1 () + GameManager.Instance.getAotemanJingyan2 () + "" + "%" + " >> " + (GameManager.Instance.getAotemanJingyan1 () + GameManager.Instance.getAotemanJingyan2 () + 1) + "" + "%";
						// For aoteman damage is shown as the current value only, and the confirm
						// path below does not raise it.
						allHero_shanghai_wenzi.text = (GameManager.Instance.getAotemanShangHai1 () + GameManager.Instance.getAotemanShangHai2 ()) + "";
						// Cost is (level − 1) × 10 + 10, which equals level × 10, so level 3 costs
						// 30 diamonds.
						allHero_shengjiXiaoHao_wenzi.text = ((GameManager.Instance.getAotemanLevel1 () + GameManager.Instance.getAotemanLevel2 () - 1) * 10 + 10) + "";
				}
				// Confirm path: runs on the button whose name contains "queding", and only while
				// the shared name label holds this literal, which the preview path filled from
				// getAotemanName.
				if (allHero_wenzi.text == "凹凸曼" && name.Contains ("queding")) {
						// Upgrades only while the next level is at most 100, so a hero at 100 is
						// not raised; the labels are still redrawn below.
						if ((GameManager.Instance.getAotemanLevel1 () + GameManager.Instance.getAotemanLevel2 () + 1) <= 100) {
				
								//消耗钻石            
								if ((GameManager.Instance.getZuanShi1 () + GameManager.Instance.getZuanShi2 () - int.Parse (allHero_shengjiXiaoHao_wenzi.text)) >= 0) {   
										// Diamonds left after paying the parsed price; the check
										// above keeps this at zero or more.
										int tempzuanshi = GameManager.Instance.getZuanShi1 () + GameManager.Instance.getZuanShi2 () - int.Parse (allHero_shengjiXiaoHao_wenzi.text);
										// Splits the new total into two stored parts: the first is
										// random in [0, total) because Unity's int Random.Range
										// excludes its max, and the second is total minus the
										// first, so their sum is exactly the total. E.g. 50 left
										// may be stored as 17 and 33.
										GameManager.Instance.setZuanShi1 (Random.Range (0, tempzuanshi));
										GameManager.Instance.setZuanShi2 (tempzuanshi - GameManager.Instance.getZuanShi1 ());

										//人物升级
										int templevel = GameManager.Instance.getAotemanLevel1 () + GameManager.Instance.getAotemanLevel2 () + 1;
										// The same two-part split for the level: going from 4 to 5
										// stores a random first part plus the remainder, which sum
										// to 5.
										GameManager.Instance.setAotemanLevel1 (Random.Range (0, templevel));
										GameManager.Instance.setAotemanLevel2 (templevel - GameManager.Instance.getAotemanLevel1 ());
										//升级完成任务存储
										GameManager.Instance.setHeroSJOK (true);
					
										//经验加成升级
										int tempJingyan = (int)(GameManager.Instance.getAotemanJingyan1 () + GameManager.Instance.getAotemanJingyan2 ()) + 1;
										// Experience is summed, cast to int (dropping any
										// fraction), raised by 1 and then split the same way.
										GameManager.Instance.setAotemanJingyan1 (Random.Range (0, tempJingyan));
										GameManager.Instance.setAotemanJingyan2 (tempJingyan - GameManager.Instance.getAotemanJingyan1 ());
								} else {
										// Not enough diamonds: show the no-diamond prompt and call
										// closeAllPage with it; no stored value changes.
										util.Instance.noZSTishiKuang.SetActive (true);
										pageManager.instance.closeAllPage (util.Instance.noZSTishiKuang);
								}
						}
						//奥特曼MAX等级    
						if ((GameManager.Instance.getAotemanLevel1 () + GameManager.Instance.getAotemanLevel2 ()) >= 5) {
								// Reached after any confirm, paid or not: once the level sum is 5
								// or more, every otherHeros icon is hidden and the MAX icon is
								// shown.
								foreach (GameObject icon in otherHeros) {
										icon.SetActive (false);
								}
								aotemanMAXShengjiIcon.SetActive (true);
						}
		
			
						// Redraw the labels from the updated values so the next confirm parses the
						// new price; e.g. after reaching level 4 the cost label reads 40.
						allHero_wenzi.text = GameManager.Instance.getAotemanName () + "";
						if (GameManager.Instance.getAotemanLevel1 () + GameManager.Instance.getAotemanLevel2 () == 100) {
								allHero_level_wenzi.text = "Lv.MAX";
						} else {
								allHero_level_wenzi.text = "Lv." + (GameManager.Instance.getAotemanLevel1 () + GameManager.Instance.getAotemanLevel2 ()) + " >> Lv." + (GameManager.Instance.getAotemanLevel1 () + GameManager.Instance.getAotemanLevel2 () + 1);
						}
						allHero_xin_wenzi.text = (GameManager.Instance.getAotemanHongXin1 () + GameManager.Instance.getAotemanHongXin2 ()) + "";
						allHero_jingyan_wenzi.text = GameManager.Instance.getAotemanJingyan1 () + GameManager.Instance.getAotemanJingyan2 () + "" + "%" + " >> " + (GameManager.Instance.getAotemanJingyan1 () + GameManager.Instance.getAotemanJingyan2 () + 1) + "" + "%";
						allHero_shanghai_wenzi.text = (GameManager.Instance.getAotemanShangHai1 () + GameManager.Instance.getAotemanShangHai2 ()) + "";
						allHero_shengjiXiaoHao_wenzi.text = ((GameManager.Instance.getAotemanLevel1 () + GameManager.Instance.getAotemanLevel2 () - 1) * 10 + 10) + "";
				}
		
		}


		//葫芦娃升级
		void huluwa ()
		{
				// The same preview as aoteman, except that damage also previews its next value.
				if (name.Contains ("huluwa")) {
						foreach (GameObject level in otherLevels) {
								level.SetActive (false);
						}
						foreach (GameObject icon in otherHeros) {
								icon.SetActive (false);
						}
						level_C.SetActive (true);
						if (GameManager.Instance.getHuluwaLevel1 () + GameManager.Instance.getHuluwaLevel2 () >= 5) {
								huluwaMAXShengjiIcon.SetActive (true);
								huluwaShengjiIcon.SetActive (false);
						} else {
								huluwaShengjiIcon.SetActive (true);
						}
						allHero_wenzi.text = GameManager.Instance.getHuluwaName () + "";
						if (GameManager.Instance.getHuluwaLevel1 () + GameManager.Instance.getHuluwaLevel2 () == 100) {
								allHero_level_wenzi.text = "Lv.MAX";
						} else {
								allHero_level_wenzi.text = "Lv." + (GameManager.Instance.getHuluwaLevel1 () + GameManager.Instance.getHuluwaLevel2 ()) + " >> Lv." + (GameManager.Instance.getHuluwaLevel1 () + GameManager.Instance.getHuluwaLevel2 () + 1);
						}
						allHero_xin_wenzi.text = (GameManager.Instance.getHuluwaHongXin1 () + GameManager.Instance.getHuluwaHongXin2 ()) + "";
						allHero_jingyan_wenzi.text = GameManager.Instance.getHuluwaJingyan1 () + GameManager.Instance.getHuluwaJingyan2 () + "" + "%" + " >> " + (GameManager.Instance.getHuluwaJingyan1 () + GameManager.Instance.getHuluwaJingyan2 () + 1) + "" + "%";
						// Damage shows the current and next value, e.g. 12 shows "12 >> 13",
						// matching the +1 that confirm applies.
						allHero_shanghai_wenzi.text = (GameManager.Instance.getHuluwaShangHai1 () + GameManager.Instance.getHuluwaShangHai2 ()) + "" + " >> " + (GameManager.Instance.getHuluwaShangHai1 () + GameManager.Instance.getHuluwaShangHai2 () + 1);
						allHero_shengjiXiaoHao_wenzi.text = ((GameManager.Instance.getHuluwaLevel1 () + GameManager.Instance.getHuluwaLevel2 () - 1) * 10 + 10) + "";
				}
				// Confirm runs only if the name label exactly equals this literal; any other text
				// written by the preview skips the whole upgrade.
				if (allHero_wenzi.text == "葫芦火娃" && name.Contains ("queding")) {
						
						if ((GameManager.Instance.getHuluwaLevel1 () + GameManager.Instance.getHuluwaLevel2 () + 1) <= 100) {
				
				
								//消耗钻石            
								if ((GameManager.Instance.getZuanShi1 () + GameManager.Instance.getZuanShi2 () - int.Parse (allHero_shengjiXiaoHao_wenzi.text)) >= 0) {   
										int tempzuanshi = GameManager.Instance.getZuanShi1 () + GameManager.Instance.getZuanShi2 () - int.Parse (allHero_shengjiXiaoHao_wenzi.text);
										GameManager.Instance.setZuanShi1 (Random.Range (0, tempzuanshi));
										GameManager.Instance.setZuanShi2 (tempzuanshi - GameManager.Instance.getZuanShi1 ());
										//人物升级
										int templevel = GameManager.Instance.getHuluwaLevel1 () + GameManager.Instance.getHuluwaLevel2 () + 1;
										GameManager.Instance.setHuluwaLevel1 (Random.Range (0, templevel));
										GameManager.Instance.setHuluwaLevel2 (templevel - GameManager.Instance.getHuluwaLevel1 ());
										//升级完成任务存储
										GameManager.Instance.setHeroSJOK (true);
				
										//经验加成升级
										int tempJingyan = (int)(GameManager.Instance.getHuluwaJingyan1 () + GameManager.Instance.getHuluwaJingyan2 ()) + 1;
										GameManager.Instance.setHuluwaJingyan1 (Random.Range (0, tempJingyan));
										GameManager.Instance.setHuluwaJingyan2 (tempJingyan - GameManager.Instance.getHuluwaJingyan1 ());
				
										//伤害加成升级
										int tempShanghai = GameManager.Instance.getHuluwaShangHai1 () + GameManager.Instance.getHuluwaShangHai2 () + 1;
										// Damage goes up by 1 per upgrade and is stored as two
										// parts, like the other stats.
										GameManager.Instance.setHuluwaShangHai1 (Random.Range (0, tempShanghai));
										GameManager.Instance.setHuluwaShangHai2 (tempShanghai - GameManager.Instance.getHuluwaShangHai1 ());
								} else {
										util.Instance.noZSTishiKuang.SetActive (true);
										pageManager.instance.closeAllPage (util.Instance.noZSTishiKuang);
								}
						}
						//葫芦娃MAX等级
						if ((GameManager.Instance.getHuluwaLevel1 () + GameManager.Instance.getHuluwaLevel2 ()) >= 5) {
								foreach (GameObject icon in otherHeros) {
										icon.SetActive (false);
								}
								huluwaMAXShengjiIcon.SetActive (true);
						}
		
					
						// Redraw after confirm so that the cost label holds the price for the next
						// level before it is parsed again.
						allHero_wenzi.text = GameManager.Instance.getHuluwaName () + "";
						if (GameManager.Instance.getHuluwaLevel1 () + GameManager.Instance.getHuluwaLevel2 () == 100) {
								allHero_level_wenzi.text = "Lv.MAX";
						} else {
								allHero_level_wenzi.text = "Lv." + (GameManager.Instance.getHuluwaLevel1 () + GameManager.Instance.getHuluwaLevel2 ()) + " >> Lv." + (GameManager.Instance.getHuluwaLevel1 () + GameManager.Instance.getHuluwaLevel2 () + 1);
						}
						allHero_xin_wenzi.text = (GameManager.Instance.getHuluwaHongXin1 () + GameManager.Instance.getHuluwaHongXin2 ()) + "";
						allHero_jingyan_wenzi.text = GameManager.Instance.getHuluwaJingyan1 () + GameManager.Instance.getHuluwaJingyan2 () + "" + "%" + " >> " + (GameManager.Instance.getHuluwaJingyan1 () + GameManager.Instance.getHuluwaJingyan2 () + 1) + "" + "%";
						allHero_shanghai_wenzi.text = (GameManager.Instance.getHuluwaShangHai1 () + GameManager.Instance.getHuluwaShangHai2 ()) + "" + " >> " + (GameManager.Instance.getHuluwaShangHai1 () + GameManager.Instance.getHuluwaShangHai2 () + 1);
						allHero_shengjiXiaoHao_wenzi.text = ((GameManager.Instance.getHuluwaLevel1 () + GameManager.Instance.getHuluwaLevel2 () - 1) * 10 + 10) + "";
				
				}
		}

		//小魔女升级
		void xiaomonv ()
		{
				// The xiaomonv preview shows level_B and the gem icon, where the other heroes show
				// level_C.
				if (name.Contains ("xiaomonv")) {
						foreach (GameObject level in otherLevels) {
								level.SetActive (false);
						}
						foreach (GameObject icon in otherHeros) {
								icon.SetActive (false);
						}
						level_B.SetActive (true);
						baoshiIcon.SetActive (true);
						if (GameManager.Instance.getXiaomonvLevel1 () + GameManager.Instance.getXiaomonvLevel2 () >= 5) {
								xiaomonvMAXShengjiIcon.SetActive (true);
								xiaomonvShengjiIcon.SetActive (false);
						} else {
								xiaomonvShengjiIcon.SetActive (true);
						}
						allHero_wenzi.text = GameManager.Instance.getXiaomonvName () + "";
						if (GameManager.Instance.getXiaomonvLevel1 () + GameManager.Instance.getXiaomonvLevel2 () == 100) {
								allHero_level_wenzi.text = "Lv.MAX";
						} else {
								allHero_level_wenzi.text = "Lv." + (GameManager.Instance.getXiaomonvLevel1 () + GameManager.Instance.getXiaomonvLevel2 ()) + " >> Lv." + (GameManager.Instance.getXiaomonvLevel1 () + GameManager.Instance.getXiaomonvLevel2 () + 1);
						}
						allHero_xin_wenzi.text = (GameManager.Instance.getXiaomonvHongXin1 () + GameManager.Instance.getXiaomonvHongXin2 ()) + "";
						allHero_jingyan_wenzi.text = GameManager.Instance.getXiaomonvJingyan1 () + GameManager.Instance.getXiaomonvJingyan2 () + "" + "%" + " >> " + (GameManager.Instance.getXiaomonvJingyan1 () + GameManager.Instance.getXiaomonvJingyan2 () + 1) + "" + "%";
						allHero_shanghai_wenzi.text = (GameManager.Instance.getXiaomonvShangHai1 () + GameManager.Instance.getXiaomonvShangHai2 ()) + "" + " >> " + (GameManager.Instance.getXiaomonvShangHai1 () + GameManager.Instance.getXiaomonvShangHai2 () + 1);
						allHero_shengjiXiaoHao_wenzi.text = ((GameManager.Instance.getXiaomonvLevel1 () + GameManager.Instance.getXiaomonvLevel2 () - 1) * 10 + 10) + "";
				}
				// The xiaomonv confirm path has the same steps as huluwa: deduct diamonds, then
				// raise level, experience and damage by 1, each split into two parts.
				if (allHero_wenzi.text == "魔女桃乐丝" && name.Contains ("queding")) {
						if ((GameManager.Instance.getXiaomonvLevel1 () + GameManager.Instance.getXiaomonvLevel2 () + 1) <= 100) {

				
				
								//消耗钻石            
								if ((GameManager.Instance.getZuanShi1 () + GameManager.Instance.getZuanShi2 () - int.Parse (allHero_shengjiXiaoHao_wenzi.text)) >= 0) {
										int tempzuanshi = GameManager.Instance.getZuanShi1 () + GameManager.Instance.getZuanShi2 () - int.Parse (allHero_shengjiXiaoHao_wenzi.text);
										GameManager.Instance.setZuanShi1 (Random.Range (0, tempzuanshi));
										GameManager.Instance.setZuanShi2 (tempzuanshi - GameManager.Instance.getZuanShi1 ());
										//人物升级
										int templevel = GameManager.Instance.getXiaomonvLevel1 () + GameManager.Instance.getXiaomonvLevel2 () + 1;
										GameManager.Instance.setXiaomonvLevel1 (Random.Range (0, templevel));
										GameManager.Instance.setXiaomonvLevel2 (templevel - GameManager.Instance.getXiaomonvLevel1 ());
										//升级完成任务存储
										GameManager.Instance.setHeroSJOK (true);
				
										//经验加成升级
										int tempJingyan = (int)(GameManager.Instance.getXiaomonvJingyan1 () + GameManager.Instance.getXiaomonvJingyan2 ()) + 1;
										GameManager.Instance.setXiaomonvJingyan1 (Random.Range (0, tempJingyan));
										GameManager.Instance.setXiaomonvJingyan2 (tempJingyan - GameManager.Instance.getXiaomonvJingyan1 ());
				
										//伤害加成升级
										int tempShanghai = GameManager.Instance.getXiaomonvShangHai1 () + GameManager.Instance.getXiaomonvShangHai2 () + 1;
										GameManager.Instance.setXiaomonvShangHai1 (Random.Range (0, tempShanghai));
										GameManager.Instance.setXiaomonvShangHai2 (tempShanghai - GameManager.Instance.getXiaomonvShangHai1 ());
								} else {
										util.Instance.noZSTishiKuang.SetActive (true);
										pageManager.instance.closeAllPage (util.Instance.noZSTishiKuang);
								}
						}
						//小魔女MAX等级
						if ((GameManager.Instance.getXiaomonvLevel1 () + GameManager.Instance.getXiaomonvLevel2 ()) >= 5) {
								foreach (GameObject icon in otherHeros) {
										icon.SetActive (false);
								}
								xiaomonvMAXShengjiIcon.SetActive (true);
						}
		
					
						allHero_wenzi.text = GameManager.Instance.getXiaomonvName () + "";
						if (GameManager.Instance.getXiaomonvLevel1 () + GameManager.Instance.getXiaomonvLevel2 () == 100) {
								allHero_level_wenzi.text = "Lv.MAX";
						} else {
								allHero_level_wenzi.text = "Lv." + (GameManager.Instance.getXiaomonvLevel1 () + GameManager.Instance.getXiaomonvLevel2 ()) + " >> Lv." + (GameManager.Instance.getXiaomonvLevel1 () + GameManager.Instance.getXiaomonvLevel2 () + 1);
						}
						allHero_xin_wenzi.text = (GameManager.Instance.getXiaomonvHongXin1 () + GameManager.Instance.getXiaomonvHongXin2 ()) + "";
						allHero_jingyan_wenzi.text = GameManager.Instance.getXiaomonvJingyan1 () + GameManager.Instance.getXiaomonvJingyan2 () + "" + "%" + " >> " + (GameManager.Instance.getXiaomonvJingyan1 () + GameManager.Instance.getXiaomonvJingyan2 () + 1) + "" + "%";
						allHero_shanghai_wenzi.text = (GameManager.Instance.getXiaomonvShangHai1 () + GameManager.Instance.getXiaomonvShangHai2 ()) + "" + " >> " + (GameManager.Instance.getXiaomonvShangHai1 () + GameManager.Instance.getXiaomonvShangHai2 () + 1);
						// With level L the cost label reads L × 10, e.g. "60" at level 6.
						allHero_shengjiXiaoHao_wenzi.text = ((GameManager.Instance.getXiaomonvLevel1 () + GameManager.Instance.getXiaomonvLevel2 () - 1) * 10 + 10) + "";
				
				}
		}
}
