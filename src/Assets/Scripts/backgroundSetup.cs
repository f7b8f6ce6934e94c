using UnityEngine;

public class backgroundSetup : MonoBehaviour {

	// Use this for initialization
	void Start () {
        // Colliders stay off while this background is active and are restored when it is disabled.
        pageManager.instance.closeAllCollider();
	}
	
	// Update is called once per frame
	void Update () {
	
	}
    /// <summary>
    /// Runs on every re-enable, not only the first activation.
    /// </summary>
    void OnEnable()
    {
        pageManager.instance.closeAllCollider();
    }
    void OnDisable()
    {
        pageManager.instance.openAllCollider();
    }
}
