/*
 * Handles a hero touching an object tagged "die". A hero whose name contains "hero1" and whose
 * "hudun" child is visible survives the hit. A hero whose name contains "hero2" and whose "huoyan"
 * child is visible also survives. Otherwise the run ends: the timer stops, the score labels hide,
 * every hero's diePlay is cleared, background animators and level scrolling stop, the die
 * animation and sound play, music stops and the result page opens. Awake must run before any
 * trigger so the animators are cached.
 */
using UnityEngine;
using System.Collections;

public class heroDie : MonoBehaviour {
	
	public GameObject[] Heros;
	public AudioClip[] dieSoundEffectClips;
	private Animator hero_animator;
	private Animator[] heroOhter_animator;
	public  GameObject resultPage;
	public  GameObject resultInfo;
	public  GameObject[] background;
	public GameObject levelGenerator;
	public levelMusciPlay levelMusic;
	public AudioClip resultHelp;
	public bool diePlay;
	public GameObject[] jumps;
	public GameObject soreLabel;
    public GameObject juliLabel;
    public TimeCounter timeCounter;

	// Use this for initialization
	void Start () 
	{
		
	}
	// Update is called once per frame
	void Update () 
	{	
		
	}
	void Awake()
	{
		// Filled in parallel with Heros, so index i holds the Animator of Heros[i].
		heroOhter_animator = new Animator[Heros.Length];
		hero_animator = this.gameObject.GetComponent<Animator>();
		diePlay = true;
		for(int i = 0; i < Heros.Length;++i)
		{
			heroOhter_animator[i] = Heros[i].GetComponent<Animator>();
		}
	}

	void OnTriggerEnter2D(Collider2D other)
	{
		if(other.tag == "die")
		{
			// The hudun child's renderer acts as a one-hit charge: hiding it here means the next
			// "die" contact kills this hero.
			if(this.gameObject.name.Contains("hero1") && this.gameObject.transform.FindChild("hudun").renderer.enabled)
			{
				this.gameObject.transform.FindChild("hudun").renderer.enabled = false;
				// The obstacle is hidden and its collider turned off, so it cannot trigger again.
				other.renderer.enabled = false;
				other.collider2D.enabled = false;
				return;
			}
			// Unlike the hudun case, huoyan is left visible, so this hero survives every hit while
			// that child stays shown.
			if(this.gameObject.name.Contains("hero2") && this.gameObject.transform.FindChild("huoyan").renderer.enabled)
			{
				other.gameObject.SetActive(false);
				return;
			}

			timeCounter.FinishCount();
            soreLabel.SetActive(false);
            juliLabel.SetActive(false);
			util.Instance.saveSocre = true;
			foreach(GameObject temp in Heros)
			{
				temp.GetComponent<heroDie>().diePlay = false;
			}
			foreach(GameObject temp in background)
			{
            	temp.GetComponent<Animator>().enabled = false;
			}
			levelGenerator.GetComponent<Transportation>().enabled = false;
			if(GameManager.Instance.getIsOpenEffectSound())
			{
				AudioSource.PlayClipAtPoint(dieSoundEffectClips[0],transform.position);
			}
			hero_animator.SetTrigger("die");
			// Disabling this hero's collider stops further trigger events after death.
			this.collider2D.enabled = false;
			resultPage.SetActive(true);
			// infoShow reveals resultInfo 0.5 s after the result page opens.
			StartCoroutine(infoShow());
			levelMusic.shutDown();
			foreach(GameObject temp in jumps)
			{
				temp.SetActive(false);
			}
			// resultHelpPlay runs only if this component's diePlay is still true at this point; it
			// plays the clip 0.25 s later.
			if(diePlay)
			{
				StartCoroutine(resultHelpPlay());
			}
		}
	}
	public IEnumerator infoShow()
	{	
		yield return new WaitForSeconds(0.5f);
		resultInfo.SetActive(true);
	}
	public IEnumerator resultHelpPlay()
	{	
		yield return new WaitForSeconds(0.25f);
		if(GameManager.Instance.getIsOpenEffectSound())
		{
			AudioSource.PlayClipAtPoint(resultHelp,transform.position);
		}
	}
}
