using UnityEngine;

/// <summary>
/// Refreshes a stats panel every frame from GameManager. Level, shanghai, hongxin and jingyan are
/// each shown as the sum of two stored parts, and the jingyan text is copied to three more labels.
/// The open flag picks which buttons are shown, and the use flag picks the text of the use label.
/// </summary>
public class xiaomonvInfoSetup : MonoBehaviour {
	
	public TextMesh xiaomonv_level_wenzi;
	public TextMesh xiaomonv_shanghai_wenzi;
	public TextMesh xiaomonv_xin_wenzi;
	public TextMesh xiaomonv_jingyan_wenzi;
	public TextMesh xiaomonv_jingyan_wenzi2;
	public TextMesh xiaomonv_jingyan_wenzi3;
	public TextMesh xiaomonv_jingyan_wenzi4;
	public GameObject  xiaomonv_goumai;
	public GameObject  xiaomonv_goumai_wenzi;
	public GameObject  xiaomonv_shengji;
	public GameObject  xiaomonv_shengji_wenzi;
	public GameObject  xiaomonv_shiyong;
	public UILabel xiaomonv_shiyong_wenzi;
	
	
	// Use this for initialization
	void Start () 
	{

	
	}
	
	// Update is called once per frame
	void Update () 
	{
		// The cap is reached when the two parts add to exactly 100; e.g. 60 + 40 shows "Lv.MAX",
		// while 60 + 39 shows "Lv.99".
		if(GameManager.Instance.getXiaomonvLevel1()+GameManager.Instance.getXiaomonvLevel2() == 100)
		{
			xiaomonv_level_wenzi.text = "Lv.MAX";
		}
		else 
		{
			xiaomonv_level_wenzi.text = "Lv."+(GameManager.Instance.getXiaomonvLevel1()+GameManager.Instance.getXiaomonvLevel2())+"";
		}
		
		// C# evaluates left to right, so the two values are added as numbers before the empty
		// string turns the sum into text; 3 + 4 + "" gives "7", not "34".
		xiaomonv_shanghai_wenzi.text = GameManager.Instance.getXiaomonvShangHai1() +GameManager.Instance.getXiaomonvShangHai2()+"";
		xiaomonv_xin_wenzi.text = GameManager.Instance.getXiaomonvHongXin1()+GameManager.Instance.getXiaomonvHongXin2()+"";
		// The "%" is appended after the sum, so parts 30 and 25 show "55%".
		xiaomonv_jingyan_wenzi.text = GameManager.Instance.getXiaomonvJingyan1()+GameManager.Instance.getXiaomonvJingyan2()+"%";
		xiaomonv_jingyan_wenzi2.text = xiaomonv_jingyan_wenzi.text;
		xiaomonv_jingyan_wenzi3.text = xiaomonv_jingyan_wenzi.text;
		xiaomonv_jingyan_wenzi4.text = xiaomonv_jingyan_wenzi.text;
		
		
		// Exactly one button group is visible at a time: the upgrade and use objects when open,
		// otherwise the buy objects.
		if(GameManager.Instance.getXiaomonvIsopen() == true)
		{
			xiaomonv_shengji.SetActive(true);
			xiaomonv_shengji_wenzi.SetActive(true);
			xiaomonv_shiyong.SetActive(true);
			xiaomonv_goumai.SetActive(false);
			xiaomonv_goumai_wenzi.SetActive(false);
		}
		else
		{
			xiaomonv_goumai.SetActive(true);
			xiaomonv_goumai_wenzi.SetActive(true);
			xiaomonv_shengji.SetActive(false);
			xiaomonv_shengji_wenzi.SetActive(false);
			xiaomonv_shiyong.SetActive(false);
		}
		
		// Only the label text changes here; whether the use button is shown at all was decided by
		// the open flag above.
		if(GameManager.Instance.getXiaomonvIsUse() == true)
		{
			xiaomonv_shiyong_wenzi.text = "使用中"; 
		}
		else
		{
			xiaomonv_shiyong_wenzi.text = "使用"; 
		}
		
	}
}
