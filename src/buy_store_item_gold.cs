/*
 * Opens the gold purchase confirmation. The grandparent's name picks one of three stores:
 * "Group_guns", "Group_armor" or "Panel_store_equipment". That store's database supplies the two
 * encoded gold prices copied into Stuff, and for armour and equipment also the selected item. When
 * the prices agree, they are compared with the two gold entries in Stuff.mg_bin_array. The dialog
 * shows either the price under a buy or unlock line with yes and no buttons, or the not-enough
 * message with add-money and okay buttons. buy_yes_gun_gold repeats the same checks before it
 * charges.
 */
using System;
using UnityEngine;

[Serializable]
public class buy_store_item_gold : MonoBehaviour
{
	public GameObject buy_screen;

	public UILabel buy_screen_text;

	public UILabel buy_screen_price;

	public DUU_store_database_guns database_store_guns;

	public DUU_store_database_armor database_store_armor;

	public DUU_store_database_equipment database_store_equipment;

	public GameObject button_addmoney;

	public GameObject button_buy_yes;

	public GameObject button_buy_no;

	public GameObject button_okay;

	public bool tech_item;

	private GameObject parent_object;

	public GameObject store_object;

	public buy_store_item_gold()
	{
	}

	public virtual void Awake()
	{
		parent_object = ((Component)((Component)transform).transform.parent).gameObject;
		// Unlike the coin version, store_object is always replaced by the grandparent, so an
		// Inspector value is not kept.
		store_object = ((Component)parent_object.transform.parent).gameObject;
	}

	public virtual void Start()
	{
		// Only the label gets a fallback here; the databases are looked up in OnEnable and
		// OnClick, for the active group alone.
		if (!(UnityEngine.Object)(object)buy_screen_text)
		{
			buy_screen_text = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_buy_confirmation_gold/Label_text").GetComponent(typeof(UILabel)) as UILabel;
		}
	}

	public virtual void OnEnable()
	{
		string name = ((UnityEngine.Object)store_object).name;
		if (name == "Group_guns")
		{
			if (!(UnityEngine.Object)(object)database_store_guns)
			{
				database_store_guns = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_all/UIPanel_store_window/Centered Item Highlight/slider_ray_shoot").GetComponent(typeof(DUU_store_database_guns)) as DUU_store_database_guns;
			}
		}
		else if (name == "Group_armor")
		{
			if (!(UnityEngine.Object)(object)database_store_armor)
			{
				database_store_armor = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_armor/UIPanel_store_window/Centered Item Highlight/slider_ray_shoot").GetComponent(typeof(DUU_store_database_armor)) as DUU_store_database_armor;
			}
		}
		else if (name == "Panel_store_equipment" && !(UnityEngine.Object)(object)database_store_equipment)
		{
			database_store_equipment = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_equipment/UIPanel_store_window/Centered Item Highlight/slider_ray_shoot").GetComponent(typeof(DUU_store_database_equipment)) as DUU_store_database_equipment;
		}
	}

	public virtual void OnClick()
	{
		string name = ((UnityEngine.Object)store_object).name;
		// OnClick repeats the lookup so a database still empty after OnEnable is found before its
		// fields are read.
		if (name == "Group_guns")
		{
			if (!(UnityEngine.Object)(object)database_store_guns)
			{
				database_store_guns = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_all/UIPanel_store_window/Centered Item Highlight/slider_ray_shoot").GetComponent(typeof(DUU_store_database_guns)) as DUU_store_database_guns;
			}
		}
		else if (name == "Group_armor")
		{
			if (!(UnityEngine.Object)(object)database_store_armor)
			{
				database_store_armor = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_armor/UIPanel_store_window/Centered Item Highlight/slider_ray_shoot").GetComponent(typeof(DUU_store_database_armor)) as DUU_store_database_armor;
			}
		}
		else if (name == "Panel_store_equipment" && !(UnityEngine.Object)(object)database_store_equipment)
		{
			database_store_equipment = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_equipment/UIPanel_store_window/Centered Item Highlight/slider_ray_shoot").GetComponent(typeof(DUU_store_database_equipment)) as DUU_store_database_equipment;
		}
		// For guns, the gun store's ray has already set selected_item.
		string name2 = ((UnityEngine.Object)store_object).name;
		// An unmatched name leaves Stuff's earlier prices, selection and store name in place, and
		// the checks below run on them.
		if (name2 == "Group_guns")
		{
			Stuff.item_lux = database_store_guns.lux;
			Stuff.item_na = database_store_guns.na;
			Stuff.store_name = "Panel_store_guns";
		}
		else if (name2 == "Group_armor")
		{
			Stuff.item_lux = database_store_armor.lux;
			Stuff.item_na = database_store_armor.na;
			Stuff.selected_item = database_store_armor.selected_item;
			Stuff.store_name = "Panel_store_armor";
		}
		else if (name2 == "Panel_store_equipment")
		{
			Stuff.item_lux = database_store_equipment.lux;
			Stuff.item_na = database_store_equipment.na;
			Stuff.selected_item = database_store_equipment.selected_item;
			Stuff.store_name = "Panel_store_equipment";
		}
		// Example: item_lux 9016 gives 9016 / 7 - 1188 = 100, and item_na 7389 gives 7389 / 3 -
		// 2363 = 100, so they agree. If they differ, no dialog opens.
		if (Stuff.item_lux / 7 - 1188 == Stuff.item_na / 3 - 2363)
		{
			// Both decoded gold entries must cover the price, equality included; mg_bin_array[7]
			// of 15342 gives 15342 / 6 - 1457 = 1100, enough for a price of 100.
			if (Stuff.item_lux / 7 - 1188 <= Stuff.mg_bin_array[7] / 6 - 1457 && Stuff.item_na / 3 - 2363 <= (Stuff.mg_bin_array[10] - 2763) / 13)
			{
				buy_screen.SetActiveRecursively(true);
				if (((UnityEngine.Object)store_object).name == "Panel_store_equipment")
				{
					// Stuff.item_name is not set in this class; it follows the localized line
					// after two spaces.
					buy_screen_text.text = Language.Get("STORE_BUY") + "  " + Stuff.item_name;
				}
				else
				{
					buy_screen_text.text = Language.Get("STORE_UNLOCK") + "  " + Stuff.item_name;
				}
				buy_screen_price.text = string.Empty + (Stuff.item_lux / 7 - 1188);
				button_buy_yes.SetActiveRecursively(true);
				button_buy_no.SetActiveRecursively(true);
				button_addmoney.SetActiveRecursively(false);
				button_okay.SetActiveRecursively(false);
			}
			else
			{
				buy_screen.SetActiveRecursively(true);
				buy_screen_text.text = Language.Get("STORE_NOTENOUGH");
				buy_screen_price.text = string.Empty;
				button_buy_yes.SetActiveRecursively(false);
				button_buy_no.SetActiveRecursively(false);
				button_addmoney.SetActiveRecursively(true);
				button_okay.SetActiveRecursively(true);
			}
		}
	}

	public virtual void Main()
	{
	}
}
