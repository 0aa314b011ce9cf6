/*
 * Acts as a hold button. A touch beginning on this GUITexture sets the static durum to 1, shows
 * elfrenion and activates far, and a touch ending on it reverses all three.
 */
using System;
using UnityEngine;

[Serializable]
public class elfreni : MonoBehaviour
{
	public Texture2D elfrenion;

	public Texture2D elfrenioff;

	public GameObject far;

	[NonSerialized]
	public static int durum;

	public virtual void Start()
	{
		// durum is static and outlives scene loads, so it is reset here.
		elfreni.durum = 0;
	}

	public virtual void Update()
	{
		int touchcount = 0;
		Touch[] touches = Input.touches;
		for (; touchcount < touches.Length; touchcount++)
		{
			if (GetComponent<GUITexture>().HitTest(touches[touchcount].position) && touches[touchcount].phase == TouchPhase.Began)
			{
				elfreni.durum = 1;
				GetComponent<GUITexture>().texture = elfrenion;
				far.active = true;
			}
			else if (GetComponent<GUITexture>().HitTest(touches[touchcount].position) && touches[touchcount].phase == TouchPhase.Ended)
			{
				elfreni.durum = 0;
				GetComponent<GUITexture>().texture = elfrenioff;
				far.active = false;
			}
		}
	}

	public virtual void Main()
	{
	}
}
