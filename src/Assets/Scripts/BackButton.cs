/*
 * Clicking this object's collider loads the scene at build index 0.
 */
using UnityEngine;

public class BackButton : MonoBehaviour
{

	void Start()
	{

	}

	void OnMouseDown()
	{
		Application.LoadLevel(0);
	}
}
