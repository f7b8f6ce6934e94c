/*
 * Handles a click on a purchase button. It reads an integer from the start of the GameObject's
 * name and plays the click sound. It then asks the current Android activity to run the Java method
 * matching that number. Only 20, 45, 70, 100 and 150 lead to a call; any other number just plays
 * the sound.
 */
using UnityEngine;

public class addZuanShi : MonoBehaviour {
    private string url;
    private WWW www;
	
	void Start () {
	
	}
	
	void Update () {
	
	}
	private void OnClick() {
        // Example: a name of "45-button" splits at the first hyphen to "45", so p is 45. A leading
        // part that is not an integer makes int.Parse throw before the sound plays.
        int p = int.Parse(gameObject.name.Split('-')[0]);
        soundManager.instance.playOnclickSound();

        if (p == 20)
        {
            // Reaches the running activity through the static UnityPlayer.currentActivity field.
            // The using blocks dispose both Java references after the call, and the whole step
            // depends on running in the Android player.
            using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
            {
                using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity"))
                {
                    // Passes the string "test" to the activity method baoshi20; the other branches
                    // differ only in the method name's number.
                    jo.Call("baoshi20", "test");
                 }
            }
        } else if (p == 45)
        {
            using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
            {
                using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity"))
                {
                    jo.Call("baoshi45", "test");
                }
            }
        } else if (p == 70)
        {
            using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
            {
                using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity"))
                {
                    jo.Call("baoshi70", "test");
                }
            }
        } else if (p == 100)
        {
            using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
            {
                using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity"))
                {
                    jo.Call("baoshi100", "test");
                }
            }
        }else if (p == 150)
         {
            using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
            {
                using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity"))
                {
                    jo.Call("baoshi150", "test");
                }
            }
        }
    }
}
