/*
 * Drives the boost tech store panel: it picks one of two back buttons and opens its single tech
 * tab. Start resolves the objects by absolute path under Panel_store_boosttech, and Update reads
 * the static Stuff fields every frame. The back-button block acts once per reset of
 * Stuff.back_button_set, for the values "Panel_buttons_boosttech" and "Panel_mission_boosttech"
 * only. The tab block only turns things on, re-applying them each frame while Stuff.current_button
 * is "buttontop_tech".
 */
using UnityEngine;

[System.Serializable]
public class DUU_switch_store_boosttech : MonoBehaviour
{
	
    public GameObject tech_list;
    public GameObject tech_info;
    public GameObject tech_button;
    public GameObject tech_button_dark;
    public GameObject back_button_default;
    public GameObject back_button_mission;
    public GameObject store_window;
    public GameObject Label_title;
    public GameObject weapon_image;
    public GameObject Button_buy_tech;
    public GameObject Button_owned_tech;

    /// <summary>
    /// GameObject.Find returns only active objects, so each path has to exist and be active here,
    /// or the field stays null and its later use in Update throws.
    /// </summary>
    void Start ()
    {
        tech_list = GameObject.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store_boosttech/UIPanel_store_tech");
        tech_info = GameObject.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store_boosttech/tech_info");
        tech_button = GameObject.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store_boosttech/buttontop_tech/Background");
        tech_button_dark = GameObject.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store_boosttech/buttontop_tech/Background_dark");
        back_button_default = GameObject.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store_boosttech/button_back_default");
        back_button_mission = GameObject.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store_boosttech/button_back_mission");
        store_window = GameObject.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store_boosttech/UIPanel_store_window");
        Label_title = GameObject.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store_boosttech/Buttons/Label_title");
        weapon_image = GameObject.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store_boosttech/Buttons/weapon_image");
        Button_buy_tech = GameObject.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store_boosttech/Buttons/Button_buy_tech");
        Button_owned_tech = GameObject.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store_boosttech/Buttons/Button_owned_tech");
    }

    /// <summary>
    /// Sets only the y of the local scale; the copy-and-assign is needed because Vector3 is a
    /// struct returned by value.
    /// </summary>
    static void SetScaleY (GameObject target, float y)
    {
        Vector3 scale = target.transform.localScale;
        scale.y = y;
        target.transform.localScale = scale;
    }

    void Update ()
    {
        // Any other Stuff.store_back_button value leaves the flag false, so this check repeats
        // each frame.
        if (Stuff.back_button_set == false) {
            switch (Stuff.store_back_button) {
                case "Panel_buttons_boosttech":
                    Stuff.back_button_set = true;
                    back_button_default.SetActiveRecursively (true);
                    back_button_mission.SetActiveRecursively (false);
                    break;
                case "Panel_mission_boosttech":
                    Stuff.back_button_set = true;
                    back_button_default.SetActiveRecursively (false);
                    back_button_mission.SetActiveRecursively (true);
                    break;
            }
        }

        // When "buttontop_tech" is current, store_category becomes "button_tech" and the list,
        // info, window, title and image are shown. The tab's Background gets y scale 80, and its
        // dark version is set to 0 and hidden. Any other value changes nothing here.
        switch (Stuff.current_button) {
            case "buttontop_tech":
                Stuff.store_category = "button_tech";
                tech_list.SetActiveRecursively (true);
                tech_info.SetActiveRecursively (true);
                tech_button.SetActiveRecursively (true);
                SetScaleY (tech_button, 80);
                SetScaleY (tech_button_dark, 0);
                tech_button_dark.SetActiveRecursively (false);
                store_window.SetActiveRecursively (true);
                Label_title.SetActiveRecursively (true);
                weapon_image.SetActiveRecursively (true);
            break;
        };
    }
}
