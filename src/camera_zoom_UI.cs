/*
 * Sets the camera's orthographic size once at Start from the screen width: 1.1 below 500 pixels,
 * 1.05 above 1200, otherwise 1.
 */
using System;
using UnityEngine;

[Serializable]
public class camera_zoom_UI : MonoBehaviour
{
	public Camera cam;

	public camera_zoom_UI()
	{
	}

	public virtual void Awake()
	{
		cam = gameObject.camera;
	}

	public virtual void Start()
	{
		if (Screen.width < 500)
		{
			cam.orthographicSize = 1.1f;
		}
		else if (Screen.width > 1200)
		{
			cam.orthographicSize = 1.05f;
		}
		else
		{
			cam.orthographicSize = 1f;
		}
	}

	public virtual void Main()
	{
	}
}
