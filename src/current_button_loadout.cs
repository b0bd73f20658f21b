/*
 * Resets Stuff's purchase, inventory-selection and video armour repair flags. It clears
 * loadout_script's checked flag, sets its back target to Panel_buttons and clears back_button_set.
 * It also deactivates all three store objects.
 */
using System;
using UnityEngine;

[Serializable]
public class current_button_loadout : MonoBehaviour
{
	public loadout_switch_inventory_ZO loadout_script;

	public GameObject store_armor;

	public GameObject store_equipment;

	public GameObject store_guns;

	public current_button_loadout()
	{
	}

	public virtual void OnClick()
	{
		Stuff.equip_purchase = false;
		Stuff.inventory_slot = "no_inventory";
		Stuff.inventory_button_clicked = false;
		Stuff.inventory_item_selected = false;
		loadout_script.loadout_checked = false;
		loadout_script.store_back_button = "Panel_buttons";
		loadout_script.back_button_set = false;
		store_armor.SetActiveRecursively(false);
		store_equipment.SetActiveRecursively(false);
		store_guns.SetActiveRecursively(false);
		Stuff.video_repair_armor = false;
		Stuff.vidrepair_armor_complete = false;
	}

	public virtual void Main()
	{
	}
}
