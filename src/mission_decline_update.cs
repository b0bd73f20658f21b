/*
 * Keeps the mission panel's controls in step with shared state every frame. Start finds the
 * default decline button, the accept button and the weapons label by scene path. arrow is not
 * looked up in this class. Update shows the default decline button only for "panel_buttons". It
 * shows the accept button only when at least one slot holds a real gun; otherwise the weapons
 * label and arrow appear.
 */
using System;
using UnityScript.Lang;
using UnityEngine;

[Serializable]
public class mission_decline_update : MonoBehaviour
{
    public GameObject mission_decline_default;

    public GameObject start_button;

    public GameObject label_weapons;

    public GameObject arrow;

    public bool weapon_0_empty;

    public bool weapon_1_empty;

    public mission_decline_update()
    {
    }

    public virtual void Start()
    {
        mission_decline_default =
            GameObject.Find(
                "UI_Root/Camera/Anchor/Window_Root/Panel_mission/Button_decline_default"
            );
        start_button =
            GameObject.Find(
                "UI_Root/Camera/Anchor/Window_Root/Panel_mission/Group_mission/Button_accept"
            );
        label_weapons =
            GameObject.Find(
                "UI_Root/Camera/Anchor/Window_Root/Panel_mission/Group_mission/Label_weapons"
            );
    }

    public virtual void Update()
    {
        // Any other value, including null, leaves the decline button as it was.
        if (Stuff.mission_decline_to == "missionlog")
            mission_decline_default.SetActiveRecursively(false);
        else if (Stuff.mission_decline_to == "panel_buttons")
            mission_decline_default.SetActiveRecursively(true);
        else if (Stuff.mission_decline_to == "dailymissions")
            mission_decline_default.SetActiveRecursively(false);
        else if (Stuff.mission_decline_to == "missions_B")
            mission_decline_default.SetActiveRecursively(false);
        // CheckRealWeapon, called next, sets both flags again with its own test, so its result is
        // what the show/hide below uses.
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
        CheckRealWeapon();
        // Both slots must fail the gun test before the accept button is hidden. One real gun is
        // enough to start.
        if (weapon_0_empty && weapon_1_empty)
        {
            start_button.SetActiveRecursively(false);
            label_weapons.SetActiveRecursively(true);
            arrow.SetActiveRecursively(true);
        }
        else
        {
            start_button.SetActiveRecursively(true);
            label_weapons.SetActiveRecursively(false);
            arrow.SetActiveRecursively(false);
        }
    }

    public virtual void CheckRealWeapon()
    {
        // A slot is a real gun only if it starts with "gun" and the rest parses above 0. For
        // example, "gun12" counts, but "000" and "gun0" count as empty. Any non-null value needs
        // at least three characters for Substring.
        if (Stuff.weapons_equipped[0] != null &&
            Stuff.weapons_equipped[0].Substring(0, 3) == "gun" &&
            UnityBuiltins.parseInt(Stuff.weapons_equipped[0].Substring(3)) > 0)
            weapon_0_empty = false;
        else
            weapon_0_empty = true;
        if (Stuff.weapons_equipped[1] != null &&
            Stuff.weapons_equipped[1].Substring(0, 3) == "gun" &&
            UnityBuiltins.parseInt(Stuff.weapons_equipped[1].Substring(3)) > 0)
            weapon_1_empty = false;
        else
            weapon_1_empty = true;
    }

    public virtual void Main()
    {
    }
}
