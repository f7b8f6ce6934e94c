/*
 * Tracks one enemy's health as the x-scale of a bar object and reacts to 2D trigger hits. Start
 * schedules init half a second later, and init sets the divisor direnBooldZhi from a per-type
 * value on util.Instance plus a bonus based on stars; until then the divisor is 0. Each hit is
 * classified by the other collider's tag or name. getBloodReduce turns that attack's damage into a
 * fraction of the divisor and spawns a floating damage number, and the bar shrinks by that
 * fraction. "bing"/"bingfeng" hits add a per-step drift in FixedUpdate until resumeColor clears
 * it, and once the bar's x-scale is at or below zero the enemy is destroyed after handing its
 * jinbiRoot child to util.Instance.tempRoot.
 */
using UnityEngine;

/// <summary>
/// Needs a Collider2D and a SpriteRenderer on the same GameObject, because every hit disables the
/// collider and tints the sprite through GetComponent.
/// </summary>
public class direnBlood : MonoBehaviour {

	/// <summary>
	/// The x component of this object's localScale is the health value itself: hits subtract from
	/// it, and the enemy dies once it is at or below zero.
	/// </summary>
	public GameObject boold;//直接修改血条 来改掉
	/// <summary>
	/// Prefab cloned at the enemy's position on every hit handled by getBloodReduce, then parented
	/// under util.Instance.tempRoot.
	/// </summary>
	public GameObject diaoXueWenZi;
	/// <summary>
	/// Its text is set to "-" plus the damage amount just before each clone of diaoXueWenZi is
	/// made.
	/// </summary>
	public TextMesh xueLiang;
	/// <summary>
	/// FixedUpdate passes this GameObject to its setObj, and a "7_tudou" hit passes it to
	/// removeObj; its speed is also read to decide whether a "bing"/"bingfeng" hit sets a drift.
	/// </summary>
	public direnMove direnMove;

	public GameObject chixuDu;
	/// <summary>
	/// Cached from chixuDu in Start; a "du" hit fires its "zhongDu" trigger instead of subtracting
	/// health.
	/// </summary>
	private Animator chixuDuAnimator;
	/// <summary>
	/// Child object switched on by "bing"/"bingfeng" hits and switched off again by resumeColor
	/// when that state ends.
	/// </summary>
	public GameObject bing;

	public bool loseTrigger;//掉血
	/// <summary>
	/// Holds the latest damage-number clone only long enough to reparent it.
	/// </summary>
	private GameObject tempObj;
	/// <summary>
	/// Divisor for all damage in getBloodReduce, set once by init. Example: with 20 here, a 5-point
	/// hit removes 0.25 from the bar's x-scale.
	/// </summary>
	private float direnBooldZhi;
	private float tempBoold;
	public bool addDirenFlag;//添加敌人的标志位,添加一次
	private int tempJingYanZhi;
	private int tempLevel;

