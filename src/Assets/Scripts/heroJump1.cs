/*
 * Press handler that starts a run and makes the hero hop with iTween. The first press sets
 * gameStartFlag, hides the tishis hints, starts level music and sets the scroll speed. In boost
 * mode (a "hero2" hero with util's chongciFlag set), speed is 20 with scene animators at 4x;
 * otherwise it is 5. restore sets speed back to 5 after 5 s and clears chongciFlag. One second
 * later, wait hides each meixi's "huoyan" child.
 */
using UnityEngine;
using System.Collections;

public class heroJump1 : MonoBehaviour {
    public GameObject hero;
    public GameObject[] meixis;
    public GameObject[] changjings;
    public float x;
    public float y;
    public float x1;
    public float y1;
    public AudioClip girlJump;
    public AudioClip boyJump;

    public bool gameStartFlag;
    public GameObject[] tishis;
    
    #region 单例模式

    private static heroJump1 myInstance;

    /// <summary>
    /// Cached lazily: the first access finds a heroJump1 in the scene, and later accesses reuse it.
    /// </summary>
    public static heroJump1 Instance
    {
        get
        {
            if (myInstance == null)
            {
                myInstance = FindObjectOfType(typeof(heroJump1)) as heroJump1;
            }
            return myInstance;
        }
    }
    #endregion

    void Start()
    {

    }

    private void Awake()
    {
        gameStartFlag = false;
    }

    void FixedUpdate()
    {

    }

    void OnPress(bool isDown)
    {
        // Runs on both press and release, before isDown is checked.
        gameObject.GetComponent<Collider>().enabled = false;
        if (isDown)
        {
            if (!gameStartFlag)
            {
                gameStartFlag = true;
                foreach (GameObject temp in tishis)
                {
                    temp.GetComponent<Renderer>().enabled = false;
                }

                //开启音乐
				levelMusciPlay.Instance.startMusic = true;

                // Boost mode applies only on the first press, because this block is guarded by
                // gameStartFlag.
                if (hero.name.Contains("hero2") && util.Instance.chongciFlag)
                {
                    foreach (GameObject tempChangjing in changjings)
                    {
                        tempChangjing.GetComponent<Animator>().speed = 4;
                    }
                    Transportation.Instance.speed = 20;
                }
                else
                {
                    Transportation.Instance.speed = 5;
                }
                StartCoroutine(restore());
            }
            if (hero.name.Contains("hero2") && GameManager.Instance.getIsOpenEffectSound())
            {
                AudioSource.PlayClipAtPoint(girlJump, transform.position);
            }
            else if (GameManager.Instance.getIsOpenEffectSound())
            {
                AudioSource.PlayClipAtPoint(boyJump, transform.position);
            }
            // In boost mode the hero is not moved. Otherwise it reaches (x, y) in 0.35 s, and from
            // 0.55 s glides to (x1, y1) over 0.65 s, landing at 1.2 s.
            if (!(hero.name.Contains("hero2") && util.Instance.chongciFlag))
            {
                iTween.MoveTo(hero, new Vector2(x, y), 0.35f);
                StartCoroutine(heroDown());
            }

        }
    }
    public IEnumerator heroDown()
    {
        yield return new WaitForSeconds(0.55f);
        iTween.MoveTo(hero, new Vector2(x1, y1), 0.65f);
    }
    public IEnumerator restore()
    {
        // Resets speed and animator speed on every first press, whether or not boost was active.
        yield return new WaitForSeconds(5f);
        Transportation.Instance.speed = 5;
        foreach (GameObject changjing in changjings)
        {
            changjing.GetComponent<Animator>().speed = 1;
        }
        util.Instance.chongciFlag = false;
        StartCoroutine(wait());
    }
    public IEnumerator wait()
    {
        yield return new WaitForSeconds(1);
        foreach (GameObject meixi in meixis)
        {
            meixi.transform.FindChild("huoyan").renderer.enabled = false;
        }

    }
}
