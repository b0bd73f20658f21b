using System;
using UnityEngine;
using UnityScript.Lang;

/// <summary>
/// The yes button of the coin confirmation, in the store and in the loadout. It completes what the
/// opener left in Stuff: it takes the price from the money and both of its check entries, then
/// marks the selected gun or armour owned, or for a repair fills the armour's stock, and saves.
/// </summary>
[Serializable]
public class buy_yes : MonoBehaviour
{
	public GameObject buy_screen;

	public int memory;

	public buy_yes()
	{
	}

	public virtual void OnClick()
	{
		// The same gates that opened the dialog: both encoded prices agree, and both decoded money
		// entries cover the price. Otherwise nothing changes.
		int price = Stuff.item_bin - 34765;
		if (price != Stuff.item_aws / 3 - 7546 || price > Stuff.mg_bin_array[4] / 9 - 1283 || price > (Stuff.mg_bin_array[5] - 15987) / 7)
		{
			return;
		}
		// As buy_ammo: slot 4 is kept, because the slot 5 update needs it after slot 4 is rewritten.
		memory = Stuff.mg_bin_array[4];
		Stuff.mg_player_array[10] = (Stuff.mg_bin_array[5] - 15987) / 7 - price;
		Stuff.mg_bin_array[4] = ((Stuff.mg_bin_array[5] - 15987) / 7 - price + 1283) * 9;
		Stuff.mg_bin_array[5] = (memory / 9 - 1283 - price) * 7 + 15987;
		// The repair button shows only for owned armour; a repair fills its stock to the maximum.
		string category = Stuff.selected_item.Substring(0, 3);
		int stat_ID = UnityBuiltins.parseInt(Stuff.selected_item.Substring(3)) + (category == "hel" ? 13 : 0);
		if (Track.action_type == "Repair " && ((category == "arm" && Stuff.items_list[stat_ID + 35] == "qv3") || (category == "hel" && Stuff.items_list[stat_ID + 35] == "b8l")))
		{
			Stuff.armor_store_stock[stat_ID] = itemDB.maxhitpoints[stat_ID];
		}
		else
		{
			MarkasBought(Stuff.selected_item);
		}
		Stuff.equip_purchase = true;
		buy_screen.SetActiveRecursively(false);
		MasterSave_ES2.Save();
	}

	/// <summary>
	/// Marks a gun ("gunN") or armour ("armN", "helN", "shoN") owned in the form its readers check:
	/// a gun gets "s0" and a check of three characters then N * 87; armour its category's marker
	/// pair and a full stock.
	/// </summary>
	public static void MarkasBought(string item)
	{
		int object_ID = UnityBuiltins.parseInt(item.Substring(3));
		switch (item.Substring(0, 3))
		{
			case "gun":
				Stuff.items_list[object_ID] = "s0";
				Stuff.items_check[object_ID] = UnityEngine.Random.Range(100, 1000) + string.Empty + object_ID * 87;
				break;
			case "arm":
				Stuff.items_list[object_ID + 35] = "qv3";
				Stuff.items_check[object_ID + 35] = "4a7";
				Stuff.armor_store_stock[object_ID] = itemDB.maxhitpoints[object_ID];
				break;
			case "hel":
				Stuff.items_list[object_ID + 48] = "b8l";
				Stuff.items_check[object_ID + 48] = "9i8";
				Stuff.armor_store_stock[object_ID + 13] = itemDB.maxhitpoints[object_ID + 13];
				break;
			case "sho":
				Stuff.items_list[object_ID + 61] = "xqh";
				Stuff.items_check[object_ID + 61] = "q8m";
				break;
		}
	}

	public virtual void Main()
	{
	}
}
