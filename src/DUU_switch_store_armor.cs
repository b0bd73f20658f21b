/*
 * Drives the armor store panel: it picks one of four back buttons and switches between an armor
 * tab and a helmets tab. Start resolves all objects by absolute path under Panel_store_armor, and
 * Update reads the static Stuff fields every frame. The back-button block runs once per reset of
 * Stuff.back_button_set, while the tab block re-applies its states every frame. Tabs follow the
 * gun store pattern: the selected Background sits at y scale 80 with its dark version hidden at 0,
 * and the other tab shows its dark version at 50.
 */
using UnityEngine;

[System.Serializable]
public class DUU_switch_store_armor : MonoBehaviour
{

	public GameObject armor_list;
	public GameObject helmets_list;
	public GameObject armor_button;
	public GameObject armor_button_dark;
	public GameObject helmets_button;
	public GameObject helmets_button_dark;
	public GameObject back_button_default;
	public GameObject back_button_mission;
	public GameObject back_button_levelup;
	public GameObject back_button_equip;

	/// <summary>
	/// Paths must resolve to active objects at this point, as GameObject.Find skips inactive ones.
	/// A missing one leaves its field null, and Update throws when it uses it.
	/// </summary>
	void Start ()
	{
		armor_list = GameObject.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store_armor/UIPanel_store_armor");
		helmets_list = GameObject.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store_armor/UIPanel_store_helmets");
		armor_button = GameObject.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store_armor/buttontop_armor/Background");
		armor_button_dark = GameObject.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store_armor/buttontop_armor/Background_dark");
		helmets_button = GameObject.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store_armor/buttontop_helmets/Background");
		helmets_button_dark = GameObject.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store_armor/buttontop_helmets/Background_dark");
		back_button_default = GameObject.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store_armor/button_back_default");
		back_button_mission = GameObject.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store_armor/button_back_mission");
		back_button_levelup = GameObject.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store_armor/button_back_levelup"); 
		back_button_equip = GameObject.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store_armor/button_back_equip");
	}

	static void SetScaleY (GameObject target, float y)
	{
		Vector3 scale = target.transform.localScale;
		scale.y = y;
		target.transform.localScale = scale;
	}

	void Update ()
	{
		// Only the four values below are handled; any other value leaves Stuff.back_button_set
		// false, so the check repeats each frame.
		if (Stuff.back_button_set == false) {
			switch (Stuff.store_back_button) {
				case "Panel_buttons_armor":
					Stuff.back_button_set = true;
					back_button_default.SetActiveRecursively (true);
					back_button_mission.SetActiveRecursively (false);
					back_button_levelup.SetActiveRecursively (false);
					back_button_equip.SetActiveRecursively (false);
					break;
				case "Panel_mission_armor":
					Stuff.back_button_set = true;
					back_button_default.SetActiveRecursively (false);
					back_button_mission.SetActiveRecursively (true);
					back_button_levelup.SetActiveRecursively (false);
					back_button_equip.SetActiveRecursively (false);
					break;
				// "Panel_levelup" is also handled by DUU_switch_store_ES2. If both components are
				// running, whichever Update runs first after the flag goes false handles it and
				// sets the flag, and the other skips.
				case "Panel_levelup":
					Stuff.back_button_set = true;
					back_button_default.SetActiveRecursively (false);
					back_button_mission.SetActiveRecursively (false);
					back_button_levelup.SetActiveRecursively (true);
					back_button_equip.SetActiveRecursively (false);
					break;
				case "Panel_equip":
					Stuff.back_button_set = true;
					back_button_default.SetActiveRecursively (false);
					back_button_mission.SetActiveRecursively (false);
					back_button_levelup.SetActiveRecursively (false);
					back_button_equip.SetActiveRecursively (true);
					break;
			}
		}

		// Unlike the gun store, each tab writes its own Stuff.store_category, "armor" or
		// "helmets", so the category follows the selected tab. Any other Stuff.current_button
		// value changes nothing here.
		switch (Stuff.current_button) {
			case "buttontop_armor":
				Stuff.store_category = "armor";

				armor_list.SetActiveRecursively (true);
				helmets_list.SetActiveRecursively (false);

				armor_button.SetActiveRecursively (true);
				SetScaleY (armor_button, 80);
				SetScaleY (armor_button_dark, 0);
				armor_button_dark.SetActiveRecursively (false);

				helmets_button.SetActiveRecursively (false);
				SetScaleY (helmets_button, 0);
				SetScaleY (helmets_button_dark, 50);
				helmets_button_dark.SetActiveRecursively (true);
			break;
			
			case "buttontop_helmets":
				// Selecting helmets mirrors the armor case: helmets list and Background shown at y
				// 80, armor Background hidden at 0 and its dark version shown at 50.
				Stuff.store_category = "helmets";

				armor_list.SetActiveRecursively (false);
				helmets_list.SetActiveRecursively (true);

				armor_button.SetActiveRecursively (false);
				SetScaleY (armor_button, 0);
				SetScaleY (armor_button_dark, 50);
				armor_button_dark.SetActiveRecursively (true);

				helmets_button.SetActiveRecursively (true);
				SetScaleY (helmets_button, 80);
				SetScaleY (helmets_button_dark, 0);
				helmets_button_dark.SetActiveRecursively (false);
			break;

		}
	}
}
