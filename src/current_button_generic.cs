/*
 * Uses this GameObject's own name as Stuff.current_button, so renaming the object changes the
 * value that is set.
 */
using System;
using UnityEngine;

[Serializable]
public class current_button_generic : MonoBehaviour
{
	public current_button_generic()
	{
	}

	public virtual void OnClick()
	{
		Stuff.current_button = name;
		Stuff.switched_button = true;
	}

	public virtual void Main()
	{
	}
}
