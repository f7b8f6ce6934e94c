/*
 * Damages the object referenced by direnBlood. Start calls init once, which sets direnBooldZhi,
 * the total health, from the selected level's star count and a base value chosen by the object's
 * name. Each jianXue call gets a damage amount from reduceBlood and cuts the bar's x scale by
 * damage divided by direnBooldZhi. It also tints the sprite green for 0.5 s. At zero or below, it
 * frees any jinbiRoot child and destroys the object. If jianXue ran before Start, the divisor
 * would still be 0.
 */
using UnityEngine;

public class zhongDu : MonoBehaviour
{   
	/// <summary>
	/// Holds the bar (its boold child, scaled on x), the SpriteRenderer that gets tinted, the
	/// xueLiang text and the diaoXueWenZi prefab for the floating damage number.
	/// </summary>
	public direnBlood direnBlood;


	/// <summary>
	/// Total health used as the divisor in reduceBlood; it is only assigned in init.
	/// </summary>
	float direnBooldZhi;
	private float tempBoold;

	/// <summary>
	/// Last damage-number instance spawned by reduceBlood, kept only long enough to reparent it.
	/// </summary>
	GameObject tempObj;

	// Use this for initialization
	void Start () 
	{
	
		// Start runs before this component's first frame, so direnBooldZhi is fixed before any
		// later damage call.
		init ();
	}
	
	// Update is called once per frame
	void Update () 
	{
	
	}

 
	void jianXue()
	{
		// reduceBlood is called inside this expression, so each hit also rewrites the damage text
		// and spawns one damage number before the scale is cut.
		direnBlood.boold.transform.localScale = new Vector3(direnBlood.boold.transform.localScale.x-reduceBlood(),direnBlood.boold.transform.localScale.y,direnBlood.boold.transform.localScale.z);
		direnBlood.GetComponent<SpriteRenderer>().color = Color.green;
		// Bar scale x is the fraction of health left, counted down from the bar's scene scale;
		// e.g. 1.0 minus 0.25 leaves 0.75.
		tempBoold = direnBlood.boold.transform.localScale.x;
		// A positive value only writes the same scale back; zero or negative is treated as dead.
		if(tempBoold > 0)
		{
			direnBlood.boold.transform.localScale  = new Vector3(tempBoold,direnBlood.boold.transform.localScale.y,direnBlood.boold.transform.localScale.z);
		}
		else if(tempBoold <= 0)
		{
			// jinbiRoot children are enabled and moved under tempRoot first, so the Destroy below
			// does not take them along.
			foreach (Transform child in direnBlood.gameObject.transform) 
			{
				if(child.name == "jinbiRoot")
				{
					child.gameObject.SetActive(true);
					child.parent = util.Instance.tempRoot.transform;
				}
			}

			Destroy(direnBlood.gameObject);
		}
		// The green tint set above is cleared by resumeColor after half a second.
		Invoke("resumeColor",0.5f);
	}

	private void resumeColor()
	{
		direnBlood.GetComponent<SpriteRenderer>().color = Color.white;
	}

	float reduceBlood()
	{
		 // The damage number spawns at this script's own position, not at the bar's.
		 Vector3 point = transform.position;
		
		// Damage is laoshu6Du plus both Dusu6 level parts minus one; e.g. 3 + 1 + 1 - 1 shows
		// "-4".
		direnBlood.xueLiang.text = "-"+(util.Instance.laoshu6Du+GameManager.Instance.getDusu6Level1()+GameManager.Instance.getDusu6Level2()-1);

		tempObj = (GameObject)Instantiate(direnBlood.diaoXueWenZi,point,Quaternion.identity);
		tempObj.transform.parent = util.Instance.tempRoot.transform;
		// The same damage is returned as a fraction of total health; e.g. 4 damage against
		// direnBooldZhi 20 removes 0.2 of the bar scale.
		return (util.Instance.laoshu6Du+GameManager.Instance.getDusu6Level1()+GameManager.Instance.getDusu6Level2()-1) / direnBooldZhi;
	}

