using UnityEngine;

public class baoXiangGouMai : MonoBehaviour {
    public GameObject baoxiangTishi;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
    /// <summary>
    /// Opens the chest prompt after the click sound.
    /// </summary>
    public void OnClick()
    {
        soundManager.instance.playOnclickSound();
        baoxiangTishi.SetActive(true);
    }
}
