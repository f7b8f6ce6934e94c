/*
 * Holds per-scene values set in the inspector: base health for each enemy kind, base damage for
 * each mouse kind, the prompt windows and the ranking names. The last copy to wake is reachable
 * through Instance. It has no logic of its own, so every value is whatever the inspector or the
 * scene setup puts in, and fields left unset keep their defaults of zero, null or false.
 */
using UnityEngine;

/// <summary>
/// 场景共用的设置和物体：敌人血量，老鼠伤害，提示框
/// </summary>
public class util : MonoBehaviour {

	public static util Instance;

	//敌人的基础血量
	public int diren1Yazi;
	public int diren2Xiong;
	public int diren3Dujiaoshou;
	public int diren4Yezhu;
	public int diren5Mogu;
	public int diren6Houzi;
	public int diren7She;
	public int direnBoss1;
	public int diren9MoGuDa;
	public int diren10QiE;
	public int diren11NaoZhong;
	public int diren12Gou;
	public int diren13Zhu;
	public int diren14Lang;
	public int diren15QiEKuiJia;
	public int direnBoss2;
	public int diren17YouLing;
	public int diren18Niao;
	public int diren19DaYouLing;
	public int diren20HeiYouLing;
	public int diren21TieZhu;
	public int direnBoss3;
	public int diren25Tudou;
	public int diren26TuTu;
	public int diren27MengNiu;
	public int diren28QimaXiong;
	public int diren29LanSe;
	public int diren30Piao;
	public int diren31HongSe;
	public int direnBoss4;
	public int diren33WaiXingRen;
	public int diren34HeiHeMa;
	public int diren35ShangZhong;
	public int diren36HeiLong;
	public int diren37HeiErMo;
	public int diren38ZhuangJiaYouLing;
	public int diren39JingCha;
	public int direnBoss5;
	/// <summary>
	/// A speed for the first boss, unlike the health values above.
	/// </summary>
	public float direnBoss1Speed;

	//老鼠的基础伤害
	public int laoshu1Putong;
	public int laoshu2Qiangli;
	public int laoshu3Chaoji;
	public int laoshu4Bing;
	public int laoshu5Shenmi;
	public int laoshu6Du;
	public int laoshu8Dian;
	public float laoshu7tudou;//土豆持续的秒数
	public float huoyu;

	//提示框
	public GameObject noJBTishiKuang;
	public GameObject noZSTishiKuang;
	public GameObject noHongXinTiShiKuang;
	public GameObject startBaoXiangTishi;
	public GameObject tuichuYouXiKuang;

	public GameObject tempRoot;
	public string guankaTishi;
	public string titleName_guanka;

	//排行榜
	public int WanJiaName;
	/// <summary>
	/// Names for the ranking list.
	/// </summary>
	public string[] allNames;

	public bool chongciFlag;
	public bool saveSocre;
	/// <summary>
	/// The challenge wave controller, in a field named like its type.
	/// </summary>
	public levelInfoManager levelInfoManager;

	void Awake () {
		Instance = this;
	}
}
