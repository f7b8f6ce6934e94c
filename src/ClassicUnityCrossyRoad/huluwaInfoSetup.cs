/*
 * Refreshes the huluwa info card every frame from GameManager: level ("Lv.MAX" at exactly 100),
 * damage, hearts and experience, each the sum of two stored parts. It then swaps the buttons. When
 * the hero is open, upgrade and use show and buy hides; otherwise only buy shows. The use label
 * reads "使用中" while the hero is in use and "使用" otherwise.
 */
using UnityEngine;

public class huluwaInfoSetup : MonoBehaviour
{
		//英雄基本信息
		public TextMesh huluwa_level_wenzi;
		public TextMesh huluwa_shanghai_wenzi;
		public TextMesh huluwa_xin_wenzi;
		public TextMesh huluwa_jingyan_wenzi;
		public TextMesh huluwa_jingyan_wenzi2;
		//英雄操作按钮
		public GameObject huluwa_goumai;
		public GameObject huluwa_goumai_wenzi;
		public GameObject huluwa_shengji;
		public GameObject huluwa_shengji_wenzi;
		public GameObject huluwa_shiyong;
		public UILabel huluwa_shiyong_wenzi;
		
		void Start ()
		{
		}
		// Update is called once per frame
		void Update ()
		{
				//英雄信息 等级 伤害 血 经验
				if (GameManager.Instance.getHuluwaLevel1 () + GameManager.Instance.getHuluwaLevel2 () == 100) {
						huluwa_level_wenzi.text = "Lv.MAX";
				} else {
						huluwa_level_wenzi.text = "Lv." + (GameManager.Instance.getHuluwaLevel1 () + GameManager.Instance.getHuluwaLevel2 ()) + "";
				}
				huluwa_shanghai_wenzi.text = (GameManager.Instance.getHuluwaShangHai1 () + GameManager.Instance.getHuluwaShangHai2 ()) + "";
				huluwa_xin_wenzi.text = (GameManager.Instance.getHuluwaHongXin1 () + GameManager.Instance.getHuluwaHongXin2 ()) + "";
				// The two parts are summed before "%" is appended, because + runs left to right;
				// e.g. 3 and 4 give "7%". The second label copies this text.
				huluwa_jingyan_wenzi.text = GameManager.Instance.getHuluwaJingyan1 () + GameManager.Instance.getHuluwaJingyan2 () + "%";
				huluwa_jingyan_wenzi2.text = huluwa_jingyan_wenzi.text;
				//英雄按钮 购买/使用
				if (GameManager.Instance.getHuluwanIsopen ()) {
						huluwa_shengji.SetActive (true);
						huluwa_shengji_wenzi.SetActive (true);
						huluwa_shiyong.SetActive (true);

						huluwa_goumai.SetActive (false);
						huluwa_goumai_wenzi.SetActive (false);
				} else {
						huluwa_goumai.SetActive (true);
						huluwa_goumai_wenzi.SetActive (true);

						huluwa_shengji.SetActive (false);
						huluwa_shengji_wenzi.SetActive (false);
						huluwa_shiyong.SetActive (false);

				}
				//英雄按钮使用中/使用
				if (GameManager.Instance.getHuluwaIsUse ()) {
						huluwa_shiyong_wenzi.text = "使用中";
				} else {
						huluwa_shiyong_wenzi.text = "使用";
				}
		}
		

}
