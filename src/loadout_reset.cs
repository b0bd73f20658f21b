using System;
using UnityEngine;

/// <summary>
/// Closes the inventory window and every inventory tab at once.
/// </summary>
[Serializable]
public class loadout_reset : MonoBehaviour
{
    public loadout_switch_inventory_ZO loadout_script;

    public loadout_reset()
    {
    }

    public virtual void OnClick()
    {
        // The window and all six tabs are turned off, so none of them stays open on its own.
        loadout_script.inventory_window.SetActiveRecursively(false);
        loadout_script.gun_inventory.SetActiveRecursively(false);
        loadout_script.armor_inventory.SetActiveRecursively(false);
        loadout_script.helmet_inventory.SetActiveRecursively(false);
        loadout_script.tech_inventory.SetActiveRecursively(false);
        loadout_script.nonstop_inventory.SetActiveRecursively(false);
        loadout_script.equ_inventory.SetActiveRecursively(false);
    }

    public virtual void Main()
    {
    }
}
