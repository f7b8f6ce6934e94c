/*
 * Pauses direnMove on click by spending one item from GameManager's two counters, setting speed to
 * 0 and showing timeCounter. stopTimeCounter, invoked 5.1 s later, restores speed 0.003 and hides
 * the counter.
 */
using UnityEngine;

public class zanting : MonoBehaviour 
{
	public GameObject timeCounter;
	public direnMove direnMove;
	bool isStop;
	// Use this for initialization
	void Start () 
	{
		isStop = false;
	}
	
	// Update is called once per frame
	void Update () 
	{
	
	}

	void OnClick()
	{
	
	
	}
	
	void OnMouseDown()
	{
		soundManager.instance.playOnclickSound();

		if(isStop == false && GameManager.Instance.getZanTingDaoJu1()+GameManager.Instance.getZanTingDaoJu2() >= 1)
		{

			// The remaining total is split back into two parts at random. For example, counts 3
			// and 2 give neng 4, part one gets 0 to 3 because the int Range excludes its max, and
			// part two gets the rest, so the parts still sum to 4.
			int neng = GameManager.Instance.getZanTingDaoJu1()+GameManager.Instance.getZanTingDaoJu2()-1;
			GameManager.Instance.setZanTingDaoJu1(Random.Range(0,neng));
			GameManager.Instance.setZanTingDaoJu2(neng-GameManager.Instance.getZanTingDaoJu1());
			timeCounter.SetActive(true);
			isStop = true;
			direnMove.speed = 0;
		}
		else if(GameManager.Instance.getZanTingDaoJu1()+GameManager.Instance.getZanTingDaoJu2() >=1)
		{
			// A repeat click cancels the pending restore and restarts timeCounter by turning it
			// off and on, so the 5.1 s wait starts over.
			CancelInvoke("stopTimeCounter");
			timeCounter.SetActive(false);
			timeCounter.SetActive(true);
			int neng = GameManager.Instance.getZanTingDaoJu1()+GameManager.Instance.getZanTingDaoJu2()-1;
			GameManager.Instance.setZanTingDaoJu1(Random.Range(0,neng));
			GameManager.Instance.setZanTingDaoJu2(neng-GameManager.Instance.getZanTingDaoJu1());
			direnMove.speed = 0;
		}

		
		// This is scheduled after every click, whichever branch ran.
		Invoke("stopTimeCounter",5.1f);
	}

	void stopTimeCounter()
	{
		direnMove.speed = 0.003f;
		timeCounter.SetActive(false);
		
	}
}
