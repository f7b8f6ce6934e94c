using UnityEngine;

public class zhanchangHongxin : MonoBehaviour {

	public UILabel hongxinWenzi;
	public loseManager loseTrigger;
	// Use this for initialization
	void Start () 
	{
	
	}
	
	// Update is called once per frame
	void Update () 
	{
	
	}
	
	
	void OnTriggerEnter2D(Collider2D obj)
	{
		if(obj.name.Contains("hongxinDaoJu"))
		{
			// The label must read "X" and a number, e.g. "X2" becomes "X3". Other text makes the
			// parse throw.
			int hongxinShuLiang = int.Parse(hongxinWenzi.text.Split('X')[1])+1;
			hongxinWenzi.text = "X"+hongxinShuLiang;
			Destroy(obj.gameObject);
			loseTrigger.getHongXin();
		}
	}
	
}
