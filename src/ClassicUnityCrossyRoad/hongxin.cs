/*
 * Spends one heart item on click: if the summed stored count is at least 1, it stores count − 1 as
 * a random part plus the remainder and spawns a heart prefab at the item's position.
 */
using UnityEngine;

public class hongxin : MonoBehaviour
{
		public GameObject hongxinDaoJu;
		public GameObject hongxinPrefabs;
		// Use this for initialization

		void Start ()
		{
	
		}
	
		// Update is called once per frame
		void Update ()
		{
	
		}

		void OnMouseDown ()
		{
				soundManager.instance.playOnclickSound ();
				if (GameManager.Instance.getHongXinDaoju1 () + GameManager.Instance.getHongXinDaoju2 () - 1 >= 0) {
						int temp = GameManager.Instance.getHongXinDaoju1 () + GameManager.Instance.getHongXinDaoju2 () - 1;
						GameManager.Instance.setHongXinDaoju1 (Random.Range (0, temp));
						GameManager.Instance.setHongXinDaoju2 (temp - GameManager.Instance.getHongXinDaoju1 ());
						Instantiate (hongxinPrefabs, hongxinDaoJu.transform.position, Quaternion.identity);
				}
		}
}
