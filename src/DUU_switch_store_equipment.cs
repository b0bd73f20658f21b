/*
 * Switches the equipment store between its equipment and powerups lists and picks which back
 * button to show. Start looks up each panel and button by its full scene path once, and Update
 * then reads the shared Stuff state every frame. The back-button choice runs only while
 * Stuff.back_button_set is false. The tab state is reapplied on every frame from
 * Stuff.current_button. Each tab has a light and a dark background, swapped both by active state
 * and by y scale.
 */
using System;
using UnityEngine;
[Serializable]
public class DUU_switch_store_equipment : MonoBehaviour
{
    public GameObject equipment_list;
    public GameObject powerups_list;
    public GameObject equipment_button;
    public GameObject equipment_button_dark;
    public GameObject powerups_button;
    public GameObject powerups_button_dark;
    public GameObject back_button_default;
    public GameObject back_button_mission;
    /// <summary>
    /// GameObject.Find only returns active objects, so every path here must exist and be active
    /// when Start runs. Otherwise the field stays null and Update throws on first use.
    /// </summary>
    public virtual void Start()
    {
        this.equipment_list = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_equipment/UIPanel_store_equipment");
        this.powerups_list = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_equipment/UIPanel_store_powerups");
        this.equipment_button = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_equipment/buttontop_equipment/Background");
        this.equipment_button_dark = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_equipment/buttontop_equipment/Background_dark");
        this.powerups_button = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_equipment/buttontop_powerups/Background");
        this.powerups_button_dark = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_equipment/buttontop_powerups/Background_dark");
        this.back_button_default = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_equipment/button_back_default");
        this.back_button_mission = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_equipment/button_back_mission");
    }
    public virtual void Update()
    {
        // Chooses the back button from Stuff.store_back_button. Once a case matches, the flag is
        // set and this block is skipped while it stays true. An unmatched value leaves the flag
        // false, so the check repeats every frame.
        if (!Stuff.back_button_set)
        {
            switch (Stuff.store_back_button)
            {
                case "Panel_store_equipment":
                    Stuff.back_button_set = true;
                    this.back_button_default.SetActiveRecursively(true);
                    this.back_button_mission.SetActiveRecursively(false);
                    break;
                case "Panel_mission_guns":
                    Stuff.back_button_set = true;
                    this.back_button_default.SetActiveRecursively(false);
                    this.back_button_mission.SetActiveRecursively(true);
                    break;
            }
        }
        // Vector3 is a struct and localScale returns a copy, so each scale is read, edited and
        // assigned back. Only y changes; x and z are kept.
        Vector3 scale;
        switch (Stuff.current_button)
        {
            // Selected tab: light background active at y scale 80, dark background hidden at 0.
            // Unselected tab: light background hidden at 0, dark background shown at 50. Any other
            // current_button value changes nothing.
            case "buttontop_equipment":
                Stuff.store_category = "equipment";
                this.equipment_list.SetActiveRecursively(true);
                this.powerups_list.SetActiveRecursively(false);
                this.equipment_button.SetActiveRecursively(true);
                scale = this.equipment_button.transform.localScale;
                scale.y = 80;
                this.equipment_button.transform.localScale = scale;
                scale = this.equipment_button_dark.transform.localScale;
                scale.y = 0;
                this.equipment_button_dark.transform.localScale = scale;
                this.equipment_button_dark.SetActiveRecursively(false);
                this.powerups_button.SetActiveRecursively(false);
                scale = this.powerups_button.transform.localScale;
                scale.y = 0;
                this.powerups_button.transform.localScale = scale;
                scale = this.powerups_button_dark.transform.localScale;
                scale.y = 50;
                this.powerups_button_dark.transform.localScale = scale;
                this.powerups_button_dark.SetActiveRecursively(true);
                break;
            // Mirror of the equipment case with the two tabs swapped; store_category is set to
            // "equipment" here as well.
            case "buttontop_powerups":
                Stuff.store_category = "equipment";
                this.equipment_list.SetActiveRecursively(false);
                this.powerups_list.SetActiveRecursively(true);
                this.equipment_button.SetActiveRecursively(false);
                scale = this.equipment_button.transform.localScale;
                scale.y = 0;
                this.equipment_button.transform.localScale = scale;
                scale = this.equipment_button_dark.transform.localScale;
                scale.y = 50;
                this.equipment_button_dark.transform.localScale = scale;
                this.equipment_button_dark.SetActiveRecursively(true);
                this.powerups_button.SetActiveRecursively(true);
                scale = this.powerups_button.transform.localScale;
                scale.y = 80;
                this.powerups_button.transform.localScale = scale;
                scale = this.powerups_button_dark.transform.localScale;
                scale.y = 0;
                this.powerups_button_dark.transform.localScale = scale;
                this.powerups_button_dark.SetActiveRecursively(false);
                break;
        }
    }
    public virtual void Main()
    {
    }
}
