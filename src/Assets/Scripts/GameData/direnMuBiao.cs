/*
 * Collects objects tagged with "diRen" as they enter this trigger, and each frame exposes the
 * first one in the list that is not destroyed as direnTemp, reachable through the static instance.
 */
using UnityEngine;
using System.Collections;

public class direnMuBiao : MonoBehaviour
{
    public GameObject direnTemp;                                   //diren target
    private ArrayList direns;                                     //array
    public static direnMuBiao instance;
    void Start()
    {
        instance = this;
        direns = new ArrayList();
    }


    void Update()
    {
        for (int i = 0; i < direns.Count; i++)
        {
            if (((GameObject)direns[i]) != null)
            {
                this.direnTemp = (GameObject)direns[i];
                break;
            }
        }
    }


    void OnTriggerEnter2D(Collider2D obj)
    {
        if (obj.tag.Contains("diRen") && obj.GetComponent<direnBlood>().addDirenFlag)
        {
            direns.Add(obj.gameObject);
            // Clearing the flag keeps the same object from being added again on a later entry.
            obj.GetComponent<direnBlood>().addDirenFlag = false;
        }
    }
}