	/// <summary>
	/// init is delayed 0.5 s by Invoke, so hits that arrive earlier are divided by a direnBooldZhi
	/// of 0.
	/// </summary>
	private void Start() {
		addDirenFlag = true;
		loseTrigger = true;
		isBing = false;
		speed = 0;
		flag = true;
		// chixuDu needs an Animator component, because the "du" branch uses this cached reference.
		chixuDuAnimator = chixuDu.GetComponent<Animator> ();
		Invoke ("init", 0.5f);
	}
	/// <summary>
	/// When false, the next FixedUpdate skips setObj once; FixedUpdate then sets it back to true.
	/// </summary>
	private bool flag;
	/// <summary>
	/// Offset subtracted from x every physics step: 0 after Start, -0.002 during a
	/// "bing"/"bingfeng" hit when direnMove.speed is non-zero, and on recovery either 0 or
	/// util.Instance.direnBoss1Speed for names containing "boss1".
	/// </summary>
	private float speed;
	/// <summary>
	/// True from a "bing"/"bingfeng" hit until a resumeColor call finds no other resumeColor still
	/// pending.
	/// </summary>
	private bool isBing;
	/// <summary>
	/// Runs every physics step: it hands this object to direnMove.setObj unless a "7_tudou" trigger
	/// cleared flag, then moves the object by speed.
	/// </summary>
	private void FixedUpdate() {
		if (flag) {
			direnMove.setObj (gameObject);
		}
		flag = true;
		// Because speed is subtracted, the value -0.002 adds 0.002 to x per step; at a 0.02 s
		// physics step that is 0.1 units per second.
		gameObject.transform.position = new Vector3 (gameObject.transform.position.x - speed , gameObject.transform.position.y, gameObject.transform.position.z);
	}
	private void Update() {
	}
	/// <summary>
	/// Names are matched with Contains, so the first match wins. "dianMu" must stay above "dian"
	/// and "bingfeng" above "bing", and a name holding both "du" and "bing" is handled as "du".
	/// getBloodReduce repeats this order without "du", so both methods pick the same category. The
	/// death check after the branches runs for every trigger, even one that matched no branch.
	/// </summary>
	void OnTriggerEnter2D(Collider2D obj) {


        // Colliders tagged "qingguai" take a flat 1 off the x-scale, independent of direnBooldZhi,
        // and spawn no damage number.
        if (obj.tag == "qingguai")
        {
			// Every hit branch calls goNext first; the call acts at most once per object because
			// goNext strips the marker from the name.
			goNext ();
            // The collider stays off for 0.15 s through resumeCollider, so the same or other
            // colliders cannot register another hit in that window; the red tint is undone after
            // 0.05 s.
            gameObject.GetComponent<Collider2D>().enabled = false;
			boold.transform.localScale = new Vector3(boold.transform.localScale.x - 1f , boold.transform.localScale.y, boold.transform.localScale.z);
			gameObject.GetComponent<SpriteRenderer> ().color = Color.red;
			Invoke ("resumeColor", 0.05f);
			Invoke ("resumeCollider", 0.15f);
        }
        else if (obj.name.Contains("putong") )
        {
			goNext ();
            gameObject.GetComponent<Collider2D>().enabled = false;
			// The amount removed is the damage divided by direnBooldZhi, as returned by
			// getBloodReduce; for example 4 / 20 = 0.2.
			boold.transform.localScale = new Vector3(boold.transform.localScale.x - getBloodReduce(obj) , boold.transform.localScale.y, boold.transform.localScale.z);
			gameObject.GetComponent<SpriteRenderer> ().color = Color.red;
			Invoke ("resumeColor", 0.05f);
			Invoke ("resumeCollider", 0.15f);
        }
		else if (obj.name.Contains("huoqiu")) {
			goNext ();
			// Of all the branches, only "huoqiu" plays a sound here.
			soundManager.instance.play1putongSound ();
            gameObject.GetComponent<Collider2D>().enabled = false;
			boold.transform.localScale = new Vector3(boold.transform.localScale.x - getBloodReduce(obj)  , boold.transform.localScale.y, boold.transform.localScale.z);
			// The two summed values are integer-divided: a sum of 4500 gives 4500 / 2000 + 1 = 3
			// for tempLevel.
			tempJingYanZhi = GameManager.Instance.getPlayerJingYanZhi1()+GameManager.Instance.getPlayerJingYanZhi2();
			tempLevel = tempJingYanZhi/2000+1;
			gameObject.GetComponent<SpriteRenderer> ().color = Color.red;
			Invoke ("resumeColor", 0.05f);
			Invoke ("resumeCollider", 0.15f);
        }
        else if (obj.name.Contains("qiangli"))
        {
			goNext ();
            gameObject.GetComponent<Collider2D>().enabled = false;
			boold.transform.localScale = new Vector3(boold.transform.localScale.x - getBloodReduce(obj) , boold.transform.localScale.y, boold.transform.localScale.z);
			gameObject.GetComponent<SpriteRenderer> ().color = Color.red;
			Invoke ("resumeColor", 0.05f);
			Invoke ("resumeCollider", 0.15f);
        }
        else if (obj.name.Contains("chaoji"))
        {
			goNext ();
            gameObject.GetComponent<Collider2D>().enabled = false;
			boold.transform.localScale = new Vector3(boold.transform.localScale.x - getBloodReduce(obj) , boold.transform.localScale.y, boold.transform.localScale.z);
			gameObject.GetComponent<SpriteRenderer> ().color = Color.red;
			Invoke ("resumeColor", 0.05f);
			Invoke ("resumeCollider", 0.15f);
        }
		  else if (obj.name.Contains("huoyu_1"))
		  {
			goNext ();
            gameObject.GetComponent<Collider2D>().enabled = false;
			boold.transform.localScale = new Vector3(boold.transform.localScale.x - getBloodReduce(obj) , boold.transform.localScale.y, boold.transform.localScale.z);
			gameObject.GetComponent<SpriteRenderer> ().color = Color.red;
			Invoke ("resumeColor", 0.05f);
			Invoke ("resumeCollider", 0.15f);
		  }
		else if (obj.name == "7_tudou") {
			flag = false;
			speed = 00;
			direnMove.removeObj(gameObject);//直接调用敌人中的方法
		}
        else if (obj.name.Contains("du"))
        {
			goNext ();
            gameObject.GetComponent<Collider2D>().enabled = false;
			// "du" hits subtract nothing in this method and leave the sprite's colour alone; they
			// only fire the Animator trigger and disable the collider briefly.
			chixuDuAnimator.SetTrigger ("zhongDu");
			Invoke ("resumeCollider", 0.15f);
        }
        else if (obj.name.Contains("bingfeng"))
        {
			goNext ();
            gameObject.GetComponent<Collider2D>().enabled = false;
			bing.SetActive (true);
			gameObject.GetComponent<SpriteRenderer> ().color = Color.blue;
			// The drift is set only when direnMove.speed is non-zero; otherwise the enemy is
			// tinted blue and bing is shown, but the enemy does not move.
			if (direnMove.speed != 0)
			{
				speed = -0.002f;
			}
			isBing = true;
            boold.transform.localScale = new Vector3(boold.transform.localScale.x - getBloodReduce(obj), boold.transform.localScale.y, boold.transform.localScale.z);
			// The 3 s resumeColor call is the one that ends this state. A shorter resumeColor from
			// a later hit restores white while this call is still pending.
			Invoke ("resumeColor", 3f);
			Invoke ("resumeCollider", 0.15f);
        }
        else if (obj.name.Contains("bing"))
        {
			goNext ();
            gameObject.GetComponent<Collider2D>().enabled = false;
			bing.SetActive (true);
			gameObject.GetComponent<SpriteRenderer> ().color = Color.blue;
			if (direnMove.speed != 0)
			{
				speed = -0.002f;
			}
			isBing = true;
			boold.transform.localScale = new Vector3(boold.transform.localScale.x - getBloodReduce(obj) , boold.transform.localScale.y, boold.transform.localScale.z);
			Invoke ("resumeColor", 3f);
			Invoke ("resumeCollider", 0.15f);
        }
		else if (obj.name.Contains("dianMu"))
        {
			goNext ();
            gameObject.GetComponent<Collider2D>().enabled = false;
			boold.transform.localScale = new Vector3(boold.transform.localScale.x - getBloodReduce(obj) , boold.transform.localScale.y, boold.transform.localScale.z);
			gameObject.GetComponent<SpriteRenderer> ().color = Color.red;
			Invoke ("resumeColor", 0.05f);
			Invoke ("resumeCollider", 0.15f);
        }
		else if (obj.name.Contains("dian"))
        {
			goNext ();
            gameObject.GetComponent<Collider2D>().enabled = false;
			boold.transform.localScale = new Vector3(boold.transform.localScale.x - getBloodReduce(obj) , boold.transform.localScale.y, boold.transform.localScale.z);
			gameObject.GetComponent<SpriteRenderer> ().color = Color.red;
			Invoke ("resumeColor", 0.05f);
			Invoke ("resumeCollider", 0.15f);
        }


		// Zero counts as dead: a hit that leaves the x-scale at exactly 0 destroys the enemy.
		tempBoold = boold.transform.localScale.x;
		if (tempBoold > 0) {
			boold.transform.localScale = new Vector3 (tempBoold, boold.transform.localScale.y, boold.transform.localScale.z);
		} else if (tempBoold <= 0) {
            // Each child named "jinbiRoot" is activated and moved under util.Instance.tempRoot
            // before Destroy, since destroying this object would also destroy its children.
            foreach (Transform a in transform)//循环遍历
            {
                if (a.name == "jinbiRoot")
                {
                    a.gameObject.SetActive(true);
					a.parent = util.Instance.tempRoot.transform;
                }
            }
			Destroy (gameObject);
		}
	}
	/// <summary>
	/// Re-enables the trigger collider 0.15 s after each hit; colliders still overlapping can then
	/// raise OnTriggerEnter2D again.
	/// </summary>
	private void resumeCollider() {
		gameObject.GetComponent<Collider2D>().enabled = true;
	}
	/// <summary>
	/// Always restores the white tint, but ends the "bing" state only when isBing is set and no
	/// other resumeColor is still scheduled. Two such hits 1 s apart therefore keep the enemy in
	/// that state until 3 s after the second hit.
	/// </summary>
	private void resumeColor() {
		if (isBing && !IsInvoking ("resumeColor")) {
			bing.SetActive (false);
			// On recovery, names containing "boss1" take util.Instance.direnBoss1Speed as their
			// drift; all others return to 0, the value Start set.
			if (gameObject.name.Contains ("boss1")) {
				speed = util.Instance.direnBoss1Speed;
			} else {
				speed = 0;
			}
			isBing = false;
		}
		gameObject.GetComponent<SpriteRenderer> ().color = Color.white;
	}
	/// <summary>
	/// Makes the same setObj call that FixedUpdate makes while flag is true.
	/// </summary>
	private void resumeObj() {
		direnMove.setObj (gameObject);
	}
	/// <summary>
	/// Acts only when the name contains "goNext" and GameManager's getIsTiaoZhan is true. Removing
	/// the marker from the name makes tiaozhanInitLevel a one-time call per object. If
	/// getIsTiaoZhan is false, the marker stays and a later hit can still trigger it.
	/// </summary>
	private void goNext() {
		if (gameObject.name.Contains ("goNext") && GameManager.Instance.getIsTiaoZhan()) {
			gameObject.name = gameObject.name.Replace ("goNext", string.Empty);
			util.Instance.levelInfoManager.tiaozhanInitLevel ();
		}
	}
	/// <summary>
	/// Picks a damage formula by the other collider's name, writes "-damage" to xueLiang and clones
	/// diaoXueWenZi under util.Instance.tempRoot. It returns damage divided by direnBooldZhi as the
	/// amount to take off the bar; a name matching none of the checks returns 0 and spawns nothing.
	/// Before init runs, the divisor is 0, so a positive damage divides to positive infinity and
	/// the bar drops below zero on that hit.
	/// </summary>
	private float getBloodReduce(Collider2D obj) {
		if (obj.name.Contains("putong"))
        {
			Vector3 pos = transform.position;
			// Most branches use base + level1 + level2 - 1. With a base of 3 and both levels at 1,
			// the damage is 4 and is shown as "-4"; with direnBooldZhi at 20 the bar loses 0.2.
			xueLiang.text = ("-" + (util.Instance.laoshu1Putong + GameManager.Instance.getPutong1Level1() + GameManager.Instance.getPutong1Level2()-1));//掉血数字
			tempObj = Instantiate(diaoXueWenZi, pos, Quaternion.identity) as GameObject;
			tempObj.transform.parent = util.Instance.tempRoot.transform;
			return (util.Instance.laoshu1Putong + GameManager.Instance.getPutong1Level1() + GameManager.Instance.getPutong1Level2()-1)/direnBooldZhi;
        }
        else if (obj.name.Contains("huoqiu"))
        {
			Vector3 pos = transform.position;
			// This branch and "bingfeng" add two GameManager values, with no base from
			// util.Instance and no -1 offset.
			xueLiang.text = ("-" + (GameManager.Instance.getHuluwaShangHai1()+GameManager.Instance.getHuluwaShangHai2()));
			tempObj = Instantiate(diaoXueWenZi, pos, Quaternion.identity) as GameObject;
			tempObj.transform.parent = util.Instance.tempRoot.transform;
			return (GameManager.Instance.getHuluwaShangHai1()+GameManager.Instance.getHuluwaShangHai2())/direnBooldZhi;
        }
        else if (obj.name.Contains("qiangli"))
        {
			Vector3 pos = transform.position;
			xueLiang.text = ("-" + (util.Instance.laoshu2Qiangli + GameManager.Instance.getQiangli2Level1() + GameManager.Instance.getQiangli2Level2()-1));//掉血数字
			tempObj = Instantiate(diaoXueWenZi, pos, Quaternion.identity) as GameObject;
			tempObj.transform.parent = util.Instance.tempRoot.transform;
			return (util.Instance.laoshu2Qiangli + GameManager.Instance.getQiangli2Level1() + GameManager.Instance.getQiangli2Level2()-1)/direnBooldZhi;
        }
        else if (obj.name.Contains("chaoji"))
        {
			Vector3 pos = transform.position;
			xueLiang.text = ("-" + (util.Instance.laoshu3Chaoji + GameManager.Instance.getChaoji3Level1() + GameManager.Instance.getChaoji3Level2()-1));//掉血数字
			tempObj = Instantiate(diaoXueWenZi, pos, Quaternion.identity) as GameObject;
			tempObj.transform.parent = util.Instance.tempRoot.transform;
			return (util.Instance.laoshu3Chaoji + GameManager.Instance.getChaoji3Level2() + GameManager.Instance.getChaoji3Level1()-1)/direnBooldZhi;
        }
        else if (obj.name.Contains("huoyu_1"))
        {
			Vector3 pos = transform.position;
			// The displayed damage is truncated to an int while the returned amount keeps its
			// fraction, and names containing "boss" get +0.1 instead of +0.2. With huoyu at 1.9
			// the text is "-2", a normal enemy loses 2.1 / direnBooldZhi and a boss loses 2.0 /
			// direnBooldZhi.
			xueLiang.text = ("-" + (int)(util.Instance.huoyu + 0.2f));
			tempObj = Instantiate(diaoXueWenZi, pos, Quaternion.identity) as GameObject;
			tempObj.transform.parent = util.Instance.tempRoot.transform;
			if (gameObject.name.Contains ("boss")) {
				return (util.Instance.huoyu + 0.1f) / direnBooldZhi;
			} else {
				return (util.Instance.huoyu + 0.2f) / direnBooldZhi;
			}
        }
        else if (obj.name.Contains("bingfeng"))
        {
			Vector3 pos = transform.position;
			xueLiang.text = ("-" + (GameManager.Instance.getXiaomonvShangHai1()+GameManager.Instance.getXiaomonvShangHai2()));//掉血数字
			tempObj = Instantiate(diaoXueWenZi, pos, Quaternion.identity) as GameObject;
			tempObj.transform.parent = util.Instance.tempRoot.transform;
			return (GameManager.Instance.getXiaomonvShangHai1()+GameManager.Instance.getXiaomonvShangHai2())/direnBooldZhi;
        }
        else if (obj.name.Contains("bing"))
        {
			Vector3 pos = transform.position;
			xueLiang.text = ("-" + (util.Instance.laoshu4Bing + GameManager.Instance.getBingdong5Level1() + GameManager.Instance.getBingdong5Level2()-1));//掉血数字
			tempObj = Instantiate(diaoXueWenZi, pos, Quaternion.identity) as GameObject;
			tempObj.transform.parent = util.Instance.tempRoot.transform;
			return (util.Instance.laoshu4Bing + GameManager.Instance.getBingdong5Level1() + GameManager.Instance.getBingdong5Level2()-1)/direnBooldZhi;
        }
	    else if (obj.name.Contains("dianMu"))
        {
			Vector3 pos = transform.position;
			xueLiang.text = ("-" + (util.Instance.laoshu5Shenmi + GameManager.Instance.getTesu4Level1() + GameManager.Instance.getTesu4Level2()-1));//掉血数字
			tempObj = Instantiate(diaoXueWenZi, pos, Quaternion.identity) as GameObject;
			tempObj.transform.parent = util.Instance.tempRoot.transform;
			return (util.Instance.laoshu5Shenmi + GameManager.Instance.getTesu4Level1() + GameManager.Instance.getTesu4Level2()-1)/direnBooldZhi;
        }
	    else if (obj.name.Contains("dian"))
        {
			Vector3 pos = transform.position;
			xueLiang.text = ("-" + (util.Instance.laoshu8Dian + GameManager.Instance.getShandian8Level1() + GameManager.Instance.getShandian8Level2()-1));//掉血数字
			tempObj = Instantiate(diaoXueWenZi, pos, Quaternion.identity) as GameObject;
			tempObj.transform.parent = util.Instance.tempRoot.transform;
			return (util.Instance.laoshu8Dian + GameManager.Instance.getShandian8Level1() + GameManager.Instance.getShandian8Level2()-1)/direnBooldZhi;
        }
		// A return of 0 makes the caller subtract nothing from the bar.
		return 0f;
	}
	/// <summary>
	/// Turns the star count saved for the selected level into a bonus, scales the bonus by the
	/// level's band, and adds it to a per-type base from util.Instance to give direnBooldZhi.
	/// </summary>
	private void init() {
		int starLevel = 1;
		// Star counts below 3 give stars + 1 and counts of 3 or more give 3, so the bonus starts
		// between 1 and 3; for example, 0 stars gives 1 and 2 stars give 3. A selected level
		// outside 1 to 40 keeps the default of 1.
		switch (GameManager.Instance.getSelectLevel())
		{
		case 1:
			if (GameManager.Instance.getLevel1Star () >= 3) {
				starLevel = 3;
			} else {
				starLevel = GameManager.Instance.getLevel1Star ()+1;
			}
			break;
		case 2:
			if (GameManager.Instance.getLevel2Star () >= 3) {
				starLevel = 3;
			} else {
				starLevel = GameManager.Instance.getLevel2Star () + 1;
			}
			break;
		case 3:
			if (GameManager.Instance.getLevel3Star () >= 3) {
				starLevel = 3;
			} else {
				starLevel = GameManager.Instance.getLevel3Star () + 1;
			}
			break;
		case 4:
			if (GameManager.Instance.getLevel4Star () >= 3) {
				starLevel = 3;
			} else {
				starLevel = GameManager.Instance.getLevel4Star () + 1;
			}
			break;
		case 5:
			if (GameManager.Instance.getLevel5Star () >= 3) {
				starLevel = 3;
			} else {
				starLevel = GameManager.Instance.getLevel5Star () + 1;
			}
			break;
		case 6:
			if (GameManager.Instance.getLevel6Star () >= 3) {
				starLevel = 3;
			} else {
				starLevel = GameManager.Instance.getLevel6Star () + 1;
			}
			break;
		case 7:
			if (GameManager.Instance.getLevel7Star () >= 3) {
				starLevel = 3;
			} else {
				starLevel = GameManager.Instance.getLevel7Star () + 1;
			}
			break;
		case 8:
			if (GameManager.Instance.getLevel8Star () >= 3) {
				starLevel = 3;
			} else {
				starLevel = GameManager.Instance.getLevel8Star () + 1;
			}
			break;
		case 9:
			if (GameManager.Instance.getLevel9Star () >= 3) {
				starLevel = 3;
			} else {
				starLevel = GameManager.Instance.getLevel9Star () + 1;
			}
			break;
		case 10:
			if (GameManager.Instance.getLevel10Star () >= 3) {
				starLevel = 3;
			} else {
				starLevel = GameManager.Instance.getLevel10Star () + 1;
			}
			break;
		case 11:
			if (GameManager.Instance.getLevel11Star () >= 3) {
				starLevel = 3;
			} else {
				starLevel = GameManager.Instance.getLevel11Star () + 1;
			}
			break;
		case 12:
			if (GameManager.Instance.getLevel12Star () >= 3) {
				starLevel = 3;
			} else {
				starLevel = GameManager.Instance.getLevel12Star () + 1;
			}
			break;
		case 13:
			if (GameManager.Instance.getLevel13Star () >= 3) {
				starLevel = 3;
			} else {
				starLevel = GameManager.Instance.getLevel13Star () + 1;
			}
			break;
		case 14:
			if (GameManager.Instance.getLevel14Star () >= 3) {
				starLevel = 3;
			} else {
				starLevel = GameManager.Instance.getLevel14Star () + 1;
			}
			break;
		case 15:
			if (GameManager.Instance.getLevel15Star () >= 3) {
				starLevel = 3;
			} else {
				starLevel = GameManager.Instance.getLevel15Star () + 1;
			}
			break;
		case 16:
			if (GameManager.Instance.getLevel16Star () >= 3) {
				starLevel = 3;
			} else {
				starLevel = GameManager.Instance.getLevel16Star () + 1;
			}
			break;
		case 17:
			if (GameManager.Instance.getLevel17Star () >= 3) {
				starLevel = 3;
			} else {
				starLevel = GameManager.Instance.getLevel17Star () + 1;
			}
			break;
		case 18:
			if (GameManager.Instance.getLevel18Star () >= 3) {
				starLevel = 3;
			} else {
				starLevel = GameManager.Instance.getLevel18Star () + 1;
			}
			break;
		case 19:
			if (GameManager.Instance.getLevel19Star () >= 3) {
				starLevel = 3;
			} else {
				starLevel = GameManager.Instance.getLevel19Star () + 1;
			}
			break;
		case 20:
			if (GameManager.Instance.getLevel20Star () >= 3) {
				starLevel = 3;
			} else {
				starLevel = GameManager.Instance.getLevel20Star () + 1;
			}
			break;
		case 21:
			if (GameManager.Instance.getLevel21Star () >= 3) {
				starLevel = 3;
			} else {
				starLevel = GameManager.Instance.getLevel21Star () + 1;
			}
			break;
		case 22:
			if (GameManager.Instance.getLevel22Star () >= 3) {
				starLevel = 3;
			} else {
				starLevel = GameManager.Instance.getLevel22Star () + 1;
			}
			break;
		case 23:
			if (GameManager.Instance.getLevel23Star () >= 3) {
				starLevel = 3;
			} else {
				starLevel = GameManager.Instance.getLevel23Star () + 1;
			}
			break;
		case 24:
			if (GameManager.Instance.getLevel24Star () >= 3) {
				starLevel = 3;
			} else {
				starLevel = GameManager.Instance.getLevel24Star () + 1;
			}
			break;
		case 25:
			if (GameManager.Instance.getLevel25Star () >= 3) {
				starLevel = 3;
			} else {
				starLevel = GameManager.Instance.getLevel25Star () + 1;
			}
			break;
		case 26:
			if (GameManager.Instance.getLevel26Star () >= 3) {
				starLevel = 3;
			} else {
				starLevel = GameManager.Instance.getLevel26Star () + 1;
			}
			break;
		case 27:
			if (GameManager.Instance.getLevel27Star () >= 3) {
				starLevel = 3;
			} else {
				starLevel = GameManager.Instance.getLevel27Star () + 1;
			}
			break;
		case 28:
			if (GameManager.Instance.getLevel28Star () >= 3) {
				starLevel = 3;
			} else {
				starLevel = GameManager.Instance.getLevel28Star () + 1;
			}
			break;
		case 29:
			if (GameManager.Instance.getLevel29Star () >= 3) {
				starLevel = 3;
			} else {
				starLevel = GameManager.Instance.getLevel29Star () + 1;
			}
			break;
		case 30:
			if (GameManager.Instance.getLevel30Star () >= 3) {
				starLevel = 3;
			} else {
				starLevel = GameManager.Instance.getLevel30Star () + 1;
			}
			break;
		case 31:
			if (GameManager.Instance.getLevel31Star () >= 3) {
				starLevel = 3;
			} else {
				starLevel = GameManager.Instance.getLevel31Star () + 1;
			}
			break;
		case 32:
			if (GameManager.Instance.getLevel32Star () >= 3) {
				starLevel = 3;
			} else {
				starLevel = GameManager.Instance.getLevel32Star () + 1;
			}
			break;
		case 33:
			if (GameManager.Instance.getLevel33Star () >= 3) {
				starLevel = 3;
			} else {
				starLevel = GameManager.Instance.getLevel33Star () + 1;
			}
			break;
		case 34:
			if (GameManager.Instance.getLevel34Star () >= 3) {
				starLevel = 3;
			} else {
				starLevel = GameManager.Instance.getLevel34Star () + 1;
			}
			break;
		case 35:
			if (GameManager.Instance.getLevel35Star () >= 3) {
				starLevel = 3;
			} else {
				starLevel = GameManager.Instance.getLevel35Star () + 1;
			}
			break;
		case 36:
			if (GameManager.Instance.getLevel36Star () >= 3) {
				starLevel = 3;
			} else {
				starLevel = GameManager.Instance.getLevel36Star () + 1;
			}
			break;
		case 37:
			if (GameManager.Instance.getLevel37Star () >= 3) {
				starLevel = 3;
			} else {
				starLevel = GameManager.Instance.getLevel37Star () + 1;
			}
			break;
		case 38:
			if (GameManager.Instance.getLevel38Star () >= 3) {
				starLevel = 3;
			} else {
				starLevel = GameManager.Instance.getLevel38Star () + 1;
			}
			break;
		case 39:
			if (GameManager.Instance.getLevel39Star () >= 3) {
				starLevel = 3;
			} else {
				starLevel = GameManager.Instance.getLevel39Star () + 1;
			}
			break;
		case 40:
			if (GameManager.Instance.getLevel40Star () >= 3) {
				starLevel = 3;
			} else {
				starLevel = GameManager.Instance.getLevel40Star () + 1;
			}
			break;
		default:
			break;
		}
		// Levels up to 8 multiply the bonus by 3 (3 to 9), levels 9 to 16 use ×15+10 (25 to 55)
		// and levels 17 to 20 use ×40+10 (50 to 130); above 20 the raw 1 to 3 is kept. Example:
		// level 12 with 1 star gives 2 × 15 + 10 = 40.
		if (GameManager.Instance.getSelectLevel() <= 8) {
			starLevel *= 3;
		} else if (GameManager.Instance.getSelectLevel() > 8 && GameManager.Instance.getSelectLevel() <= 16) {
			starLevel = starLevel*15+10;
		} else if (GameManager.Instance.getSelectLevel() > 16 && GameManager.Instance.getSelectLevel() <= 20) {
			starLevel = starLevel*40+10;
		}
		//进关卡就加判断小怪的星级
		if (gameObject.name.Contains ("Yazi")) {
			direnBooldZhi = util.Instance.diren1Yazi+starLevel;
		} 
		else if (gameObject.name.Contains ("xiong")) {
			direnBooldZhi = util.Instance.diren2Xiong+starLevel;
		}
			else if (gameObject.name.Contains ("Dujiao")) {
			direnBooldZhi = util.Instance.diren3Dujiaoshou+starLevel;
		}
			else if (gameObject.name.Contains ("Yezhu")) {
			direnBooldZhi = util.Instance.diren4Yezhu+starLevel;
		}
			else if (gameObject.name.Contains ("direnMogu_")) {
			direnBooldZhi = util.Instance.diren5Mogu+starLevel;
		}
			else if (gameObject.name.Contains ("houzi")) {
			direnBooldZhi = util.Instance.diren6Houzi+starLevel;
		}
			else if (gameObject.name.Contains ("direnShe")) {
			direnBooldZhi = util.Instance.diren7She+starLevel;
		}
			else if (gameObject.name.Contains ("boss1")) {
			direnBooldZhi = util.Instance.direnBoss1+starLevel;
		}
			else if (gameObject.name.Contains ("MoGuDa")) {
			direnBooldZhi = util.Instance.diren9MoGuDa+starLevel;
		}
			else if (gameObject.name.Contains ("QiE_")) {
			direnBooldZhi = util.Instance.diren10QiE+starLevel;
		}
			else if (gameObject.name.Contains ("NaoZhong")) {
			direnBooldZhi = util.Instance.diren11NaoZhong+starLevel;
		}
			else if (gameObject.name.Contains ("Gou")) {
			direnBooldZhi = util.Instance.diren12Gou+starLevel;
		}
			else if (gameObject.name.Contains ("direnZhu") && !gameObject.name.Contains ("direnZhuangJiaYouLing")) {
			direnBooldZhi = util.Instance.diren13Zhu+starLevel;
		}
			else if (gameObject.name.Contains ("Lang")) {
			direnBooldZhi = util.Instance.diren14Lang+starLevel;
		}
			else if (gameObject.name.Contains ("QiEKuijia")) {
			direnBooldZhi = util.Instance.diren15QiEKuiJia+starLevel;
		}
			else if (gameObject.name.Contains ("boss2")) {
			direnBooldZhi = util.Instance.direnBoss2+starLevel;
		}
			else if (gameObject.name.Contains ("direnYouLing")) {
			direnBooldZhi = util.Instance.diren17YouLing+starLevel;
		}
			else if (gameObject.name.Contains ("Niao")) {
			direnBooldZhi = util.Instance.diren18Niao+starLevel;
		}
			else if (gameObject.name.Contains ("DaYouLing")) {
			direnBooldZhi = util.Instance.diren19DaYouLing+starLevel;
		}
			else if (gameObject.name.Contains ("HeiYouLing")) {
			direnBooldZhi = util.Instance.diren20HeiYouLing+starLevel;
		}
			else if (gameObject.name.Contains ("direnHeiTieZhu")) {
			direnBooldZhi = util.Instance.diren21TieZhu+starLevel;
		}
			else if (gameObject.name.Contains ("boss3")) {
			direnBooldZhi = util.Instance.direnBoss3+starLevel;
		}
			else if (gameObject.name.Contains ("direnTuDou")) {
			direnBooldZhi = util.Instance.diren25Tudou+starLevel;
		}
			else if (gameObject.name.Contains ("direnTuTu")) {
			direnBooldZhi = util.Instance.diren26TuTu+starLevel;
		}
			else if (gameObject.name.Contains ("direnMengNiu")) {
			direnBooldZhi = util.Instance.diren27MengNiu+starLevel;
		}
			else if (gameObject.name.Contains ("direnQimaXiong")) {
			direnBooldZhi = util.Instance.diren28QimaXiong+starLevel;
		}
			else if (gameObject.name.Contains ("direnLanSe")) {
			direnBooldZhi = util.Instance.diren29LanSe+starLevel;
		}
			else if (gameObject.name.Contains ("direnPiao")) {
			direnBooldZhi = util.Instance.diren30Piao+starLevel;
		}
			else if (gameObject.name.Contains ("direnHongSe")) {
			direnBooldZhi = util.Instance.diren31HongSe+starLevel;
		}
			else if (gameObject.name.Contains ("boss4")) {
			direnBooldZhi = util.Instance.direnBoss4+starLevel;
		}
			else if (gameObject.name.Contains ("direnWaiXingRen")) {
			direnBooldZhi = util.Instance.diren33WaiXingRen+starLevel;
		}
			else if (gameObject.name.Contains ("direnHeiHeMa")) {
			direnBooldZhi = util.Instance.diren34HeiHeMa+starLevel;
		}
			else if (gameObject.name.Contains ("direnShangZhong")) {
			direnBooldZhi = util.Instance.diren35ShangZhong+starLevel;
		}
			else if (gameObject.name.Contains ("direnHeiLong")) {
			direnBooldZhi = util.Instance.diren36HeiLong+starLevel;
		}
			else if (gameObject.name.Contains ("direnHeiErMo")) {
			direnBooldZhi = util.Instance.diren37HeiErMo+starLevel;
		}
			else if (gameObject.name.Contains ("direnZhuangJiaYouLing")) {
			direnBooldZhi = util.Instance.diren38ZhuangJiaYouLing+starLevel;
		}
			else if (gameObject.name.Contains ("direnJingCha")) {
			direnBooldZhi = util.Instance.diren39JingCha+starLevel;
		}
			else if (gameObject.name.Contains ("boss5")) {
			direnBooldZhi = util.Instance.direnBoss5+starLevel;
		}
		else {//防止调锚点到了 一些小型的东西
			direnBooldZhi = 0.0001f;
		}
	}
}
