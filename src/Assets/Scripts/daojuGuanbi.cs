using UnityEngine;
//关闭道具界面
public class daojuGuanbi : MonoBehaviour {
	public GameObject[] maps;
	public GameObject[] daojuGuanBi;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// daojuGuanBi is indexed in parallel with maps and must be at least as long. Buttons are
		// only switched on here, never off.
		for(int i=0;i<maps.Length;i++){
			if(maps[i].activeSelf){
				daojuGuanBi[i].SetActive(true);
			}
		}
	}
	/// <summary>
	/// Colliders and map text stay off while this panel is open.
	/// </summary>
	void OnEnable(){
		pageManager.instance.closeAllCollider();
		pageManager.instance.closeMapText();
	}
	void OnDisable(){
		pageManager.instance.openAllCollider();
		pageManager.instance.openMapText();
	}
}
