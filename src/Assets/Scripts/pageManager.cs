/*
 * Home-screen controller reached through instance: it hides pages, shows the home page, and turns
 * the button colliders and the text objects on or off in groups. Each group method walks its
 * inspector array, so a null array or a null entry throws.
 */
using UnityEngine;

/// <summary>
/// 主界面的所有页面，按钮的碰撞器和文字
/// </summary>
public class pageManager : MonoBehaviour {

	public static pageManager instance;

	public GameObject[] allPage;
	public GameObject homePage;
	public Collider[] allCollider;
	public GameObject[] allWenzi;
	public GameObject[] mapWenzi;

	void Awake () {
		instance = this;
	}

	//关闭除了page以外的所有页面
	public void closeAllPage(GameObject page)
	{
		foreach(GameObject go in allPage)
		{
			// The page passed in keeps its current state; passing null hides every page.
			if(go != page)
			{
				go.SetActive(false);
			}
		}
	}

	public void showHomePage()
	{
		homePage.SetActive(true);
	}

	public void closeAllCollider()
	{
		setCollider(false);
	}

	public void openAllCollider()
	{
		setCollider(true);
	}

	public void closeAllWenzi()
	{
		setActive(allWenzi, false);
	}

	public void openAllWenzi()
	{
		setActive(allWenzi, true);
	}

	public void closeMapText()
	{
		setActive(mapWenzi, false);
	}

	public void openMapText()
	{
		setActive(mapWenzi, true);
	}

	void setCollider(bool enabled)
	{
		foreach(Collider c in allCollider)
		{
			c.enabled = enabled;
		}
	}

	void setActive(GameObject[] objs, bool active)
	{
		foreach(GameObject go in objs)
		{
			go.SetActive(active);
		}
	}
}
