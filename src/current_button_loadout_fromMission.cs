/*
 * Works like the plain loadout button, but the back target is Panel_mission and
 * inventory_button_clicked is set to true; equip_purchase, inventory_item_selected and the video
 * repair flags stay as they were.
 */
using System;
using UnityEngine;

[Serializable]
public class current_button_loadout_fromMission : MonoBehaviour
{
	public loadout_switch_inventory_ZO loadout_script;

	public GameObject store_armor;

	public GameObject store_equipment;

	public GameObject store_guns;

	public current_button_loadout_fromMission()
	{
	}

	public virtual void OnClick()
	{
		Stuff.inventory_slot = "no_inventory";
		Stuff.inventory_button_clicked = true;
		loadout_script.loadout_checked = false;
		loadout_script.store_back_button = "Panel_mission";
		loadout_script.back_button_set = false;
		store_armor.SetActiveRecursively(false);
		store_equipment.SetActiveRecursively(false);
		store_guns.SetActiveRecursively(false);
	}

	public virtual void Main()
	{
	}
}
