// Stand-in for iTween (a tween library for Unity), with only the members the game's scripts call. As
// iTween does, a tween is a component on the moved object that brings its position or scale to the
// target over the time given, frame by frame on scaled time (linearly, whatever the ease type).
using System.Collections;
using UnityEngine;

public class iTween : MonoBehaviour
{
    public enum EaseType
    {
        spring,
    }

    bool isScale;
    Vector3 from;
    Vector3 to;
    float duration;
    float elapsed;

    public static void MoveTo(GameObject target, Vector3 position, float time)
    {
        Launch(target, false, target.transform.position, position, time);
    }

    // Called every frame: moves the object a frame's share of the way towards the target.
    public static void MoveUpdate(GameObject target, Vector3 position, float time)
    {
        float share = time <= 0 ? 1 : Mathf.Clamp(Time.deltaTime / time, 0, 1);
        target.transform.position = target.transform.position + (position - target.transform.position) * share;
    }

    public static void ScaleTo(GameObject target, Hashtable args)
    {
        Vector3 scale = target.transform.localScale;
        if (args.Contains("x"))
        {
            scale.x = (float)args["x"];
        }
        if (args.Contains("y"))
        {
            scale.y = (float)args["y"];
        }
        if (args.Contains("scale"))
        {
            scale = (Vector3)args["scale"];
        }
        Launch(target, true, target.transform.localScale, scale, (float)args["time"]);
    }

    static void Launch(GameObject target, bool isScale, Vector3 from, Vector3 to, float time)
    {
        iTween tween = target.AddComponent<iTween>();
        tween.isScale = isScale;
        tween.from = from;
        tween.to = to;
        tween.duration = time;
    }

    void Update()
    {
        elapsed += Time.deltaTime;
        float t = duration <= 0 ? 1 : Mathf.Clamp(elapsed / duration, 0, 1);
        Vector3 value = from + (to - from) * t;
        if (isScale)
        {
            transform.localScale = value;
        }
        else
        {
            transform.position = value;
        }
        if (t >= 1)
        {
            Destroy(this);
        }
    }
}
