/*
 * On start, activates only the scene object matching the current map number and deactivates all
 * the others.
 */
using UnityEngine;

public class showMapChangjing : MonoBehaviour 
{
    public GameObject[] changjings;

	// Use this for initialization
	void Start () 
	{
        // The loop runs from 1 to match map numbers, so map 2 enables changjings[1]. A map number
        // outside 1..Length leaves every entry inactive.
        for (int i = 1; i <= this.changjings.Length;i++ )
        {
            if (GameManager.Instance.getNowMapNumber() == i)
            {
                this.changjings[i - 1].SetActive(true);
            }
            else
            {
                this.changjings[i - 1].SetActive(false);
            }
        }
        
	}
	
	// Update is called once per frame
	void Update () 
	{

	}
}
