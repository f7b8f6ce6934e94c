/*
 * Reacts when a 2D trigger collider tagged "laoshu" enters this object. It first moves one named
 * child out of the collider's parent, then stops the collider root's PlayingObjectTouch and swaps
 * its image object for its zhadan object. It then plays a sound picked from the collider's name
 * and destroys the root 0.7 seconds later. The tempObj field holds fenliZhanDan's pick between its
 * search and the reparent, and each hit overwrites it.
 */
using UnityEngine;
using System.Collections;

public class xiaoHuiLaoShu : MonoBehaviour {
	
	private Transform tempObj;
	void Start () 
	{
	}
	
	void Update () 
	{
	}
	
	void OnTriggerEnter2D(Collider2D obj) 
	{
		if(obj.tag == "laoshu" )
		{
			fenliZhanDan(obj);
			// These three lines all go through the same getObjRoot component, so obj must carry
			// one whose rootObj has a PlayingObjectTouch, or the hit throws here.
			obj.GetComponent<getObjRoot>().rootObj.GetComponent<PlayingObjectTouch>().isGo =false;
			obj.GetComponent<getObjRoot>().image.SetActive(false);
			obj.GetComponent<getObjRoot>().zhadan.SetActive(true);
			playSound(obj);
			StartCoroutine(deleteObj(obj));
		}
	}

	protected IEnumerator deleteObj(Collider2D obj)
	{
		yield return new WaitForSeconds(0.7f);
		// The collider can be destroyed during the 0.7 s wait, and Unity's overloaded null check
		// then reports it as null, so the root is destroyed only while obj still exists.
		if(obj != null)
		{
			Destroy(obj.GetComponent<getObjRoot>().rootObj);
		}
	}

	void playSound(Collider2D obj)
	{
		// Checks run in this order and the first match wins, so a name holding both "1" and "6"
		// plays only the first sound; a name with none of these five digits plays nothing.
		if(obj.name.Contains("1"))
		{
			soundManager.instance.play1putongSound();
		}
		else if(obj.name.Contains("6"))
		{
			soundManager.instance.play6duSound();
		}
		else if(obj.name.Contains("8"))
		{
			soundManager.instance.play8dianSound();
		}
		else if(obj.name.Contains("5"))
		{
			soundManager.instance.play5bingSound();
		}
		else if(obj.name.Contains("7"))
		{
			soundManager.instance.play7zhuziSound();
		}


	}

	void fenliZhanDan(Collider2D obj)
	{
		// Searches the parent's direct children by name in a fixed order and takes only the first
		// found; if none is found the method returns before touching tempObj's parent.
		if(obj.transform.parent.FindChild("1_putong") != null )
		{
			tempObj = obj.transform.parent.FindChild("1_putong");
		}
		else if(obj.transform.parent.FindChild("2_qiangli") != null)
		{
			tempObj = obj.transform.parent.FindChild("2_qiangli");
		}
		else if(obj.transform.parent.FindChild("3_chaoji") != null)
		{
			tempObj = obj.transform.parent.FindChild("3_chaoji");
		}
		else if(obj.transform.parent.FindChild("5_bing") != null)
		{
			tempObj = obj.transform.parent.FindChild("5_bing");
		}
		else if(obj.transform.parent.FindChild("6_du") != null)
		{
			tempObj = obj.transform.parent.FindChild("6_du");
		}
		else if(obj.transform.parent.FindChild("7_tudou") != null)
		{
			tempObj = obj.transform.parent.FindChild("7_tudou");
		}
		else if(obj.transform.parent.FindChild("8_dian") != null)
		{
			tempObj = obj.transform.parent.FindChild("8_dian");
		}
		else if(obj.transform.parent.FindChild("8_dianMu") != null)
		{
			tempObj = obj.transform.parent.FindChild("8_dianMu");
		}
		else
		{
			return;
		}
		// Unity destroys children along with their parent, so moving this child under tempRoot
		// keeps it alive when rootObj is destroyed, if obj's parent sits under rootObj.
		tempObj.parent = util.Instance.tempRoot.transform;
	}
}
