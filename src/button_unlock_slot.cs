using System;
using UnityEngine;

/// <summary>
/// A locked loadout slot ("Select Weapon 2 LOCK", "Tech 3 LOCK"...): a click opens the slot's
/// unlock prompt, named by this object's name.
/// </summary>
[Serializable]
public class button_unlock_slot : MonoBehaviour
{
	public loadout_switch_inventory_ZO loadout_script;

	public virtual void OnClick()
	{
		loadout_script.UnlockSlot(name);
	}
}
