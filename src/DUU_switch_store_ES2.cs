/*
 * Drives the gun store panel: it picks which back button to show and switches among four gun
 * category tabs. Start resolves every UI object by absolute path under Panel_store_all, and Update
 * then reads the static Stuff fields each frame. The back-button choice runs only while
 * Stuff.back_button_set is false. It sets the flag true once a known value of
 * Stuff.store_back_button is handled, so it happens once per reset of that flag. The tab switch
 * has no such guard and re-applies the same active states and scales on every frame while
 * Stuff.current_button names a tab.
 */
using UnityEngine;

[System.Serializable]
public class DUU_switch_store_ES2 : MonoBehaviour
{

	/// <summary>
	/// Item lists for the four categories; exactly one is active after a tab value in
	/// Stuff.current_button is handled.
	/// </summary>
	public GameObject smallguns_list;
	public GameObject longguns_list;
	public GameObject heavyguns_list;
	public GameObject alienguns_list;
	/// <summary>
	/// Each tab has a Background and a Background_dark child. The selected tab shows Background at
	/// y scale 80 and hides the dark one at 0, and every other tab does the reverse with the dark
	/// one at 50.
	/// </summary>
	public GameObject smallguns_button;
	public GameObject smallguns_button_dark;
	public GameObject longguns_button;
	public GameObject longguns_button_dark;
	public GameObject heavyguns_button;
	public GameObject heavyguns_button_dark;
	public GameObject alienguns_button;
	public GameObject alienguns_button_dark;
	/// <summary>
	/// Back buttons; Update makes exactly one of these three active for each recognised
	/// Stuff.store_back_button value.
	/// </summary>
	public GameObject back_button_default;
	public GameObject back_button_mission;
	public GameObject back_button_levelup;

	/// <summary>
	/// Overwrites any references set in the Inspector. GameObject.Find only returns active objects,
	/// so a path not found here leaves its field null, and the later SetActiveRecursively or
	/// SetScaleY call on it throws.
	/// </summary>
	void Start ()
	{
		smallguns_list = GameObject.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store_all/UIPanel_store_smallguns");
		longguns_list = GameObject.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store_all/UIPanel_store_longguns");
		heavyguns_list = GameObject.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store_all/UIPanel_store_heavyguns");
		alienguns_list = GameObject.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store_all/UIPanel_store_alienguns");
		smallguns_button = GameObject.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store_all/buttontop_smallguns/Background");
		smallguns_button_dark = GameObject.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store_all/buttontop_smallguns/Background_dark");
		longguns_button = GameObject.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store_all/buttontop_longguns/Background");
		longguns_button_dark = GameObject.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store_all/buttontop_longguns/Background_dark");
		heavyguns_button = GameObject.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store_all/buttontop_heavyguns/Background");
		heavyguns_button_dark = GameObject.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store_all/buttontop_heavyguns/Background_dark");
		alienguns_button = GameObject.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store_all/buttontop_alienguns/Background");
		alienguns_button_dark = GameObject.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store_all/buttontop_alienguns/Background_dark");
		back_button_default = GameObject.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store_all/button_back_default");
		back_button_mission = GameObject.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store_all/button_back_mission");
		back_button_levelup = GameObject.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store_all/button_back_levelup");
	}

	/// <summary>
	/// Changes only the y component of the local scale, leaving x and z as they were.
	/// </summary>
	static void SetScaleY (GameObject target, float y)
	{
		// Vector3 is a struct, so the scale is copied, edited and assigned back; assigning to
		// transform.localScale.y directly would not compile.
		Vector3 scale = target.transform.localScale;
		scale.y = y;
		target.transform.localScale = scale;
	}

