/*
 * Selects "buttontop_smallguns" as the current button, sets the back target to Panel_buttons, and
 * clears back_button_set and both video armour repair flags.
 */
using System;
using UnityEngine;

[Serializable]
public class current_button_store : MonoBehaviour
{
	public current_button_store()
	{
	}

	public virtual void OnClick()
	{
		Stuff.current_button = "buttontop_smallguns";
		Stuff.switched_button = true;
		Stuff.store_back_button = "Panel_buttons";
		Stuff.back_button_set = false;
		Stuff.video_repair_armor = false;
		Stuff.vidrepair_armor_complete = false;
	}

	public virtual void Main()
	{
	}
}
