/*
 * Writes both equipped weapons, the armor, the helmet and tech slot entries 0 through 7 of
 * Stuff.tech_slot_equipped to this object's UILabel every frame. Each field name sits on its own
 * line, followed by its value. Stuff.tech_slot_equipped must hold at least eight entries, or the
 * indexing throws on every frame.
 */
using System;
using UnityEngine;

[Serializable]
public class debug_player_inventory : MonoBehaviour
{
    public virtual void Update() => ((UILabel) GetComponent(typeof(UILabel))).text = "Stuff.weapons_equipped[0]\n" + Stuff.weapons_equipped[0] + "\n" + "Stuff.weapons_equipped[1]\n" + Stuff.weapons_equipped[1] + "\n" + "Stuff.armor_equipped\n" + Stuff.armor_equipped + "\n" + "Stuff.helmet_equipped\n" + Stuff.helmet_equipped + "\n" + "Stuff.tech_slot_equipped[0]\n" + Stuff.tech_slot_equipped[0] + "\n" + "Stuff.tech_slot_equipped[1]\n" + Stuff.tech_slot_equipped[1] + "\n" + "Stuff.tech_slot_equipped[2]\n" + Stuff.tech_slot_equipped[2] + "\n" + "Stuff.tech_slot_equipped[3]\n" + Stuff.tech_slot_equipped[3] + "\n" + "Stuff.tech_slot_equipped[4]\n" + Stuff.tech_slot_equipped[4] + "\n" + "Stuff.tech_slot_equipped[5]\n" + Stuff.tech_slot_equipped[5] + "\n" + "Stuff.tech_slot_equipped[6]\n" + Stuff.tech_slot_equipped[6] + "\n" + "Stuff.tech_slot_equipped[7]\n" + Stuff.tech_slot_equipped[7] + "\n";
}
