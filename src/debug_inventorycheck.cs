/*
 * Debug label that rewrites itself every frame with a dump of Stuff fields. It shows the ad and
 * reward counters, the debug flag, both equipped weapons, armor, helmet, store category and
 * selected item, plus single raw entries of Stuff.mg_player_array, Stuff.equip and
 * Stuff.mg_bin_array. thistext must be assigned in the Inspector, since Update writes to it
 * without a null check.
 */
using System;
using UnityEngine;

[Serializable]
public class debug_inventorycheck : MonoBehaviour
{
    public Resolution[] resolutions;
    public UILabel thistext;
    public virtual void Start() => resolutions = Screen.resolutions;
    public virtual void Update() => thistext.text = "Stuff.tapjoy_award: " + Stuff.tapjoy_award + "\nStuff.show_ad_counter:  " + Stuff.show_ad_counter + "\nStuff.debug:  " + Stuff.debug + "\n\nStuff.weapons_equipped[0]   " + Stuff.weapons_equipped[0] + "\n" + "Stuff.weapons_equipped[1]   " + Stuff.weapons_equipped[1] + "\nStuff.armor_equipped    " + Stuff.armor_equipped + "\nStuff.helmet_equipped   " + Stuff.helmet_equipped + "\n\nStuff.store_category:  " + Stuff.store_category + "\n\nStuff.mg_player_array[0]:  " + Stuff.mg_player_array[0] + "\nStuff.equip[1]:  " + Stuff.equip[1] + "\nStuff.xp_before_check:  " + Stuff.xp_before_check + "\nStuff.debug_add_xp:  " + Stuff.debug_add_xp + "\n\nStuff.mg_bin_array[2]:  " + Stuff.mg_bin_array[2] + "\n\nStuff.store_category  " + Stuff.store_category + "\nStuff.selected_item   " + Stuff.selected_item;
}