	void init()
	{
		// Stays 1 when the selected level is outside 1 to 40, because no case matches.
		int starLevel = 1;
		// Every case applies one rule to its own level's stored stars: stars plus one, capped at
		// 3, so 0 stars gives 1, 1 star gives 2, and 2 or more give 3.
		switch(GameManager.Instance.getSelectLevel())
		{
		case 1: 
			if(GameManager.Instance.getLevel1Star() >= 3)
			{
				starLevel = 3;
			}
			else
			{
				starLevel = GameManager.Instance.getLevel1Star()+1;
			}
			break;
		case 2: 
			if(GameManager.Instance.getLevel2Star() >= 3)
			{
				starLevel = 3;
			}
			else
			{
				starLevel = GameManager.Instance.getLevel2Star()+1;
			}
			break;
		case 3: 
			if(GameManager.Instance.getLevel3Star() >= 3)
			{
				starLevel = 3;
			}
			else
			{
				starLevel = GameManager.Instance.getLevel3Star()+1;
			}
			break;
		case 4: 
			if(GameManager.Instance.getLevel4Star() >= 3)
			{
				starLevel = 3;
			}
			else
			{
				starLevel = GameManager.Instance.getLevel4Star()+1;
			}
			break;
		case 5: 
			if(GameManager.Instance.getLevel5Star() >= 3)
			{
				starLevel = 3;
			}
			else
			{
				starLevel = GameManager.Instance.getLevel5Star()+1;
			}
			break;
		case 6: 
			if(GameManager.Instance.getLevel6Star() >= 3)
			{
				starLevel = 3;
			}
			else
			{
				starLevel = GameManager.Instance.getLevel6Star()+1;
			}
			break;
		case 7: 
			if(GameManager.Instance.getLevel7Star() >= 3)
			{
				starLevel = 3;
			}
			else
			{
				starLevel = GameManager.Instance.getLevel7Star()+1;
			}
			break;
		case 8: 
			if(GameManager.Instance.getLevel8Star() >= 3)
			{
				starLevel = 3;
			}
			else
			{
				starLevel = GameManager.Instance.getLevel8Star()+1;
			}
			break;
		
		case 9: 
			if(GameManager.Instance.getLevel9Star() >= 3)
			{
				starLevel = 3;
			}
			else
			{
				starLevel = GameManager.Instance.getLevel9Star()+1;
			}
			break;
		// Cases 9 to 16 land in the times-five band below.
		case 10: 
			if(GameManager.Instance.getLevel10Star() >= 3)
			{
				starLevel = 3;
			}
			else
			{
				starLevel = GameManager.Instance.getLevel10Star()+1;
			}
			break;
		case 11: 
			if(GameManager.Instance.getLevel11Star() >= 3)
			{
				starLevel = 3;
			}
			else
			{
				starLevel = GameManager.Instance.getLevel11Star()+1;
			}
			break;
		case 12: 
			if(GameManager.Instance.getLevel12Star() >= 3)
			{
				starLevel = 3;
			}
			else
			{
				starLevel = GameManager.Instance.getLevel12Star()+1;
			}
			break;
		case 13: 
			if(GameManager.Instance.getLevel13Star() >= 3)
			{
				starLevel = 3;
			}
			else
			{
				starLevel = GameManager.Instance.getLevel13Star()+1;
			}
			break;
		case 14: 
			if(GameManager.Instance.getLevel14Star() >= 3)
			{
				starLevel = 3;
			}
			else
			{
				starLevel = GameManager.Instance.getLevel14Star()+1;
			}
			break;
		case 15: 
			if(GameManager.Instance.getLevel15Star() >= 3)
			{
				starLevel = 3;
			}
			else
			{
				starLevel = GameManager.Instance.getLevel15Star()+1;
			}
			break;
		case 16: 
			if(GameManager.Instance.getLevel16Star() >= 3)
			{
				starLevel = 3;
			}
			else
			{
				starLevel = GameManager.Instance.getLevel16Star()+1;
			}
			break;
		case 17: 
			if(GameManager.Instance.getLevel17Star() >= 3)
			{
				starLevel = 3;
			}
			else
			{
				starLevel = GameManager.Instance.getLevel17Star()+1;
			}
			break;
		case 18: 
			if(GameManager.Instance.getLevel18Star() >= 3)
			{
				starLevel = 3;
			}
			else
			{
				starLevel = GameManager.Instance.getLevel18Star()+1;
			}
			break;
		case 19: 
			if(GameManager.Instance.getLevel19Star() >= 3)
			{
				starLevel = 3;
			}
			else
			{
				starLevel = GameManager.Instance.getLevel19Star()+1;
			}
			break;
		// Cases 17 to 20 land in the times-ten band, the largest scaling.
		case 20: 
			if(GameManager.Instance.getLevel20Star() >= 3)
			{
				starLevel = 3;
			}
			else
			{
				starLevel = GameManager.Instance.getLevel20Star()+1;
			}
			break;


		// From case 21 on, no band below applies, so the raw 1 to 3 is added to the base
		// unchanged.
		case 21: 
			if(GameManager.Instance.getLevel21Star() >= 3)
			{
				starLevel = 3;
			}
			else
			{
				starLevel = GameManager.Instance.getLevel21Star()+1;
			}
			break;
		case 22: 
			if(GameManager.Instance.getLevel22Star() >= 3)
			{
				starLevel = 3;
			}
			else
			{
				starLevel = GameManager.Instance.getLevel22Star()+1;
			}
			break;
		case 23: 
			if(GameManager.Instance.getLevel23Star() >= 3)
			{
				starLevel = 3;
			}
			else
			{
				starLevel = GameManager.Instance.getLevel23Star()+1;
			}
			break;
		case 24: 
			if(GameManager.Instance.getLevel24Star() >= 3)
			{
				starLevel = 3;
			}
			else
			{
				starLevel = GameManager.Instance.getLevel24Star()+1;
			}
			break;
		case 25: 
			if(GameManager.Instance.getLevel25Star() >= 3)
			{
				starLevel = 3;
			}
			else
			{
				starLevel = GameManager.Instance.getLevel25Star()+1;
			}
			break;
		case 26: 
			if(GameManager.Instance.getLevel26Star() >= 3)
			{
				starLevel = 3;
			}
			else
			{
				starLevel = GameManager.Instance.getLevel26Star()+1;
			}
			break;
		case 27: 
			if(GameManager.Instance.getLevel27Star() >= 3)
			{
				starLevel = 3;
			}
			else
			{
				starLevel = GameManager.Instance.getLevel27Star()+1;
			}
			break;
		case 28: 
			if(GameManager.Instance.getLevel28Star() >= 3)
			{
				starLevel = 3;
			}
			else
			{
				starLevel = GameManager.Instance.getLevel28Star()+1;
			}
			break;
		
		case 29: 
			if(GameManager.Instance.getLevel29Star() >= 3)
			{
				starLevel = 3;
			}
			else
			{
				starLevel = GameManager.Instance.getLevel29Star()+1;
			}
			break;
		case 30: 
			if(GameManager.Instance.getLevel30Star() >= 3)
			{
				starLevel = 3;
			}
			else
			{
				starLevel = GameManager.Instance.getLevel30Star()+1;
			}
			break;
		case 31: 
			if(GameManager.Instance.getLevel31Star() >= 3)
			{
				starLevel = 3;
			}
			else
			{
				starLevel = GameManager.Instance.getLevel31Star()+1;
			}
			break;
		case 32: 
			if(GameManager.Instance.getLevel32Star() >= 3)
			{
				starLevel = 3;
			}
			else
			{
				starLevel = GameManager.Instance.getLevel32Star()+1;
			}
			break;
		case 33: 
			if(GameManager.Instance.getLevel33Star() >= 3)
			{
				starLevel = 3;
			}
			else
			{
				starLevel = GameManager.Instance.getLevel33Star()+1;
			}
			break;
		case 34: 
			if(GameManager.Instance.getLevel34Star() >= 3)
			{
				starLevel = 3;
			}
			else
			{
				starLevel = GameManager.Instance.getLevel34Star()+1;
			}
			break;
		case 35: 
			if(GameManager.Instance.getLevel35Star() >= 3)
			{
				starLevel = 3;
			}
			else
			{
				starLevel = GameManager.Instance.getLevel35Star()+1;
			}
			break;
		case 36: 
			if(GameManager.Instance.getLevel36Star() >= 3)
			{
				starLevel = 3;
			}
			else
			{
				starLevel = GameManager.Instance.getLevel36Star()+1;
			}
			break;
		case 37: 
			if(GameManager.Instance.getLevel37Star() >= 3)
			{
				starLevel = 3;
			}
			else
			{
				starLevel = GameManager.Instance.getLevel37Star()+1;
			}
			break;
		case 38: 
			if(GameManager.Instance.getLevel38Star() >= 3)
			{
				starLevel = 3;
			}
			else
			{
				starLevel = GameManager.Instance.getLevel38Star()+1;
			}
			break;
		
		case 39: 
			if(GameManager.Instance.getLevel39Star() >= 3)
			{
				starLevel = 3;
			}
			else
			{
				starLevel = GameManager.Instance.getLevel39Star()+1;
			}
			break;
		case 40: 
			if(GameManager.Instance.getLevel40Star() >= 3)
			{
				starLevel = 3;
			}
			else
			{
				starLevel = GameManager.Instance.getLevel40Star()+1;
			}
			break;
			
		}

		// Bands by level: up to 8 gives stars*2+2 (4, 6 or 8), 9 to 16 gives stars*5+5 (10, 15 or
		// 20), 17 to 20 gives stars*10+10 (20, 30 or 40).
		if(GameManager.Instance.getSelectLevel() <= 8)
		{
			starLevel = (starLevel)*2+2;
		}
		else if(GameManager.Instance.getSelectLevel() >8 && GameManager.Instance.getSelectLevel() <=16)
		{
			starLevel = (starLevel)*5+5;
		}
		else if(GameManager.Instance.getSelectLevel() >16 && GameManager.Instance.getSelectLevel() <=20)
		{
			starLevel = (starLevel)*10+10;
		}

		// Tests are case-sensitive substring checks taken in order, and the first match wins.
		// Health is that kind's util base plus starLevel; e.g. a base of 30 on level 5 with 2
		// stars gives 30 + 8 = 38.
		if(direnBlood.name.Contains("Yazi") == true)
		{
			direnBooldZhi = util.Instance.diren1Yazi+starLevel;
		}
		else if(direnBlood.name.Contains("xiong") == true)
		{
			direnBooldZhi = util.Instance.diren2Xiong+starLevel;
		}
		else if(direnBlood.name.Contains("Dujiao") == true)
		{
			direnBooldZhi = util.Instance.diren3Dujiaoshou+starLevel;
		}
		else if(direnBlood.name.Contains("Yezhu") == true)
		{
			direnBooldZhi = util.Instance.diren4Yezhu+starLevel;
		}
		else if(direnBlood.name.Contains("direnMogu_") == true)
		{
			direnBooldZhi = util.Instance.diren5Mogu+starLevel;
		}
		else if(direnBlood.name.Contains("houzi") == true)
		{
			direnBooldZhi = util.Instance.diren6Houzi+starLevel;
		}
		else if(direnBlood.name.Contains("direnShe") == true)
		{
			direnBooldZhi = util.Instance.diren7She+starLevel;
		}
		else if(direnBlood.name.Contains("boss1") == true)
		{
			direnBooldZhi = util.Instance.direnBoss1+starLevel;
		}

		else if(direnBlood.name.Contains("MoGuDa") == true)
		{
			direnBooldZhi = util.Instance.diren9MoGuDa+starLevel;
		}
		else if(direnBlood.name.Contains("QiE_") == true)
		{
			direnBooldZhi = util.Instance.diren10QiE+starLevel;
		}
		else if(direnBlood.name.Contains("NaoZhong") == true)
		{
			direnBooldZhi = util.Instance.diren11NaoZhong+starLevel;
		}
		else if(direnBlood.name.Contains("Gou") == true)
		{
			direnBooldZhi = util.Instance.diren12Gou+starLevel;
		}
		else if(direnBlood.name.Contains("direnZhu") == true && direnBlood.name.Contains("direnZhuangJiaYouLing") == false)
		{
			direnBooldZhi = util.Instance.diren13Zhu+starLevel;
		}
		else if(direnBlood.name.Contains("Lang") == true)
		{
			direnBooldZhi = util.Instance.diren14Lang+starLevel;
		}
		else if(direnBlood.name.Contains("QiEKuijia") == true)
		{
			direnBooldZhi = util.Instance.diren15QiEKuiJia+starLevel;
		}
		else if(direnBlood.name.Contains("boss2") == true)
		{
			direnBooldZhi = util.Instance.direnBoss2+starLevel;
		}
		else if(direnBlood.name.Contains("direnYouLing") == true)
		{
			direnBooldZhi = util.Instance.diren17YouLing+starLevel;
		}
		else if(direnBlood.name.Contains("Niao") == true)
		{
			direnBooldZhi = util.Instance.diren18Niao+starLevel;
		}
		else if(direnBlood.name.Contains("DaYouLing") == true)
		{
			direnBooldZhi = util.Instance.diren19DaYouLing+starLevel;
		}
		else if(direnBlood.name.Contains("HeiYouLing") == true)
		{
			direnBooldZhi = util.Instance.diren20HeiYouLing+starLevel;
		}
		else if(direnBlood.name.Contains("direnHeiTieZhu") == true)
		{
			direnBooldZhi = util.Instance.diren21TieZhu+starLevel;
		}
		else if(direnBlood.name.Contains("boss3") == true)
		{
			direnBooldZhi = util.Instance.direnBoss3+starLevel;
		}

		else if(direnBlood.name.Contains("direnTuDou") == true)
		{
			direnBooldZhi = util.Instance.diren25Tudou+starLevel;
		}
		else if(direnBlood.name.Contains("direnTuTu") == true)
		{
			direnBooldZhi = util.Instance.diren26TuTu+starLevel;
		}
		else if(direnBlood.name.Contains("direnMengNiu") == true)
		{
			direnBooldZhi = util.Instance.diren27MengNiu+starLevel;
		}
		else if(direnBlood.name.Contains("direnQimaXiong") == true)
		{
			direnBooldZhi = util.Instance.diren28QimaXiong+starLevel;
		}
		else if(direnBlood.name.Contains("direnLanSe") == true)
		{
			direnBooldZhi = util.Instance.diren29LanSe+starLevel;
		}
		else if(direnBlood.name.Contains("direnPiao") == true)
		{
			direnBooldZhi = util.Instance.diren30Piao+starLevel;
		}
		else if(direnBlood.name.Contains("direnHongSe") == true)
		{
			direnBooldZhi = util.Instance.diren31HongSe+starLevel;
		}
		else if(direnBlood.name.Contains("boss4") == true)
		{
			direnBooldZhi = util.Instance.direnBoss4+starLevel;
		}

		else if(direnBlood.name.Contains("direnWaiXingRen") == true)
		{
			direnBooldZhi = util.Instance.diren33WaiXingRen+starLevel;
		}
		else if(direnBlood.name.Contains("direnHeiHeMa") == true)
		{
			direnBooldZhi = util.Instance.diren34HeiHeMa+starLevel;
		}
		else if(direnBlood.name.Contains("direnShangZhong") == true)
		{
			direnBooldZhi = util.Instance.diren35ShangZhong+starLevel;
		}
		else if(direnBlood.name.Contains("direnHeiLong") == true)
		{
			direnBooldZhi = util.Instance.diren36HeiLong+starLevel;
		}
		else if(direnBlood.name.Contains("direnHeiErMo") == true)
		{
			direnBooldZhi = util.Instance.diren37HeiErMo+starLevel;
		}
		else if(direnBlood.name.Contains("direnZhuangJiaYouLing") == true)
		{
			direnBooldZhi = util.Instance.diren38ZhuangJiaYouLing+starLevel;
		}
		else if(direnBlood.name.Contains("direnJingCha") == true)
		{
			direnBooldZhi = util.Instance.diren39JingCha+starLevel;
		}
		else if(direnBlood.name.Contains("boss5") == true)
		{
			direnBooldZhi = util.Instance.direnBoss5+starLevel;
		}

		else 
		{
			// Unmatched names get 0.0001, so a damage of 1 divides to 10000 and takes the bar to
			// zero or below on the first hit.
			direnBooldZhi = 0.0001f;
		}
	}

}
