/*
 * On click, clears the war-map loaded flag and then loads mission_pre_loader, unless both weapon
 * slots are empty.
 */
using System;
using UnityEngine;

[Serializable]
public class load_mission_loader : MonoBehaviour
{
    public bool weapon_0_empty;

    public bool weapon_1_empty;

    public load_mission_loader()
    {
    }

    public virtual void OnClick()
    {
        Stuff.warmap_loaded = false;
        // A slot counts as empty when it holds null or "000". With both slots empty the click only
        // resets Stuff.warmap_loaded.
        if (Stuff.weapons_equipped[0] == "000" ||
            Stuff.weapons_equipped[0] == null)
            weapon_0_empty = true;
        else
            weapon_0_empty = false;
        if (Stuff.weapons_equipped[1] == "000" ||
            Stuff.weapons_equipped[1] == null)
            weapon_1_empty = true;
        else
            weapon_1_empty = false;
        if (weapon_0_empty && weapon_1_empty)
            return;
        Application.LoadLevel("mission_pre_loader");
    }

    public virtual void Main()
    {
    }
}
