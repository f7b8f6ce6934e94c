/*
 * Writes the three item counts into labels every frame, each as the sum of its two stored parts.
 * The UILabel fields are used when zanting is assigned. Otherwise the TextMesh fields are used
 * when zantingMesh is assigned, and if neither is assigned nothing is written.
 */
using UnityEngine;

public class daojuManager : MonoBehaviour {
	//处理道具界面的文本
	public UILabel zanting;
	public UILabel huoyu;
	public UILabel hongxin;

    public TextMesh zantingMesh;
    public TextMesh huoyuMesh;
    public TextMesh hongxinMesh;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	    // Only zanting is checked, so huoyu and hongxin must be assigned whenever it is. The same
	    // holds for zantingMesh and its two TextMesh partners.
	    if (this.zanting != null)
	    {
	        this.zanting.text = (GameManager.Instance.getZanTingDaoJu1() + GameManager.Instance.getZanTingDaoJu2()) + "";
	        this.huoyu.text = (GameManager.Instance.getHuoyuDaoJu1() + GameManager.Instance.getHuoyuDaoJu2()) + "";
	        this.hongxin.text = (GameManager.Instance.getHongXinDaoju1() + GameManager.Instance.getHongXinDaoju2()) + "";
	    }
	    else if (zantingMesh != null)
	    {
	        zantingMesh.text = (GameManager.Instance.getZanTingDaoJu1() + GameManager.Instance.getZanTingDaoJu2()) + "";
            huoyuMesh.text = (GameManager.Instance.getHuoyuDaoJu1() + GameManager.Instance.getHuoyuDaoJu2()) + "";
            hongxinMesh.text = (GameManager.Instance.getHongXinDaoju1() + GameManager.Instance.getHongXinDaoju2()) + "";	
	    }
	}
}
