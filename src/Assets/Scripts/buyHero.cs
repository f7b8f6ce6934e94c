/*
 * On click, records heroIndex as the chosen hero in GameManager. It then hides each object in
 * allButton and shows each object in showButton, in that order. An object listed in both ends up
 * shown.
 */
using UnityEngine;

public class buyHero : MonoBehaviour {
    public int heroIndex;
    public GameObject[] allButton;
    public GameObject[] showButton;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
    private void OnClick()
    {
        GameManager.Instance.SetHero(heroIndex);
        foreach (GameObject obj in allButton)
        {
            obj.SetActive(false);
        }
        foreach (GameObject obj in showButton)
        {
            obj.SetActive(true);
        }
    }
}
