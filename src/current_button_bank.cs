/*
 * Marks the bank as the current button, flags the switch, sets the store's back target to
 * Panel_buttons and clears back_button_set.
 */
using System;
using UnityEngine;

[Serializable]
public class current_button_bank : MonoBehaviour
{
	public current_button_bank()
	{
	}

	public virtual void OnClick()
	{
		Stuff.current_button = "button_bank";
		Stuff.switched_button = true;
		Stuff.store_back_button = "Panel_buttons";
		Stuff.back_button_set = false;
	}

	public virtual void Main()
	{
	}
}
