/*
 * Shows the running time each frame and, once per raised saveSocre flag, stores it as the level's
 * high score when it beats the old one.
 */
using UnityEngine;

public class getSocre : MonoBehaviour {
	
	public TimeCounter timeCounter;
	public GameManager gameManager;
	private float socreTemp;
	public UILabel bestSocre;
	bool isPlaing=true;
	public GameObject level;
	public AudioClip goodSound;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

		gameObject.GetComponent<UILabel>().text=timeCounter.GetTimeSpanString()+"\"";

		if(util.Instance.saveSocre)
		{
			socreTemp=timeCounter.GetTimeSpan();
			// The level index is everything from the sixth character of level.name on; a name
			// whose tail is "7" gives 7, and a non-numeric tail makes int.Parse throw.
			if(socreTemp>gameManager.GetHighScore(int.Parse(level.name.Substring(5))))
			{
				if(GameManager.Instance.getIsOpenEffectSound())
				{
					AudioSource.PlayClipAtPoint(goodSound,this.transform.position);
				}
				gameManager.SaveGameScore(int.Parse(level.name.Substring(5)),socreTemp);
			}
			
			// Clearing the flag makes the comparison and save happen once per request, not every
			// frame.
			util.Instance.saveSocre=false;
		}
		bestSocre.text="The best:"+gameManager.GetHighScoreString(int.Parse(level.name.Substring(5)))+"\"";
		
	}
}
