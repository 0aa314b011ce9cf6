/*
 * Loads the main_menu scene when this object's GUITexture is tapped or clicked.
 */
using System;
using UnityEngine;

[Serializable]
public class anamenuyadon : MonoBehaviour
{
	public virtual void Update()
	{
		// On these two platforms only touches that begin on the texture count; every other
		// platform uses a left mouse click on it.
		if ((Application.platform == RuntimePlatform.Android) || (Application.platform == RuntimePlatform.IPhonePlayer))
		{
			int touchcount = 0;
			Touch[] touches = Input.touches;
			for (; touchcount < touches.Length; touchcount++)
			{
				if (GetComponent<GUITexture>().HitTest(touches[touchcount].position) && touches[touchcount].phase == TouchPhase.Began)
				{
					Application.LoadLevel("main_menu");
				}
			}
		}
		else if (Input.GetMouseButtonDown(0) && GetComponent<GUITexture>().HitTest(Input.mousePosition))
		{
			Application.LoadLevel("main_menu");
		}
	}

	public virtual void Main()
	{
	}
}
