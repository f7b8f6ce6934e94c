/*
 * On Awake, reads the chosen hero index from GameManager and activates that hero in both hero
 * arrays. Each activated hero is handed to its jump controller, and the first is also given to
 * juli.Instance.
 */
using UnityEngine;

public class selectHero : MonoBehaviour {

	public GameObject[] hero1s;
	public GameObject[] hero2s;
	
	public GameObject jump1Set;
	public GameObject jump2Set;
	
	private GameObject hero1;
	private GameObject hero2;
	private int index1;
	private int index2;
	void Start () 
	{
		
	}
	
	void Awake () 
	{
		index1 = GameManager.Instance.getHero();
		hero1s[index1].SetActive(true);
		hero1 = hero1s[index1];
		jump1Set.GetComponent<heroJump1>().hero = hero1;
		juli.Instance.hero = hero1;
		
		// index1 also indexes the second array, so both arrays need at least index1 + 1 entries.
		hero2s[index1].SetActive(true);
		hero2 = hero2s[index1];
		jump2Set.GetComponent<heroJump1>().hero = hero2;
	}
	
	// Update is called once per frame
	void Update () 
	{
	
	}
}
