using System;
using UnityEngine;
using UnityScript.Lang;

/// <summary>
/// This is the yes button of the gold confirmation, in the store and in the loadout. On start it
/// finds its label only if none was assigned. A click takes the gold price and unlocks the selected
/// gun, armour or slot, or adds one to an equipment count, then saves.
/// </summary>
[Serializable]
public class buy_yes_gun_gold : MonoBehaviour
{
	public GameObject buy_screen;

	public UILabel buy_screen_text;

	public UILabel buy_screen_price;

	private int count;

	public int memory;

	public int upgrade_level;

	public int tech_inventory_slot;

	public buy_yes_gun_gold()
	{
		// The tech inventory slot defaults to 1 until the Inspector overrides it.
		tech_inventory_slot = 1;
	}

	public virtual void Start()
	{
		if (!(UnityEngine.Object)(object)buy_screen_text)
		{
			buy_screen_text = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_buy_confirmation_gold/Label_text").GetComponent(typeof(UILabel)) as UILabel;
		}
	}

	public virtual void OnClick()
	{
		// The same gates that opened the dialog: both encoded prices agree, and both decoded gold
		// entries cover the price. Otherwise nothing changes.
		int price = Stuff.item_lux / 7 - 1188;
		if (price != Stuff.item_na / 3 - 2363 || price > Stuff.mg_bin_array[7] / 6 - 1457 || price > (Stuff.mg_bin_array[10] - 2763) / 13)
		{
			return;
		}
		memory = Stuff.mg_bin_array[7];
		Stuff.mg_player_array[11] = (Stuff.mg_bin_array[10] - 2763) / 13 - price;
		Stuff.mg_bin_array[7] = ((Stuff.mg_bin_array[10] - 2763) / 13 - price + 1457) * 6;
		Stuff.mg_bin_array[10] = (memory / 6 - 1457 - price) * 13 + 2763;
		string item = Stuff.selected_item;
		if (Stuff.store_category == "Unlock_Slot")
		{
			// The markers that loadout_switch_inventory_ZO.CheckForLoadout checks for each slot.
			switch (item)
			{
				case "Select Equip 3 LOCK": Stuff.locked_slots[2] = "uiy564fg"; break;
				case "Select Equip 4 LOCK": Stuff.locked_slots[3] = "mb325cww"; break;
				case "Tech 3 LOCK": Stuff.locked_slots[5] = "asfd693v"; break;
				case "Tech 4 LOCK": Stuff.locked_slots[6] = "jvfdk9d3"; break;
				case "Tech 5 LOCK": Stuff.locked_slots[7] = "87df4hgd"; break;
				case "Select Weapon 2 LOCK": Stuff.locked_slots[8] = "dsa4532g"; break;
			}
		}
		else if (item == "pow7")
		{
			// NonStop is bought once, with the four values DUU_store_database_equipment checks.
			Stuff.equip[21] = 3;
			Stuff.equip[41] = 48;
			Stuff.items_list[74] = "51e53257";
			Stuff.items_check[74] = "521f9351";
		}
		else if (item.Substring(0, 3) == "equ" || item.Substring(0, 3) == "pow")
		{
			// Counts sit at N+2 (equipment) or N+14 (power-ups), each check slot 20 above at
			// slot * count.
			tech_inventory_slot = UnityBuiltins.parseInt(item.Substring(3)) + (item.Substring(0, 3) == "equ" ? 2 : 14);
			count = Stuff.equip[tech_inventory_slot] + 1;
			Stuff.equip[tech_inventory_slot] = count;
			Stuff.equip[tech_inventory_slot + 20] = (tech_inventory_slot + 20) * count;
		}
		else
		{
			buy_yes.MarkasBought(item);
		}
		Stuff.equip_purchase = true;
		buy_screen.SetActiveRecursively(false);
		MasterSave_ES2.Save();
	}

	public virtual void Main()
	{
	}
}
