/*
 * Moves every child object left by speed on each physics step, holding them in an array indexed by
 * the number in their names; removeObj empties a slot so that object stops moving, and setObj
 * fills it again.
 */
using UnityEngine;
public class direnMove : MonoBehaviour
{

    public GameObject[] diren;                                            //use diren
    public float speed;                                                   // move speed
    private int tempIndex;
    private int counter;
    private int nameCount;
    void Start()
    {
        this.counter = 0;
        this.nameCount = 0;

        // A speed of zero falls back to 0.003 units per fixed step.
        if (speed == 0)
        {
            speed = 0.003f;
        }

        foreach (Transform trans in this.transform)
        {
            counter++;
        }
        this.diren = new GameObject[counter];
        foreach (Transform trans in this.transform)
        {
            // For a child named "a_2" the index is 2, so each name needs an integer after its
            // first underscore that is below the child count.
            tempIndex = int.Parse(trans.gameObject.name.Split('_')[1]);
            this.diren[tempIndex] = trans.gameObject;
        }
    }


    void FixedUpdate()
    {
        foreach (GameObject obj in diren)
        {
            if (obj != null)
            {
                obj.transform.position = new Vector3(obj.transform.position.x - speed, obj.transform.position.y, obj.transform.position.z);
            }
        }
    }

    public void removeObj(GameObject obj)
    {
        for (int i = 0; i < diren.Length; i++)
        {
            if (diren[i] != null && diren[i].name == obj.name)
            {
                diren[i] = null;
                break;
            }
        }
    }

    public void setObj(GameObject obj)
    {
        int tempI = int.Parse(obj.name.Split('_')[1]);
        diren[tempI] = obj;
    }
}
