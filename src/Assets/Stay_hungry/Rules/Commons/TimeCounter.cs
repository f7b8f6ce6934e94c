/*
 * Measures elapsed wall-clock time as DateTime.Now minus all time spent paused, and shows it with
 * three decimals on an optional label. A default DateTime in startTime, finishedTime or pausedTime
 * means that moment has not been set.
 */
using UnityEngine;
using System;

public class TimeCounter : MonoBehaviour
{

    DateTime startTime;

    double pausedSeconds;

    DateTime finishedTime;

    DateTime pausedTime;


    // 计时，在UILabel上面显示	
    public UILabel label;


    // 程序运行时可以计时
    public bool countOnStart;



    static TimeCounter myInstance;
    /// <summary>
    /// Found lazily with FindObjectOfType on first access and cached; Awake does not register the
    /// instance.
    /// </summary>
    public static TimeCounter Instance
    {
        get
        {
            if (myInstance == null)
            {
                myInstance = FindObjectOfType(typeof(TimeCounter)) as TimeCounter;
            }

            return myInstance;
        }
    }


    void Awake()
    {
        this.Reset();
    }

    void Start()
    {
        if (this.countOnStart)
        {
            this.StartCount();
        }
    }

    /// <summary>
    /// Unity also calls a method named Reset in the editor when the component is reset.
    /// </summary>
    void Reset()
    {
        this.startTime = new DateTime();
        this.pausedSeconds = 0;
        this.finishedTime = new DateTime();
        this.pausedTime = new DateTime();
    }

    void Update()
    {

        // GetKey stays true while Pause is held, but PauseCount records only the first frame; on
        // release GetKey is false, so the else branch reaches GetKeyUp.
        if (Input.GetKey(KeyCode.Pause))
        {
            this.PauseCount();
        }
        else if (Input.GetKeyUp(KeyCode.Pause))
        {
            this.ContinueCount();
        }


        if (this.label == null)
        {
            return;
        }

        // While paused the label is not refreshed, so it keeps the time from the last unpaused
        // frame.
        if (this.pausedTime == new DateTime())
        {
            this.UpdateLabel();
        }
    }

    void UpdateLabel()
    {
        label.text = this.GetTimeSpanString() + "\"";
    }

    public void StartCount()
    {
        this.Reset();

        this.startTime = DateTime.Now;
    }

    public void FinishCount()
    {
        this.finishedTime = DateTime.Now;

        this.UpdateLabel();
    }

    [ContextMenu("pause")]
    public void PauseCount()
    {
        if (this.pausedTime == new DateTime())
        {
            this.pausedTime = DateTime.Now;
        }
    }

    [ContextMenu("continue")]
    public void ContinueCount()
    {
        if (this.pausedTime != new DateTime())
        {
            // Example: paused at 10 s and continued at 13 s adds 3 to pausedSeconds.
            this.pausedSeconds = this.pausedSeconds + (DateTime.Now - this.pausedTime).TotalSeconds;

            this.pausedTime = new DateTime();
        }
    }

    public float GetTimeSpan()
    {
        if (this.startTime == new DateTime())
        {
            return 0;
        }

        DateTime finished = new DateTime();

        if (this.finishedTime == new DateTime())
        {
            finished = DateTime.Now;
        }
        else
        {
            finished = this.finishedTime;
        }

        // Example: started 20 s ago with 3 s paused gives 17, shown as 17.000.
        return (float)((finished - this.startTime).TotalSeconds - this.pausedSeconds);
    }

    public string GetTimeSpanString()
    {
        return string.Format("{0:0.000}", this.GetTimeSpan());
    }
}
