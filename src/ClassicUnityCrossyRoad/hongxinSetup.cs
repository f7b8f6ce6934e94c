/*
 * Each frame shows the summed heart count on the home label, or "MAX" once the count reaches
 * 9999999.
 */
using UnityEngine;

public class hongxinSetup : MonoBehaviour
{
		public UILabel homeHongxin;

		void Start ()
		{
		}
	
		void Update ()
		{
				if (GameManager.Instance.getHongXinShuLiang1 () + GameManager.Instance.getHongXinShuLiang2 () >= 9999999) {
						homeHongxin.text = "MAX";
				} else {
						homeHongxin.text = (GameManager.Instance.getHongXinShuLiang1 () + GameManager.Instance.getHongXinShuLiang2 ()) + "";
				}
		}
}
