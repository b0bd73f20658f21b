/*
 * Shows one of three back buttons on the bank panel, chosen from Stuff.store_back_button while
 * Stuff.back_button_set is false. Handling a known value sets the flag true, so the choice is made
 * once until the flag is reset. Start finds the buttons by path under Panel_bank.
 */
using UnityEngine;

[System.Serializable]
public class DUU_switch_store_bank : MonoBehaviour
{
	
    public GameObject back_button_default;
    public GameObject back_button_mission;
    public GameObject back_button_store;

    void Start ()
    {
        back_button_default = GameObject.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_bank/button_back_default");
        back_button_mission = GameObject.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_bank/button_back_mission");
        back_button_store = GameObject.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_bank/button_back_store");
    }

    void Update ()
    {
        if (Stuff.back_button_set == false) {
            // "Panel_buttons" and "Panel_mission" are also matched by DUU_switch_store. With both
            // components running, the one whose Update runs first after the flag is cleared takes
            // the value. Unknown values leave the flag false.
            switch (Stuff.store_back_button) {
                case "Panel_buttons":
                    Stuff.back_button_set = true;
                    back_button_default.SetActiveRecursively (true);
                    back_button_mission.SetActiveRecursively (false);
                    back_button_store.SetActiveRecursively (false);
                    break;
                case "Panel_mission":
                    Stuff.back_button_set = true;
                    back_button_default.SetActiveRecursively (false);
                    back_button_mission.SetActiveRecursively (true);
                    back_button_store.SetActiveRecursively (false);
                    break;
                case "Panel_store":
                    Stuff.back_button_set = true;
                    back_button_default.SetActiveRecursively (false);
                    back_button_mission.SetActiveRecursively (false);
                    back_button_store.SetActiveRecursively (true);
                    break;
            }
        }
    }
}
