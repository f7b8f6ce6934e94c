// Stand-in for NGUI's widgets (UILabel, UISlider), with only the members the game's scripts use.
// NGUI's event system is the host's part: a tap is SendMessage("OnClick"), a press SendMessage("OnPress", down).
using UnityEngine;

public class UILabel : MonoBehaviour
{
    public string text = "";
}

public class UISlider : MonoBehaviour
{
    public float sliderValue;
}