	void Update ()
	{
		// Stuff.back_button_set is shared by every store switcher. The first one whose Update
		// handles the current value consumes it, and the others skip this block until the flag is
		// reset elsewhere.
		if (Stuff.back_button_set == false) {
			// An unmatched value, such as one meant for another store panel, leaves the flag
			// false, so the check repeats every frame.
			switch (Stuff.store_back_button) {
				case "Panel_buttons_guns":
					Stuff.back_button_set = true;
					back_button_default.SetActiveRecursively (true);
					back_button_mission.SetActiveRecursively (false);
					back_button_levelup.SetActiveRecursively (false);
					break;
				case "Panel_mission_guns":
					Stuff.back_button_set = true;
					back_button_default.SetActiveRecursively (false);
					back_button_mission.SetActiveRecursively (true);
					back_button_levelup.SetActiveRecursively (false);
					break;
				case "Panel_levelup":
					Stuff.back_button_set = true;
					back_button_default.SetActiveRecursively (false);
					back_button_mission.SetActiveRecursively (false);
					back_button_levelup.SetActiveRecursively (true);
					break;

			}
		}

		// Runs every frame with no guard, so the chosen tab is re-applied until
		// Stuff.current_button changes; values that name no gun tab leave the current state as it
		// is. For example, "buttontop_longguns" activates only longguns_list and sets the longguns
		// Background y to 80 and its dark y to 0. The small, heavy and alien Backgrounds go to 0
		// and are hidden, while their dark backgrounds get y 50.
		switch (Stuff.current_button) {
			case "buttontop_smallguns":
					// All four gun tabs set the same category value; only the visible list and
					// highlighted tab differ.
					Stuff.store_category = "guns";
					heavyguns_list.SetActiveRecursively (false);
					smallguns_list.SetActiveRecursively (true);
					longguns_list.SetActiveRecursively (false);
					alienguns_list.SetActiveRecursively (false); 
					heavyguns_button.SetActiveRecursively (false);
					// Scale is written even on an object just deactivated; the transform keeps it,
					// and each later tab switch rewrites it anyway.
					SetScaleY (heavyguns_button, 0);
					SetScaleY (heavyguns_button_dark, 50);
					heavyguns_button_dark.SetActiveRecursively (true);
					// For the selected tab the Background is activated before its scale is raised
					// to 80, and its dark twin is shrunk to 0 before being hidden.
					smallguns_button.SetActiveRecursively (true);
					SetScaleY (smallguns_button, 80);
					SetScaleY (smallguns_button_dark, 0);
					smallguns_button_dark.SetActiveRecursively (false);
					longguns_button.SetActiveRecursively (false);
					SetScaleY (longguns_button, 0);
					SetScaleY (longguns_button_dark, 50);
					longguns_button_dark.SetActiveRecursively (true);
					alienguns_button.SetActiveRecursively (false);
					SetScaleY (alienguns_button, 0);
					SetScaleY (alienguns_button_dark, 50);
					alienguns_button_dark.SetActiveRecursively (true);
			break;
			case "buttontop_longguns":
					Stuff.store_category = "guns";
					heavyguns_list.SetActiveRecursively (false);
					smallguns_list.SetActiveRecursively (false);
					longguns_list.SetActiveRecursively (true);
					alienguns_list.SetActiveRecursively (false);
					heavyguns_button.SetActiveRecursively (false);
					SetScaleY (heavyguns_button, 0);
					SetScaleY (heavyguns_button_dark, 50);
					heavyguns_button_dark.SetActiveRecursively (true);
					smallguns_button.SetActiveRecursively (false);
					SetScaleY (smallguns_button, 0);
					SetScaleY (smallguns_button_dark, 50);
					smallguns_button_dark.SetActiveRecursively (true);
					longguns_button.SetActiveRecursively (true);
					SetScaleY (longguns_button, 80);
					SetScaleY (longguns_button_dark, 0);
					longguns_button_dark.SetActiveRecursively (false);
					alienguns_button.SetActiveRecursively (false);
					SetScaleY (alienguns_button, 0);
					SetScaleY (alienguns_button_dark, 50);
					alienguns_button_dark.SetActiveRecursively (true);
			break;
			case "buttontop_heavyguns":
					Stuff.store_category = "guns";
					heavyguns_list.SetActiveRecursively (true);
					smallguns_list.SetActiveRecursively (false);
					longguns_list.SetActiveRecursively (false);
					alienguns_list.SetActiveRecursively (false); 
					heavyguns_button.SetActiveRecursively (true);
					SetScaleY (heavyguns_button, 80);
					SetScaleY (heavyguns_button_dark, 0);
					heavyguns_button_dark.SetActiveRecursively (false);
					smallguns_button.SetActiveRecursively (false);
					SetScaleY (smallguns_button, 0);
					SetScaleY (smallguns_button_dark, 50);
					smallguns_button_dark.SetActiveRecursively (true);
					longguns_button.SetActiveRecursively (false);
					SetScaleY (longguns_button, 0);
					SetScaleY (longguns_button_dark, 50);
					longguns_button_dark.SetActiveRecursively (true);
					alienguns_button.SetActiveRecursively (false);
					SetScaleY (alienguns_button, 0);
					SetScaleY (alienguns_button_dark, 50);
					alienguns_button_dark.SetActiveRecursively (true);
			break;
			case "buttontop_alienguns":
					Stuff.store_category = "guns";
					heavyguns_list.SetActiveRecursively (false);
					smallguns_list.SetActiveRecursively (false);
					longguns_list.SetActiveRecursively (false);
					alienguns_list.SetActiveRecursively (true);
					heavyguns_button.SetActiveRecursively (false);
					SetScaleY (heavyguns_button, 0);
					SetScaleY (heavyguns_button_dark, 50);
					heavyguns_button_dark.SetActiveRecursively (true);
					smallguns_button.SetActiveRecursively (false);
					SetScaleY (smallguns_button, 0);
					SetScaleY (smallguns_button_dark, 50);
					smallguns_button_dark.SetActiveRecursively (true);
					longguns_button.SetActiveRecursively (false);
					SetScaleY (longguns_button, 0);
					SetScaleY (longguns_button_dark, 50);
					longguns_button_dark.SetActiveRecursively (true);
					alienguns_button.SetActiveRecursively (true);
					SetScaleY (alienguns_button, 80);
					SetScaleY (alienguns_button_dark, 0);
					alienguns_button_dark.SetActiveRecursively (false);
			break;

		}
	}
}
