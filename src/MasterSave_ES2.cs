/*
 * Save and Load work as a pair over the same sixteen tags in player.txt. Save writes each Stuff
 * value under its tag and sets the marker last. Load checks the marker and then reads every tag
 * back with the type Save wrote it as. Adding a value to the save means a Save line and a Load
 * line with the same tag and the same type.
 */
using UnityEngine;

/// <summary>
/// Saves the player's progress held in Stuff through Easy Save 2, each value under its own tag in
/// player.txt, and marks in PlayerPrefs "data_ES2" that a save exists; Load reads it back.
/// </summary>
public class MasterSave_ES2
{
	public static void Save()
	{
		ES2.Save(Stuff.mg_player_array, "player.txt?tag=mg_player_array");
		ES2.Save(Stuff.mg_bin_array, "player.txt?tag=mg_bin_array");
		ES2.Save(Stuff.player_level, "player.txt?tag=player_level");
		ES2.Save(Stuff.payrank, "player.txt?tag=payrank");
		ES2.Save(Stuff.equip, "player.txt?tag=equip");
		ES2.Save(Stuff.items_list, "player.txt?tag=items_list");
		ES2.Save(Stuff.items_check, "player.txt?tag=items_check");
		ES2.Save(Stuff.achievements, "player.txt?tag=achievements");
		ES2.Save(Stuff.locked_slots, "player.txt?tag=locked_slots");
		ES2.Save(Stuff.weapon_ammo, "player.txt?tag=weapon_ammo");
		ES2.Save(Stuff.weapons_equipped, "player.txt?tag=weapons_equipped");
		ES2.Save(Stuff.armor_equipped, "player.txt?tag=armor_equipped");
		ES2.Save(Stuff.helmet_equipped, "player.txt?tag=helmet_equipped");
		ES2.Save(Stuff.tech_slot_equipped, "player.txt?tag=tech_slot_equipped");
		ES2.Save(Stuff.armor_store_stock, "player.txt?tag=armor_store_stock");
		ES2.Save(Stuff.tutorial_complete, "player.txt?tag=tutorial_complete");
		// The marker is set only after every value has been written, so Load's check finds it only
		// once a full save has been made.
		PlayerPrefs.SetInt("data_ES2", 1);
	}

	public static void Load()
	{
		// When no save has been made, Load returns at once and Stuff keeps its new-player
		// defaults.
		if (!PlayerPrefs.HasKey("data_ES2"))
			return;
		// Both arrays are written and read together, so money and gold come back with their check
		// entries.
		Stuff.mg_player_array = ES2.Load<int[]>("player.txt?tag=mg_player_array");
		Stuff.mg_bin_array = ES2.Load<int[]>("player.txt?tag=mg_bin_array");
		Stuff.player_level = ES2.Load<int>("player.txt?tag=player_level");
		Stuff.payrank = ES2.Load<int>("player.txt?tag=payrank");
		Stuff.equip = ES2.Load<int[]>("player.txt?tag=equip");
		Stuff.items_list = ES2.Load<string[]>("player.txt?tag=items_list");
		Stuff.items_check = ES2.Load<string[]>("player.txt?tag=items_check");
		Stuff.achievements = ES2.Load<int[]>("player.txt?tag=achievements");
		Stuff.locked_slots = ES2.Load<string[]>("player.txt?tag=locked_slots");
		Stuff.weapon_ammo = ES2.Load<int[]>("player.txt?tag=weapon_ammo");
		Stuff.weapons_equipped = ES2.Load<string[]>("player.txt?tag=weapons_equipped");
		Stuff.armor_equipped = ES2.Load<string>("player.txt?tag=armor_equipped");
		Stuff.helmet_equipped = ES2.Load<string>("player.txt?tag=helmet_equipped");
		Stuff.tech_slot_equipped = ES2.Load<string[]>("player.txt?tag=tech_slot_equipped");
		// Stuff holds this stock as float[], so it is read as float[], unlike the int arrays
		// around it.
		Stuff.armor_store_stock = ES2.Load<float[]>("player.txt?tag=armor_store_stock");
		Stuff.tutorial_complete = ES2.Load<bool>("player.txt?tag=tutorial_complete");
	}
}
