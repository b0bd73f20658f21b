/*
 * Loads the scene named IABTestScene when this object receives an OnClick message.
 */
using System;
using UnityEngine;

[Serializable]
public class test_scene_IAB : MonoBehaviour
{
	public virtual void OnClick()
	{
		Application.LoadLevel("IABTestScene");
	}

	public virtual void Main()
	{
	}
}
