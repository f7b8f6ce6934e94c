/*
 * Pickup object that, after touching a collider named "super", stops its physics motion. From then
 * on it follows the target transform each frame through iTween smoothing. setSuperFlag lets other
 * code turn this following on or off directly.
 */
using UnityEngine;

public class prop_super : MonoBehaviour {

	public GameObject feitianEffect;
	private Animator feitianObj_animator;
	private Animator feitianEffect_animator;
	
	public Transform target;
	public float smoothTime;
	
	private bool superFlag = false;
	
	private static prop_super myInstance;
	
	public static prop_super Instance
	{
		get
		{
			if (myInstance == null)
			{
				myInstance = FindObjectOfType(typeof(prop_super)) as prop_super;
			}
			
			return myInstance;
		}
	}
	
	public void setSuperFlag(bool flag)
	{
		this.superFlag = flag;
	}
	
	// Use this for initialization
	void Start () 
	{
		
	}
	void Awake () {
		feitianEffect_animator = feitianEffect.GetComponent<Animator>();
	}
	// Update is called once per frame
	void Update () 
	{
		if(this.superFlag == true)
		{
			// z is fixed at 0, so the follow stays in the 2D plane whatever the target's depth.
			iTween.MoveUpdate(this.gameObject,new Vector3(target.transform.position.x,target.transform.position.y,0),smoothTime);
		}
	}
	void OnTriggerEnter2D(Collider2D obj)
	{
		if(obj.name == "super")
		{
			superFlag = true;
			// Clearing velocity and gravity stops physics from pulling the object away while
			// Update steers it toward the target.
			this.gameObject.rigidbody2D.velocity = new Vector2(0,0);
			this.gameObject.GetComponent<Rigidbody2D>().gravityScale = 0;
		}
	}
}
