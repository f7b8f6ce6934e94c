using UnityEngine;

public class destoryJinBi : MonoBehaviour {
    private int tempValue;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    /// <summary>
    /// Each coin touched adds one to this level's count and is removed.
    /// </summary>
    private void OnTriggerEnter2D(Collider2D obj)
    {
        if (obj.tag=="jinbi")
        {
            soundManager.instance.playChiJinBiSound();
            GameManager.Instance.addLevelJinbiShuliang(1);
            Destroy(obj.gameObject);
        }
    }
}
