/*
 * Keeps each of the three heroes' persistent data in GameManager in step with their menu objects.
 * Start publishes instance, then initHero writes each inspector hero's name and seeds its stats
 * once. Every frame, the three update methods show the "Now" marker of the hero in use and each
 * hero's icon. Both switch to their MAX variants once level1 + level2 reaches 5.
 */
using UnityEngine;


public class heroManager1 : MonoBehaviour 
{
	//获取aoteman的消息
	public hero aoteman;
	public GameObject aotemanNow;
	public GameObject aotemanMAXNow;
	public GameObject aotemanIcon;
	public GameObject aotemanMAXIcon;

	//获取huluwa的消息
	public hero huluwa;
	public GameObject huluwaNow;
	public GameObject huluwaMAXNow;
	public GameObject huluwaIcon;
	public GameObject huluwaMAXIcon;
    
    //获取xiaomonv的消息   
	public hero xiaomonv;
	public GameObject xiaomonvNow;
	public GameObject xiaomonvMAXNow;
	public GameObject xiaomonvIcon;
	public GameObject xiaomonvMAXIcon;

	public static heroManager1 instance;
	void Start () 
	{
		instance = this;
		initHero();
	}
	void Update () 
	{
		aotemanUpdate();
		huluwaUpdate();
		xiaomonvUpdate();
	}

	/// <summary>
	/// Rules for this hero: in use with a level sum of 5 or more shows MAXNow and hides Now. In use
	/// below 5 shows Now but leaves MAXNow as it was. Not in use hides both. For example, levels 3
	/// and 2 give 5, so the MAX objects show.
	/// </summary>
	void aotemanUpdate()
	{
		if(GameManager.Instance.getAotemanIsUse())
		{
			if(GameManager.Instance.getAotemanLevel1()+GameManager.Instance.getAotemanLevel2()>=5)
			{
				aotemanMAXNow.SetActive(true);
				aotemanNow.SetActive(false);
			}
			else
			{
				aotemanNow.SetActive(true);
			}
		}
		else
		{
			aotemanNow.SetActive(false);
			aotemanMAXNow.SetActive(false);
		}

		// The icon follows the level sum regardless of use; below 5, the MAX icon is not hidden
		// here.
		if(GameManager.Instance.getAotemanLevel1()+GameManager.Instance.getAotemanLevel2()>=5)
		{
			aotemanMAXIcon.SetActive(true);
			aotemanIcon.SetActive(false);
		}
		else
		{
			aotemanIcon.SetActive(true);
		}
	}
	/// <summary>
	/// Same rules as aotemanUpdate, applied to the huluwa getters and objects.
	/// </summary>
	void huluwaUpdate()
	{
		if(GameManager.Instance.getHuluwaIsUse())
		{
			if(GameManager.Instance.getHuluwaLevel1()+GameManager.Instance.getHuluwaLevel2()>=5)
			{
				huluwaMAXNow.SetActive(true);
				huluwaNow.SetActive(false);
			}
			else
			{
				huluwaNow.SetActive(true);
			}
		}
		else
		{
			huluwaNow.SetActive(false);
			huluwaMAXNow.SetActive(false);
		}

		if(GameManager.Instance.getHuluwaLevel1()+GameManager.Instance.getHuluwaLevel2()>=5)
		{
			huluwaMAXIcon.SetActive(true);
			huluwaIcon.SetActive(false);
		}
		else
		{
			huluwaIcon.SetActive(true);
		}
	}
	/// <summary>
	/// Same rules as aotemanUpdate, applied to the xiaomonv getters and objects.
	/// </summary>
	void xiaomonvUpdate()
	{
		if(GameManager.Instance.getXiaomonvIsUse())
		{
			if(GameManager.Instance.getXiaomonvLevel1()+GameManager.Instance.getXiaomonvLevel2()>=5)
			{
				xiaomonvMAXNow.SetActive(true);
				xiaomonvNow.SetActive(false);
			}
			else
			{
				xiaomonvNow.SetActive(true);
			}
		}
		else
		{
			xiaomonvNow.SetActive(false);
			xiaomonvMAXNow.SetActive(false);
		}

		if(GameManager.Instance.getXiaomonvLevel1()+GameManager.Instance.getXiaomonvLevel2()>=5)
		{
			xiaomonvMAXIcon.SetActive(true);
			xiaomonvIcon.SetActive(false);
		}
		else
		{
			xiaomonvIcon.SetActive(true);
		}
	}
	/// <summary>
	/// For each hero, the name is overwritten on every start. The other stats are written only
	/// while the stored level1 + level2 is 0 or less, so saved progress is kept once any level is
	/// above 0.
	/// </summary>
	void initHero()
	{
		//aoteman
		GameManager.Instance.setAotemanName(aoteman.name);
		if(GameManager.Instance.getAotemanLevel1()+GameManager.Instance.getAotemanLevel2()<=0)
		{
			GameManager.Instance.setAotemanLevel1(aoteman.level);//等级
			GameManager.Instance.setAotemanShangHai1(aoteman.shanghai);//伤害
			GameManager.Instance.setAotemanHongXin1(aoteman.hongXinShuLiang);//红心数量
			GameManager.Instance.setAotemanJingyan1(aoteman.jingYanZhiJiaCheng);//经验加成
			GameManager.Instance.setAotemanIsUse(aoteman.isUse);//是否正在使用
			GameManager.Instance.setAotemanIsopen(aoteman.isOpen);//是否开放
		}

		//huluwa
		GameManager.Instance.setHuluwaName(huluwa.name);
		// This block fills the Level2, ShangHai2 and HongXin2 setters but the Jingyan1 setter, so
		// only level2 feeds the sum checked above.
		if(GameManager.Instance.getHuluwaLevel1()+GameManager.Instance.getHuluwaLevel2()<=0)
		{
			GameManager.Instance.setHuluwaLevel2(huluwa.level);
			GameManager.Instance.setHuluwaShangHai2(huluwa.shanghai);
			GameManager.Instance.setHuluwaHongXin2(huluwa.hongXinShuLiang);
			GameManager.Instance.setHuluwaJingyan1(huluwa.jingYanZhiJiaCheng);
			GameManager.Instance.setHuluwaIsUse(huluwa.isUse);
			GameManager.Instance.setHuluwaIsopen(huluwa.isOpen);
		}

		//xiaomonv
		GameManager.Instance.setXiaomonvName(xiaomonv.name);
		// This block mixes setters: Level2, ShangHai1, HongXin2 and Jingyan1.
		if(GameManager.Instance.getXiaomonvLevel1()+GameManager.Instance.getXiaomonvLevel2()<=0)
		{
			GameManager.Instance.setXiaomonvLevel2(xiaomonv.level);
			GameManager.Instance.setXiaomonvShangHai1(xiaomonv.shanghai);
			GameManager.Instance.setXiaomonvHongXin2(xiaomonv.hongXinShuLiang);
			GameManager.Instance.setXiaomonvJingyan1(xiaomonv.jingYanZhiJiaCheng);
			GameManager.Instance.setXiaomonvIsUse(xiaomonv.isUse);
			GameManager.Instance.setXiaomonvIsopen(xiaomonv.isOpen);
		}
	}
}
