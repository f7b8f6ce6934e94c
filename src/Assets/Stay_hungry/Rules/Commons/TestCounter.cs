/*
 * Draws four on-screen buttons that call StartCount, FinishCount, PauseCount and ContinueCount on
 * the assigned TimeCounter, for driving it by hand.
 */
using UnityEngine;

public class TestCounter : MonoBehaviour
{

    /// <summary>
    /// Must be assigned; if it is null, any button click throws.
    /// </summary>
    public TimeCounter counter;

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

    void OnGUI()
    {
        if (GUI.Button(new Rect(10, 10, 100, 30), "开始"))
        {
            this.counter.StartCount();
        }

        if (GUI.Button(new Rect(10, 40, 100, 30), "结束"))
        {
            this.counter.FinishCount();
        }

        if (GUI.Button(new Rect(10, 70, 100, 30), "暂停"))
        {
            this.counter.PauseCount();
        }

        if (GUI.Button(new Rect(10, 100, 100, 30), "继续"))
        {
            this.counter.ContinueCount();
        }
    }
}
