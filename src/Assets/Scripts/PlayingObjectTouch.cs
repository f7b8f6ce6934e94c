using UnityEngine;

/// <summary>
/// 放下的老鼠，isGo为false时不再行动
/// </summary>
public class PlayingObjectTouch : MonoBehaviour {

	/// <summary>
	/// Set false by xiaoHuiLaoShu on a hit; never reset here.
	/// </summary>
	public bool isGo = true;
}
