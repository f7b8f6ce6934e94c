using UnityEngine;

public class birdsetup : MonoBehaviour {
    public GameObject[] elements;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
    /// <summary>
    /// Every element needs a Renderer, otherwise the loop throws.
    /// </summary>
    private void settingFalse()
    {
        foreach (GameObject obj in elements)
        {
            obj.renderer.enabled = false;
        }
    }
    private void settingTrue()
    {
        foreach (GameObject obj in elements)
        {
            obj.renderer.enabled = true;
        }
    }
}
