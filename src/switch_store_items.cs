/*
 * Switches the store screen between its guns, armor, helmets, tech and bank tabs, using values
 * held in static fields of Stuff. Start looks up every store widget once by its full scene path.
 * After that, Update runs every frame: it picks one of the two back buttons, then reads
 * Stuff.current_button and applies a fixed show/hide and scale layout for the matching tab. Every
 * branch rewrites the state of all tab widgets, so the result depends only on the current button
 * value and not on which tab was shown before. Start must have found every object before Update
 * runs, because Update uses each field directly.
 */
using System;
using UnityEngine;

[Serializable]
public class switch_store_items : MonoBehaviour
{
	/// <summary>
	/// List and info panels come in pairs, one pair per item category. Each item tab turns on its
	/// own pair and turns off the other three, and the bank tab turns off all four.
	/// </summary>
	public GameObject gun_list;

	public GameObject gun_info;

	public GameObject armor_list;

	public GameObject armor_info;

	public GameObject helmets_list;

	public GameObject helmets_info;

	public GameObject tech_list;

	public GameObject tech_info;

	public GameObject bank_list;

	/// <summary>
	/// Each tab has a bright and a dark background. The selected tab shows the bright one at
	/// y-scale 80 and hides the dark one. Every other tab shows the dark one at y-scale 50 and
	/// hides the bright one at y-scale 0.
	/// </summary>
	public GameObject gun_button;

	public GameObject gun_button_dark;

	public GameObject armor_button;

	public GameObject armor_button_dark;

	public GameObject helmets_button;

	public GameObject helmets_button_dark;

	public GameObject tech_button;

	public GameObject tech_button_dark;

	public GameObject bank_button;

	public GameObject bank_button_dark;

	/// <summary>
	/// Only one back button is shown, depending on which panel opened the store.
	/// </summary>
	public GameObject back_button_default;

	public GameObject back_button_mission;

	/// <summary>
	/// The description background is moved and resized: one placement is shared by all four item
	/// tabs, and a wider one is used for the bank tab.
	/// </summary>
	public GameObject background;

	public GameObject store_window;

	public GameObject bank_buttons;

	public GameObject background_picture;

	public GameObject Label_title;

	public GameObject weapon_image;

	public GameObject weapon_image_B;

	/// <summary>
	/// The purchase state buttons are only ever turned off by this class, and only in the bank
	/// branch.
	/// </summary>
	public GameObject Button_buy;

	public GameObject Button_buy_tech;

	public GameObject Button_gold_buy;

	public GameObject Button_locked;

	public GameObject Button_maxed;

	public GameObject Button_owned_tech;

	public GameObject Button_upgrade;

	/// <summary>
	/// GameObject.Find only returns active objects, so the store panel and all these children must
	/// be active when Start runs, or the field is set to null. Any reference assigned in the
	/// Inspector is overwritten here. Objects that Update later deactivates keep their references,
	/// because the lookup is not repeated.
	/// </summary>
	public virtual void Start()
	{
		gun_list = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store/UIPanel_store_guns");
		gun_info = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store/gun_info");
		armor_list = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store/UIPanel_store_armor");
		armor_info = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store/armor_info");
		helmets_list = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store/UIPanel_store_helmets");
		helmets_info = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store/helmets_info");
		tech_list = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store/UIPanel_store_tech");
		tech_info = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store/tech_info");
		gun_button = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store/button_guns/Background");
		gun_button_dark = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store/button_guns/Background_dark");
		armor_button = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store/button_armor/Background");
		armor_button_dark = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store/button_armor/Background_dark");
		helmets_button = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store/button_helmets/Background");
		helmets_button_dark = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store/button_helmets/Background_dark");
		tech_button = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store/button_tech/Background");
		tech_button_dark = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store/button_tech/Background_dark");
		bank_button = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store/button_bank/Background");
		bank_button_dark = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store/button_bank/Background_dark");
		back_button_default = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store/button_back_default");
		back_button_mission = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store/button_back_mission");
		background = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store/background_description");
		store_window = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store/UIPanel_store_window");
		bank_buttons = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store/Bank_Buttons");
		background_picture = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store/Buttons/background_picture");
		Label_title = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store/Buttons/Label_title");
		weapon_image = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store/Buttons/weapon_image");
		weapon_image_B = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store/Buttons/weapon_image_B");
		Button_buy = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store/Buttons/Button_buy");
		Button_buy_tech = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store/Buttons/Button_buy_tech");
		Button_gold_buy = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store/Buttons/Button_gold_buy");
		Button_locked = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store/Buttons/Button_locked");
		Button_maxed = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store/Buttons/Button_maxed");
		Button_owned_tech = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store/Buttons/Button_owned_tech");
		Button_upgrade = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store/Buttons/Button_upgrade");
	}

