/*
 * On click, uses one fire-rain item if the stored count is at least 1 and shows the effect. The
 * button is then greyed out and disabled for 3.2 seconds, after which closeHuoyu restores it and
 * hides the effect.
 */
using UnityEngine;

public class huoyu : MonoBehaviour
{
		public GameObject huoyuDaoJu;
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
				if (GameManager.Instance.getHuoyuDaoJu1 () + GameManager.Instance.getHuoyuDaoJu2 () >= 1) {
						int temp = GameManager.Instance.getHuoyuDaoJu1 () + GameManager.Instance.getHuoyuDaoJu2 () - 1;
						GameManager.Instance.setHuoyuDaoJu1 (Random.Range (0, temp));
						GameManager.Instance.setHuoyuDaoJu2 (temp - GameManager.Instance.getHuoyuDaoJu1 ());
						huoyuDaoJu.SetActive (true);
				}
				// This lockout runs even when no item is left, so every click starts a 3.2-second
				// cooldown.
				gameObject.GetComponent<Collider> ().enabled = false;
				gameObject.GetComponent<SpriteRenderer> ().color = new Vector4 (1, 1, 1, 0.25f);
				Invoke ("closeHuoyu", 3.2f);
		}

		void closeHuoyu ()
		{
				gameObject.GetComponent<Collider> ().enabled = true;
				gameObject.GetComponent<SpriteRenderer> ().color = Color.white;
				huoyuDaoJu.SetActive (false);
		}

		void playSound ()
		{
				soundManager.instance.play1putongSound ();
		}
}
