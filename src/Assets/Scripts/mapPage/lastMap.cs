using UnityEngine;

public class lastMap : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	    
	}

    void OnClick()
    {
        soundManager.instance.playOnclickSound();
        // Steps back only from map 2 or higher. Once map 1 is reached the button hides itself.
        if(GameManager.Instance.getNowMapNumber()-1 >= 1)
        {
            GameManager.Instance.lastMap(1);
            if(GameManager.Instance.getNowMapNumber() - 1 < 1)
            {
                gameObject.SetActive(false);
            }
        }
    }
}
