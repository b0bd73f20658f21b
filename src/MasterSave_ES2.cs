using UnityEngine;

/// <summary>
/// Saves the player's progress held in Stuff through Easy Save 2, each value under its own tag in
/// player.txt, and marks in PlayerPrefs "data_ES2" that a save exists.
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
		PlayerPrefs.SetInt("data_ES2", 1);
	}
}