	/// <summary>
	/// Polled every frame rather than reacting to events, so a change to Stuff.current_button made
	/// anywhere takes effect on the next frame.
	/// </summary>
	public virtual void Update()
	{
		// Stuff.back_button_set acts as a latch: once it is set, the back buttons are left alone
		// until something clears it. Any store_back_button value other than the two names below
		// leaves the flag false, so this check repeats every frame.
		if (!Stuff.back_button_set)
		{
			string store_back_button = Stuff.store_back_button;
			if (store_back_button == "Panel_buttons")
			{
				Stuff.back_button_set = true;
				back_button_default.SetActiveRecursively(true);
				back_button_mission.SetActiveRecursively(false);
			}
			else if (store_back_button == "Panel_mission")
			{
				Stuff.back_button_set = true;
				back_button_default.SetActiveRecursively(false);
				back_button_mission.SetActiveRecursively(true);
			}
		}
		// If the value matches none of the five names, no branch runs and the widgets keep
		// whatever state the last frame gave them.
		string current_button = Stuff.current_button;
		Vector3 localScale;
		Vector3 localScale2;
		// Guns tab: only the gun list and gun info stay active, and the guns tab gets the bright
		// background.
		if (current_button == "button_guns")
		{
			// Records the active item category. The bank branch never writes this, so it keeps the
			// last item tab that was chosen.
			Stuff.store_category = "button_guns";
			gun_list.SetActiveRecursively(true);
			gun_info.SetActiveRecursively(true);
			armor_list.SetActiveRecursively(false);
			armor_info.SetActiveRecursively(false);
			helmets_list.SetActiveRecursively(false);
			helmets_info.SetActiveRecursively(false);
			tech_list.SetActiveRecursively(false);
			tech_info.SetActiveRecursively(false);
			gun_button.SetActiveRecursively(true);
			// transform.localScale returns a Vector3 copy, so the copy's y is changed and written
			// back, while x and z keep their current values.
			localScale = gun_button.transform.localScale;
			localScale.y = 80;
			gun_button.transform.localScale = localScale;
			localScale2 = gun_button_dark.transform.localScale;
			// A hidden background gets y-scale 0 as well as being deactivated, so it stays
			// collapsed to no height if it is reactivated elsewhere before this branch changes.
			localScale2.y = 0;
			gun_button_dark.transform.localScale = localScale2;
			gun_button_dark.SetActiveRecursively(false);
			armor_button.SetActiveRecursively(false);
			Vector3 localScale3 = armor_button.transform.localScale;
			localScale3.y = 0;
			armor_button.transform.localScale = localScale3;
			Vector3 localScale4 = armor_button_dark.transform.localScale;
			localScale4.y = 50;
			armor_button_dark.transform.localScale = localScale4;
			armor_button_dark.SetActiveRecursively(true);
			helmets_button.SetActiveRecursively(false);
			Vector3 localScale5 = helmets_button.transform.localScale;
			localScale5.y = 0;
			helmets_button.transform.localScale = localScale5;
			Vector3 localScale6 = helmets_button_dark.transform.localScale;
			localScale6.y = 50;
			helmets_button_dark.transform.localScale = localScale6;
			helmets_button_dark.SetActiveRecursively(true);
			tech_button.SetActiveRecursively(false);
			Vector3 localScale7 = tech_button.transform.localScale;
			localScale7.y = 0;
			tech_button.transform.localScale = localScale7;
			Vector3 localScale8 = tech_button_dark.transform.localScale;
			localScale8.y = 50;
			tech_button_dark.transform.localScale = localScale8;
			tech_button_dark.SetActiveRecursively(true);
			bank_button.SetActiveRecursively(false);
			Vector3 localScale9 = bank_button.transform.localScale;
			localScale9.y = 0;
			bank_button.transform.localScale = localScale9;
			Vector3 localScale10 = bank_button_dark.transform.localScale;
			localScale10.y = 50;
			bank_button_dark.transform.localScale = localScale10;
			bank_button_dark.SetActiveRecursively(true);
			// For item tabs the description background sits at x 165 with size 910 by 620. The
			// Vector2 converts implicitly to a Vector3 with z 0, so the z scale becomes 0.
			background.transform.localPosition = new Vector3(165f, -72f, 0f);
			background.transform.localScale = new Vector2(910f, 620f);
			// Reactivates the item preview widgets and hides the bank buttons, undoing what the
			// bank branch changes.
			store_window.SetActiveRecursively(true);
			background_picture.SetActiveRecursively(true);
			Label_title.SetActiveRecursively(true);
			weapon_image.SetActiveRecursively(true);
			weapon_image_B.SetActiveRecursively(true);
			bank_buttons.SetActiveRecursively(false);
		}
		else if (current_button == "button_armor")
		{
			// Armor tab: same layout as the guns tab, with the armor pair and armor tab as the
			// selected ones.
			Stuff.store_category = "button_armor";
			gun_list.SetActiveRecursively(false);
			gun_info.SetActiveRecursively(false);
			armor_list.SetActiveRecursively(true);
			armor_info.SetActiveRecursively(true);
			helmets_list.SetActiveRecursively(false);
			helmets_info.SetActiveRecursively(false);
			tech_list.SetActiveRecursively(false);
			tech_info.SetActiveRecursively(false);
			gun_button.SetActiveRecursively(false);
			Vector3 localScale11 = gun_button.transform.localScale;
			localScale11.y = 0;
			gun_button.transform.localScale = localScale11;
			Vector3 localScale12 = gun_button_dark.transform.localScale;
			localScale12.y = 50;
			gun_button_dark.transform.localScale = localScale12;
			gun_button_dark.SetActiveRecursively(true);
			armor_button.SetActiveRecursively(true);
			Vector3 localScale13 = armor_button.transform.localScale;
			localScale13.y = 80;
			armor_button.transform.localScale = localScale13;
			Vector3 localScale14 = armor_button_dark.transform.localScale;
			localScale14.y = 0;
			armor_button_dark.transform.localScale = localScale14;
			armor_button_dark.SetActiveRecursively(false);
			helmets_button.SetActiveRecursively(false);
			Vector3 localScale15 = helmets_button.transform.localScale;
			localScale15.y = 0;
			helmets_button.transform.localScale = localScale15;
			Vector3 localScale16 = helmets_button_dark.transform.localScale;
			localScale16.y = 50;
			helmets_button_dark.transform.localScale = localScale16;
			helmets_button_dark.SetActiveRecursively(true);
			tech_button.SetActiveRecursively(false);
			Vector3 localScale17 = tech_button.transform.localScale;
			localScale17.y = 0;
			tech_button.transform.localScale = localScale17;
			Vector3 localScale18 = tech_button_dark.transform.localScale;
			localScale18.y = 50;
			tech_button_dark.transform.localScale = localScale18;
			tech_button_dark.SetActiveRecursively(true);
			bank_button.SetActiveRecursively(false);
			Vector3 localScale19 = bank_button.transform.localScale;
			localScale19.y = 0;
			bank_button.transform.localScale = localScale19;
			Vector3 localScale20 = bank_button_dark.transform.localScale;
			localScale20.y = 50;
			bank_button_dark.transform.localScale = localScale20;
			bank_button_dark.SetActiveRecursively(true);
			background.transform.localPosition = new Vector3(165f, -72f, 0f);
			background.transform.localScale = new Vector2(910f, 620f);
			store_window.SetActiveRecursively(true);
			background_picture.SetActiveRecursively(true);
			Label_title.SetActiveRecursively(true);
			weapon_image.SetActiveRecursively(true);
			weapon_image_B.SetActiveRecursively(true);
			bank_buttons.SetActiveRecursively(false);
		}
		else if (current_button == "button_helmets")
		{
			// Helmets tab: same layout, with the helmets pair and helmets tab selected.
			Stuff.store_category = "button_helmets";
			gun_list.SetActiveRecursively(false);
			gun_info.SetActiveRecursively(false);
			armor_list.SetActiveRecursively(false);
			armor_info.SetActiveRecursively(false);
			helmets_list.SetActiveRecursively(true);
			helmets_info.SetActiveRecursively(true);
			tech_list.SetActiveRecursively(false);
			tech_info.SetActiveRecursively(false);
			gun_button.SetActiveRecursively(false);
			Vector3 localScale21 = gun_button.transform.localScale;
			localScale21.y = 0;
			gun_button.transform.localScale = localScale21;
			Vector3 localScale22 = gun_button_dark.transform.localScale;
			localScale22.y = 50;
			gun_button_dark.transform.localScale = localScale22;
			gun_button_dark.SetActiveRecursively(true);
			armor_button.SetActiveRecursively(false);
			Vector3 localScale23 = armor_button.transform.localScale;
			localScale23.y = 0;
			armor_button.transform.localScale = localScale23;
			Vector3 localScale24 = armor_button_dark.transform.localScale;
			localScale24.y = 50;
			armor_button_dark.transform.localScale = localScale24;
			armor_button_dark.SetActiveRecursively(true);
			helmets_button.SetActiveRecursively(true);
			Vector3 localScale25 = helmets_button.transform.localScale;
			localScale25.y = 80;
			helmets_button.transform.localScale = localScale25;
			Vector3 localScale26 = helmets_button_dark.transform.localScale;
			localScale26.y = 0;
			helmets_button_dark.transform.localScale = localScale26;
			helmets_button_dark.SetActiveRecursively(false);
			tech_button.SetActiveRecursively(false);
			Vector3 localScale27 = tech_button.transform.localScale;
			localScale27.y = 0;
			tech_button.transform.localScale = localScale27;
			Vector3 localScale28 = tech_button_dark.transform.localScale;
			localScale28.y = 50;
			tech_button_dark.transform.localScale = localScale28;
			tech_button_dark.SetActiveRecursively(true);
			bank_button.SetActiveRecursively(false);
			Vector3 localScale29 = bank_button.transform.localScale;
			localScale29.y = 0;
			bank_button.transform.localScale = localScale29;
			Vector3 localScale30 = bank_button_dark.transform.localScale;
			localScale30.y = 50;
			bank_button_dark.transform.localScale = localScale30;
			bank_button_dark.SetActiveRecursively(true);
			background.transform.localPosition = new Vector3(165f, -72f, 0f);
			background.transform.localScale = new Vector2(910f, 620f);
			store_window.SetActiveRecursively(true);
			background_picture.SetActiveRecursively(true);
			Label_title.SetActiveRecursively(true);
			weapon_image.SetActiveRecursively(true);
			weapon_image_B.SetActiveRecursively(true);
			bank_buttons.SetActiveRecursively(false);
		}
		else if (current_button == "button_tech")
		{
			// Tech tab: same layout, with the tech pair and tech tab selected.
			Stuff.store_category = "button_tech";
			gun_list.SetActiveRecursively(false);
			gun_info.SetActiveRecursively(false);
			armor_list.SetActiveRecursively(false);
			armor_info.SetActiveRecursively(false);
			helmets_list.SetActiveRecursively(false);
			helmets_info.SetActiveRecursively(false);
			tech_list.SetActiveRecursively(true);
			tech_info.SetActiveRecursively(true);
			gun_button.SetActiveRecursively(false);
			Vector3 localScale31 = gun_button.transform.localScale;
			localScale31.y = 0;
			gun_button.transform.localScale = localScale31;
			Vector3 localScale32 = gun_button_dark.transform.localScale;
			localScale32.y = 50;
			gun_button_dark.transform.localScale = localScale32;
			gun_button_dark.SetActiveRecursively(true);
			armor_button.SetActiveRecursively(false);
			Vector3 localScale33 = armor_button.transform.localScale;
			localScale33.y = 0;
			armor_button.transform.localScale = localScale33;
			Vector3 localScale34 = armor_button_dark.transform.localScale;
			localScale34.y = 50;
			armor_button_dark.transform.localScale = localScale34;
			armor_button_dark.SetActiveRecursively(true);
			helmets_button.SetActiveRecursively(false);
			Vector3 localScale35 = helmets_button.transform.localScale;
			localScale35.y = 0;
			helmets_button.transform.localScale = localScale35;
			Vector3 localScale36 = helmets_button_dark.transform.localScale;
			localScale36.y = 50;
			helmets_button_dark.transform.localScale = localScale36;
			helmets_button_dark.SetActiveRecursively(true);
			tech_button.SetActiveRecursively(true);
			Vector3 localScale37 = tech_button.transform.localScale;
			localScale37.y = 80;
			tech_button.transform.localScale = localScale37;
			Vector3 localScale38 = tech_button_dark.transform.localScale;
			localScale38.y = 0;
			tech_button_dark.transform.localScale = localScale38;
			tech_button_dark.SetActiveRecursively(false);
			bank_button.SetActiveRecursively(false);
			Vector3 localScale39 = bank_button.transform.localScale;
			localScale39.y = 0;
			bank_button.transform.localScale = localScale39;
			Vector3 localScale40 = bank_button_dark.transform.localScale;
			localScale40.y = 50;
			bank_button_dark.transform.localScale = localScale40;
			bank_button_dark.SetActiveRecursively(true);
			background.transform.localPosition = new Vector3(165f, -72f, 0f);
			background.transform.localScale = new Vector2(910f, 620f);
			store_window.SetActiveRecursively(true);
			background_picture.SetActiveRecursively(true);
			Label_title.SetActiveRecursively(true);
			weapon_image.SetActiveRecursively(true);
			weapon_image_B.SetActiveRecursively(true);
			bank_buttons.SetActiveRecursively(false);
		}
		else if (current_button == "button_bank")
		{
			// Bank tab: all four list/info pairs are hidden. Unlike the item tabs, this branch
			// leaves Stuff.store_category unchanged.
			gun_list.SetActiveRecursively(false);
			gun_info.SetActiveRecursively(false);
			armor_list.SetActiveRecursively(false);
			armor_info.SetActiveRecursively(false);
			helmets_list.SetActiveRecursively(false);
			helmets_info.SetActiveRecursively(false);
			tech_list.SetActiveRecursively(false);
			tech_info.SetActiveRecursively(false);
			gun_button.SetActiveRecursively(false);
			Vector3 localScale41 = gun_button.transform.localScale;
			localScale41.y = 0;
			gun_button.transform.localScale = localScale41;
			Vector3 localScale42 = gun_button_dark.transform.localScale;
			localScale42.y = 50;
			gun_button_dark.transform.localScale = localScale42;
			gun_button_dark.SetActiveRecursively(true);
			armor_button.SetActiveRecursively(false);
			Vector3 localScale43 = armor_button.transform.localScale;
			localScale43.y = 0;
			armor_button.transform.localScale = localScale43;
			Vector3 localScale44 = armor_button_dark.transform.localScale;
			localScale44.y = 50;
			armor_button_dark.transform.localScale = localScale44;
			armor_button_dark.SetActiveRecursively(true);
			helmets_button.SetActiveRecursively(false);
			Vector3 localScale45 = helmets_button.transform.localScale;
			localScale45.y = 0;
			helmets_button.transform.localScale = localScale45;
			Vector3 localScale46 = helmets_button_dark.transform.localScale;
			localScale46.y = 50;
			helmets_button_dark.transform.localScale = localScale46;
			helmets_button_dark.SetActiveRecursively(true);
			tech_button.SetActiveRecursively(false);
			Vector3 localScale47 = tech_button.transform.localScale;
			localScale47.y = 0;
			tech_button.transform.localScale = localScale47;
			Vector3 localScale48 = tech_button_dark.transform.localScale;
			localScale48.y = 50;
			tech_button_dark.transform.localScale = localScale48;
			tech_button_dark.SetActiveRecursively(true);
			bank_button.SetActiveRecursively(true);
			Vector3 localScale49 = bank_button.transform.localScale;
			localScale49.y = 80;
			bank_button.transform.localScale = localScale49;
			Vector3 localScale50 = bank_button_dark.transform.localScale;
			localScale50.y = 0;
			bank_button_dark.transform.localScale = localScale50;
			bank_button_dark.SetActiveRecursively(false);
			// Moves the background to x 0 and widens it from 910 to 1230, with the same height of
			// 620 as the item tabs.
			background.transform.localPosition = new Vector3(0f, -72f, 0f);
			background.transform.localScale = new Vector2(1230f, 620f);
			// Hides the item window, preview picture, title and both weapon images, and shows the
			// bank buttons in their place.
			store_window.SetActiveRecursively(false);
			background_picture.SetActiveRecursively(false);
			Label_title.SetActiveRecursively(false);
			weapon_image.SetActiveRecursively(false);
			weapon_image_B.SetActiveRecursively(false);
			bank_buttons.SetActiveRecursively(true);
			// All seven purchase state buttons are turned off. None of the item branches turns
			// them back on, so they stay off after leaving the bank tab.
			Button_buy.SetActiveRecursively(false);
			Button_buy_tech.SetActiveRecursively(false);
			Button_gold_buy.SetActiveRecursively(false);
			Button_locked.SetActiveRecursively(false);
			Button_maxed.SetActiveRecursively(false);
			Button_owned_tech.SetActiveRecursively(false);
			Button_upgrade.SetActiveRecursively(false);
		}
	}

	public virtual void Main()
	{
	}
}
