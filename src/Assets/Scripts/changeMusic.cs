/*
 * Flips the music setting in GameManager on click and greys the sprite when music is off. It then
 * starts or stops thumeMusic to match the new value.
 */
using UnityEngine;

public class changeMusic : MonoBehaviour {
	public AudioSource thumeMusic;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	
    /// <summary>
    /// Read after the toggle, so Play runs when music was just switched on and Stop when it was
    /// switched off.
    /// </summary>
    private bool isPlay()
    {
        if(GameManager.Instance.getIsOpenMusic())
        {
            return true;
        }
        return false;
    }
	private void OnClick()
	{
        soundManager.instance.playOnclickSound();
		if(GameManager.Instance.getIsOpenMusic())
		{
			GameManager.Instance.setIsOpenMusic(false);
			gameObject.GetComponent<SpriteRenderer>().color=new Vector4(0.6f,0.6f,0.6f,1f);
		}else{
			GameManager.Instance.setIsOpenMusic(true);
			gameObject.GetComponent<SpriteRenderer>().color=Color.white;
		}
		if(isPlay())
		{
			thumeMusic.Play();
		}else{
			thumeMusic.Stop();
		}
	}
}
