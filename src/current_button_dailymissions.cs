/*
 * Only raises Stuff.switched_button; Stuff.current_button is left as it was.
 */
using System;
using UnityEngine;

[Serializable]
public class current_button_dailymissions : MonoBehaviour
{
	public current_button_dailymissions()
	{
	}

	public virtual void OnClick()
	{
		Stuff.switched_button = true;
	}

	public virtual void Main()
	{
	}
}
