/*
 * While Escape is held, calls OnMouseDown on the GameZanting component of zantingTishiButton once
 * per frame.
 */
using UnityEngine;

public class backZanTing : MonoBehaviour {
    public GameObject zantingTishiButton;
	
	void Start () {
	
	}
	
	
	void Update () {
        if (Input.GetKey(KeyCode.Escape))
        {
            zantingTishiButton.GetComponent<GameZanting>().OnMouseDown();

        }

	}
}
