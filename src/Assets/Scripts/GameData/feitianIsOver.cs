/*
 * Waits until this object's animation and its first child's animation have each played through at
 * least once, then turns on gravity for the hero's Rigidbody2D.
 */
using UnityEngine;

public class feitianIsOver : MonoBehaviour
{
    public GameObject hero;
    private bool walkFlag;
    // Use this for initialization
    void Start()
    {

    }


    void Update()
    {
        if (!walkFlag)
        {
            beginWalk();
        }
    }


    private void beginWalk()
    {
        Animator anim = this.gameObject.GetComponent<Animator>();
        //is over
        if (anim.GetCurrentAnimatorStateInfo(0).normalizedTime >= 1)
        {
            Animator anim2 = anim.transform.GetChild(0).GetComponent<Animator>();
            if (anim2.GetCurrentAnimatorStateInfo(0).normalizedTime >= 1)
            {
                this.hero.GetComponent<Rigidbody2D>().gravityScale = 1;
                // Set only after both clips finish, so the check stops running and gravity is set
                // just once.
                walkFlag = true;
            }
        }
    }
}
