/*
 * Switches the weapon store among four lists (small guns, long guns, melee and heavy guns) and
 * picks one of three back buttons. Start caches every list, tab background and back button by its
 * full scene path, and Update then reads shared Stuff state each frame. The back-button choice
 * runs only while Stuff.back_button_set is false, while the tab state is reapplied every frame
 * from Stuff.current_button. Every tab case activates one list and hides the other three. It also
 * gives the chosen tab its light background while the other three show dark ones.
 */
using System;
using UnityEngine;
[Serializable]
public class DUU_switch_store_guns : MonoBehaviour
{
    /// <summary>
    /// Content lists; exactly one is active after a tab case runs.
    /// </summary>
    public GameObject smallguns_list;
    public GameObject longguns_list;
    public GameObject melee_list;
    public GameObject heavyguns_list;
    /// <summary>
    /// Each tab has a light Background shown when selected and a Background_dark shown otherwise.
    /// </summary>
    public GameObject smallguns_button;
    public GameObject smallguns_button_dark;
    public GameObject longguns_button;
    public GameObject longguns_button_dark;
    /// <summary>
    /// assault_button and assault_button_dark are found under buttontop_melee, so they form the
    /// melee tab's pair and are switched together with melee_list.
    /// </summary>
    public GameObject assault_button;
    public GameObject assault_button_dark;
    public GameObject heavyguns_button;
    public GameObject heavyguns_button_dark;
    /// <summary>
    /// Back buttons, one per value of Stuff.store_back_button handled in Update.
    /// </summary>
    public GameObject back_button_default;
    public GameObject back_button_mission;
    public GameObject back_button_levelup;
    /// <summary>
    /// Every lookup uses an absolute path under Panel_store_all. GameObject.Find skips inactive
    /// objects, so the lists and both backgrounds of each tab must be active when Start runs,
    /// otherwise a field is null and Update fails on it.
    /// </summary>
    public virtual void Start()
    {
        // Lists share the parent Panel_store_all with the tab buttons; renaming or moving any node
        // in the hierarchy breaks these string paths.
        this.smallguns_list = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_all/UIPanel_store_smallguns");
        this.longguns_list = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_all/UIPanel_store_longguns");
        this.melee_list = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_all/UIPanel_store_melee");
        this.heavyguns_list = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_all/UIPanel_store_heavyguns");
        this.smallguns_button = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_all/buttontop_smallguns/Background");
        this.smallguns_button_dark = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_all/buttontop_smallguns/Background_dark");
        this.longguns_button = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_all/buttontop_longguns/Background");
        this.longguns_button_dark = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_all/buttontop_longguns/Background_dark");
        this.assault_button = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_all/buttontop_melee/Background");
        this.assault_button_dark = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_all/buttontop_melee/Background_dark");
        this.heavyguns_button = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_all/buttontop_heavyguns/Background");
        this.heavyguns_button_dark = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_all/buttontop_heavyguns/Background_dark");
        this.back_button_default = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_all/button_back_default");
        this.back_button_mission = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_all/button_back_mission");
        this.back_button_levelup = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_all/button_back_levelup");
    }
    /// <summary>
    /// Runs every frame: first the one-off back-button choice, then the tab refresh. The two parts
    /// read separate Stuff fields and do not depend on each other's result.
    /// </summary>
    public virtual void Update()
    {
        // Panel_buttons_guns maps to the default button, Panel_mission_guns to the mission button
        // and Panel_levelup to the level-up button, each case hiding the other two. A match sets
        // the flag so later frames skip this block while it stays true. An unknown value leaves it
        // false and the check repeats.
        if (!Stuff.back_button_set)
        {
            switch (Stuff.store_back_button)
            {
                case "Panel_buttons_guns":
                    Stuff.back_button_set = true;
                    // SetActiveRecursively applies the active state to the button and all its
                    // children.
                    this.back_button_default.SetActiveRecursively(true);
                    this.back_button_mission.SetActiveRecursively(false);
                    this.back_button_levelup.SetActiveRecursively(false);
                    break;
                case "Panel_mission_guns":
                    Stuff.back_button_set = true;
                    this.back_button_default.SetActiveRecursively(false);
                    this.back_button_mission.SetActiveRecursively(true);
                    this.back_button_levelup.SetActiveRecursively(false);
                    break;
                case "Panel_levelup":
                    Stuff.back_button_set = true;
                    this.back_button_default.SetActiveRecursively(false);
                    this.back_button_mission.SetActiveRecursively(false);
                    this.back_button_levelup.SetActiveRecursively(true);
                    break;
            }
        }
        // localScale returns a Vector3 copy, so each background's scale is read into this local,
        // its y changed and written back, leaving x and z untouched.
        Vector3 scale;
        // Nothing in this class resets Stuff.current_button, so the chosen case is reapplied on
        // every frame until that value changes. An unmatched value leaves the store as it was.
        switch (Stuff.current_button)
        {
            // Small guns tab: its list on and the three others off; its light background on at y
            // scale 80 and its dark one off at 0.
            case "buttontop_smallguns":
                // All four cases write "guns", so this value does not record which of the four
                // lists is open.
                Stuff.store_category = "guns";
                this.smallguns_list.SetActiveRecursively(true);
                this.longguns_list.SetActiveRecursively(false);
                this.melee_list.SetActiveRecursively(false);
                this.heavyguns_list.SetActiveRecursively(false);
                this.smallguns_button.SetActiveRecursively(true);
                // The y scale of 80 for the selected background is the largest among the tab
                // backgrounds, against 50 for dark ones; width and depth are unchanged.
                scale = this.smallguns_button.transform.localScale;
                scale.y = 80;
                this.smallguns_button.transform.localScale = scale;
                scale = this.smallguns_button_dark.transform.localScale;
                scale.y = 0;
                this.smallguns_button_dark.transform.localScale = scale;
                this.smallguns_button_dark.SetActiveRecursively(false);
                // Each unselected tab gets the inverse: light background off and flattened to y 0,
                // dark background scaled to y 50 and shown.
                this.longguns_button.SetActiveRecursively(false);
                scale = this.longguns_button.transform.localScale;
                scale.y = 0;
                this.longguns_button.transform.localScale = scale;
                scale = this.longguns_button_dark.transform.localScale;
                scale.y = 50;
                this.longguns_button_dark.transform.localScale = scale;
                this.longguns_button_dark.SetActiveRecursively(true);
                // The melee tab's pair is named assault; it follows the same dark rule as the
                // other unselected tabs.
                this.assault_button.SetActiveRecursively(false);
                scale = this.assault_button.transform.localScale;
                scale.y = 0;
                this.assault_button.transform.localScale = scale;
                scale = this.assault_button_dark.transform.localScale;
                scale.y = 50;
                this.assault_button_dark.transform.localScale = scale;
                this.assault_button_dark.SetActiveRecursively(true);
                this.heavyguns_button.SetActiveRecursively(false);
                scale = this.heavyguns_button.transform.localScale;
                scale.y = 0;
                this.heavyguns_button.transform.localScale = scale;
                scale = this.heavyguns_button_dark.transform.localScale;
                scale.y = 50;
                this.heavyguns_button_dark.transform.localScale = scale;
                this.heavyguns_button_dark.SetActiveRecursively(true);
                break;
            // Long guns tab: same pattern with the long-guns list and background selected and the
            // other three tabs dark.
            case "buttontop_longguns":
                Stuff.store_category = "guns";
                this.smallguns_list.SetActiveRecursively(false);
                this.longguns_list.SetActiveRecursively(true);
                this.melee_list.SetActiveRecursively(false);
                this.heavyguns_list.SetActiveRecursively(false);
                // Setting a Transform's scale works on inactive objects, so hiding before
                // flattening gives the same end state as the reverse.
                this.smallguns_button.SetActiveRecursively(false);
                scale = this.smallguns_button.transform.localScale;
                scale.y = 0;
                this.smallguns_button.transform.localScale = scale;
                scale = this.smallguns_button_dark.transform.localScale;
                scale.y = 50;
                this.smallguns_button_dark.transform.localScale = scale;
                this.smallguns_button_dark.SetActiveRecursively(true);
                this.longguns_button.SetActiveRecursively(true);
                scale = this.longguns_button.transform.localScale;
                scale.y = 80;
                this.longguns_button.transform.localScale = scale;
                scale = this.longguns_button_dark.transform.localScale;
                scale.y = 0;
                this.longguns_button_dark.transform.localScale = scale;
                this.longguns_button_dark.SetActiveRecursively(false);
                this.assault_button.SetActiveRecursively(false);
                scale = this.assault_button.transform.localScale;
                scale.y = 0;
                this.assault_button.transform.localScale = scale;
                scale = this.assault_button_dark.transform.localScale;
                scale.y = 50;
                this.assault_button_dark.transform.localScale = scale;
                this.assault_button_dark.SetActiveRecursively(true);
                this.heavyguns_button.SetActiveRecursively(false);
                scale = this.heavyguns_button.transform.localScale;
                scale.y = 0;
                this.heavyguns_button.transform.localScale = scale;
                scale = this.heavyguns_button_dark.transform.localScale;
                scale.y = 50;
                this.heavyguns_button_dark.transform.localScale = scale;
                this.heavyguns_button_dark.SetActiveRecursively(true);
                break;
            // Melee tab: selects melee_list and the assault background pair found under
            // buttontop_melee; the other three tabs go dark.
            case "buttontop_melee":
                Stuff.store_category = "guns";
                this.smallguns_list.SetActiveRecursively(false);
                this.longguns_list.SetActiveRecursively(false);
                this.melee_list.SetActiveRecursively(true);
                this.heavyguns_list.SetActiveRecursively(false);
                this.smallguns_button.SetActiveRecursively(false);
                scale = this.smallguns_button.transform.localScale;
                scale.y = 0;
                this.smallguns_button.transform.localScale = scale;
                scale = this.smallguns_button_dark.transform.localScale;
                scale.y = 50;
                this.smallguns_button_dark.transform.localScale = scale;
                this.smallguns_button_dark.SetActiveRecursively(true);
                this.longguns_button.SetActiveRecursively(false);
                scale = this.longguns_button.transform.localScale;
                scale.y = 0;
                this.longguns_button.transform.localScale = scale;
                scale = this.longguns_button_dark.transform.localScale;
                scale.y = 50;
                this.longguns_button_dark.transform.localScale = scale;
                this.longguns_button_dark.SetActiveRecursively(true);
                this.assault_button.SetActiveRecursively(true);
                scale = this.assault_button.transform.localScale;
                scale.y = 80;
                this.assault_button.transform.localScale = scale;
                scale = this.assault_button_dark.transform.localScale;
                scale.y = 0;
                this.assault_button_dark.transform.localScale = scale;
                this.assault_button_dark.SetActiveRecursively(false);
                this.heavyguns_button.SetActiveRecursively(false);
                scale = this.heavyguns_button.transform.localScale;
                scale.y = 0;
                this.heavyguns_button.transform.localScale = scale;
                scale = this.heavyguns_button_dark.transform.localScale;
                scale.y = 50;
                this.heavyguns_button_dark.transform.localScale = scale;
                this.heavyguns_button_dark.SetActiveRecursively(true);
                break;
            // Heavy guns tab: selects heavyguns_list and its light background; the small, long and
            // melee tabs are set dark.
            case "buttontop_heavyguns":
                Stuff.store_category = "guns";
                this.smallguns_list.SetActiveRecursively(false);
                this.longguns_list.SetActiveRecursively(false);
                this.melee_list.SetActiveRecursively(false);
                this.heavyguns_list.SetActiveRecursively(true);
                this.smallguns_button.SetActiveRecursively(false);
                scale = this.smallguns_button.transform.localScale;
                scale.y = 0;
                this.smallguns_button.transform.localScale = scale;
                scale = this.smallguns_button_dark.transform.localScale;
                scale.y = 50;
                this.smallguns_button_dark.transform.localScale = scale;
                this.smallguns_button_dark.SetActiveRecursively(true);
                this.longguns_button.SetActiveRecursively(false);
                scale = this.longguns_button.transform.localScale;
                scale.y = 0;
                this.longguns_button.transform.localScale = scale;
                scale = this.longguns_button_dark.transform.localScale;
                scale.y = 50;
                this.longguns_button_dark.transform.localScale = scale;
                this.longguns_button_dark.SetActiveRecursively(true);
                this.assault_button.SetActiveRecursively(false);
                scale = this.assault_button.transform.localScale;
                scale.y = 0;
                this.assault_button.transform.localScale = scale;
                scale = this.assault_button_dark.transform.localScale;
                scale.y = 50;
                this.assault_button_dark.transform.localScale = scale;
                this.assault_button_dark.SetActiveRecursively(true);
                // Selected heavy-guns background: shown and set to y 80, while its dark twin drops
                // to 0 and is hidden.
                this.heavyguns_button.SetActiveRecursively(true);
                scale = this.heavyguns_button.transform.localScale;
                scale.y = 80;
                this.heavyguns_button.transform.localScale = scale;
                scale = this.heavyguns_button_dark.transform.localScale;
                scale.y = 0;
                this.heavyguns_button_dark.transform.localScale = scale;
                this.heavyguns_button_dark.SetActiveRecursively(false);
                break;
        }
    }
    /// <summary>
    /// Holds no code and is not a Unity message method, so nothing in this class calls it.
    /// </summary>
    public virtual void Main()
    {
    }
}
