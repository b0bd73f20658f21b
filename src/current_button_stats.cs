/*
 * Selects "button_stats" as the current button, flags the switch and sets Stuff.check_missions.
 */
using System;
using UnityEngine;

[Serializable]
public class current_button_stats : MonoBehaviour
{
	public current_button_stats()
	{
	}

	public virtual void OnClick()
	{
		Stuff.current_button = "button_stats";
		Stuff.switched_button = true;
		Stuff.check_missions = true;
	}

	public virtual void Main()
	{
	}
}
