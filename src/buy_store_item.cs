/*
 * Opens the coin purchase confirmation when its button is clicked. The parent of this button's
 * parent names the store group, "Group_guns" or "Group_armor". That name picks which store
 * database supplies the selected item's two encoded prices, and OnClick copies them into Stuff
 * with the store's panel name. When both prices agree, the dialog compares them with the two money
 * entries in Stuff.mg_bin_array. It shows either the price with yes and no buttons, or the
 * not-enough message with add-money and okay buttons. The action type left in Track tells buy_yes
 * whether yes repairs or buys.
 */
using System;
using UnityEngine;

[Serializable]
public class buy_store_item : MonoBehaviour
{
	public GameObject buy_screen;

	public UILabel buy_screen_text;

	public UILabel buy_screen_price;

	public DUU_store_database_guns database_store_guns;

	public DUU_store_database_armor database_store_armor;

	public GameObject button_addmoney;

	public GameObject button_buy_yes;

	public GameObject button_buy_no;

	public GameObject button_okay;

	private GameObject parent_object;

	public GameObject store_object;

	public buy_store_item()
	{
	}

	public virtual void Awake()
	{
		// store_object falls back to the grandparent only when the Inspector left it empty, so the
		// button must sit two levels below its group.
		parent_object = ((Component)((Component)transform).transform.parent).gameObject;
		if (!(UnityEngine.Object)(object)store_object)
		{
			store_object = ((Component)parent_object.transform.parent).gameObject;
		}
	}

	public virtual void Start()
	{
		// Each lookup runs only for a field left empty; GameObject.Find returns only active
		// objects, so these paths must be active when Start runs.
		if (!(UnityEngine.Object)(object)buy_screen_text)
		{
			buy_screen_text = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_buy_confirmation/Label_text").GetComponent(typeof(UILabel)) as UILabel;
		}
		if (!(UnityEngine.Object)(object)database_store_guns)
		{
			database_store_guns = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_all/UIPanel_store_window/Centered Item Highlight/slider_ray_shoot").GetComponent(typeof(DUU_store_database_guns)) as DUU_store_database_guns;
		}
		if (!(UnityEngine.Object)(object)database_store_armor)
		{
			database_store_armor = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_armor/UIPanel_store_window/Centered Item Highlight/slider_ray_shoot").GetComponent(typeof(DUU_store_database_armor)) as DUU_store_database_armor;
		}
	}

	public virtual void OnEnable()
	{
		string name = ((UnityEngine.Object)store_object).name;
		// OnEnable runs before Start on first activation and again on every re-enable, so it fills
		// in just the database this group needs.
		if (name == "Group_guns")
		{
			if (!(UnityEngine.Object)(object)database_store_guns)
			{
				database_store_guns = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_all/UIPanel_store_window/Centered Item Highlight/slider_ray_shoot").GetComponent(typeof(DUU_store_database_guns)) as DUU_store_database_guns;
			}
		}
		else if (name == "Group_armor" && !(UnityEngine.Object)(object)database_store_armor)
		{
			database_store_armor = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_armor/UIPanel_store_window/Centered Item Highlight/slider_ray_shoot").GetComponent(typeof(DUU_store_database_armor)) as DUU_store_database_armor;
		}
	}

	public virtual void OnClick()
	{
		string name = ((UnityEngine.Object)store_object).name;
		if (name == "Group_guns")
		{
			if (!(UnityEngine.Object)(object)database_store_guns)
			{
				database_store_guns = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_all/UIPanel_store_window/Centered Item Highlight/slider_ray_shoot").GetComponent(typeof(DUU_store_database_guns)) as DUU_store_database_guns;
			}
		}
		else if (name == "Group_armor" && !(UnityEngine.Object)(object)database_store_armor)
		{
			database_store_armor = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_armor/UIPanel_store_window/Centered Item Highlight/slider_ray_shoot").GetComponent(typeof(DUU_store_database_armor)) as DUU_store_database_armor;
		}
		// Any other group name leaves Stuff's prices and store name as they were, and the checks
		// below run on those.
		string name2 = ((UnityEngine.Object)store_object).name;
		if (name2 == "Group_guns")
		{
			Stuff.item_bin = database_store_guns.bin;
			Stuff.item_aws = database_store_guns.aws;
			Stuff.store_name = "Panel_store_guns";
		}
		else if (name2 == "Group_armor")
		{
			Stuff.item_bin = database_store_armor.bin;
			Stuff.item_aws = database_store_armor.aws;
			Stuff.store_name = "Panel_store_armor";
		}
		// The two encodings must give the same price: item_bin 34865 gives 100, and item_aws 22938
		// gives 22938 / 3 - 7546 = 100. If they differ, no dialog opens, though the action type
		// below is still set.
		if (Stuff.item_bin - 34765 == Stuff.item_aws / 3 - 7546)
		{
			// Both decoded money entries must cover the price, with equality enough and integer
			// division truncating; mg_bin_array[4] of 12447 gives 1383 - 1283 = 100, so a price of
			// 100 passes.
			if (Stuff.item_bin - 34765 <= Stuff.mg_bin_array[4] / 9 - 1283 && Stuff.item_aws / 3 - 7546 <= (Stuff.mg_bin_array[5] - 15987) / 7)
			{
				buy_screen.SetActiveRecursively(true);
				buy_screen_text.text = Stuff.buy_text;
				buy_screen_price.text = string.Empty + (Stuff.item_bin - 34765);
				// The yes and no pair and the add-money and okay pair are never shown together.
				button_buy_yes.SetActiveRecursively(true);
				button_buy_no.SetActiveRecursively(true);
				button_addmoney.SetActiveRecursively(false);
				button_okay.SetActiveRecursively(false);
			}
			else
			{
				buy_screen.SetActiveRecursively(true);
				buy_screen_text.text = Language.Get("STORE_NOTENOUGH");
				buy_screen_price.text = string.Empty;
				button_buy_yes.SetActiveRecursively(false);
				button_buy_no.SetActiveRecursively(false);
				button_addmoney.SetActiveRecursively(true);
				button_okay.SetActiveRecursively(true);
			}
		}
		// The trailing space in each value is part of what buy_yes compares against "Repair ".
		if (((UnityEngine.Object)this).name == "Button_repair")
		{
			Track.action_type = "Repair ";
		}
		else
		{
			Track.action_type = "Buy ";
		}
	}

	public virtual void Main()
	{
	}
}
