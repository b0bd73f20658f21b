/*
 * Shows one of two back buttons on the store panel, chosen from the shared Stuff.store_back_button
 * value. Start looks both buttons up by hierarchy path. Update applies the choice while
 * Stuff.back_button_set is false, then sets the flag true.
 */
using UnityEngine;

[System.Serializable]
public class DUU_switch_store : MonoBehaviour
{
	
    public GameObject back_button_default;
    public GameObject back_button_mission;
	
	void Start ()
	{
		back_button_default = GameObject.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store/button_back_default");
		back_button_mission = GameObject.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store/button_back_mission");
	}
	
	void Update ()
	{
		if (Stuff.back_button_set == false) {
			switch (Stuff.store_back_button) {
				case "Panel_buttons":
					Stuff.back_button_set = true;
					back_button_default.SetActiveRecursively (true);
					back_button_mission.SetActiveRecursively (false);
					break;
				case "Panel_mission":
					Stuff.back_button_set = true;
					back_button_default.SetActiveRecursively (false);
					back_button_mission.SetActiveRecursively (true);
					break;
			}
		}
	}
}
