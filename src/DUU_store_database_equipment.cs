/*
 * Each frame a ray picks the equipment or power-up entry in front of this object, and its name
 * ("equ" or "pow" plus a number) selects the item. Item_Info turns the number into an itemDB index
 * (+74 or +84), a count slot (+2 or +14) and a check slot (+22 or +34) in Stuff.equip. It then
 * fills the name, gold price, image scale and localized description. The entry with equip_ID 21 is
 * shown as either owned or buyable, and every other entry shows how many the player owns. Start
 * resolves all UI references by hierarchy path before Update uses them.
 */
using System;
using UnityEngine;
using UnityScript.Lang;
[Serializable]
public class DUU_store_database_equipment : MonoBehaviour
{
	public string selected_item;
	public RaycastHit hit;
	public UILabel title;
	public UILabel description;
	public UISprite picture;
	public GameObject picturetrans;
	public GameObject buybutton;
	public GameObject owned_button;
	public GameObject gold_buy_button;
	public UILabel goldbutton_text;
	public UILabel buybutton_text;
	public UILabel youown_label;
	public UILabel youown_amount;
	public int lux;
	public int na;
	public int object_ID;
	public int item_ID;
	/// <summary>
	/// equip_ID indexes the owned count in Stuff.equip, and check_ID indexes a companion value that
	/// must equal check_ID × count.
	/// </summary>
	public int equip_ID;
	public int check_ID;
	public string category;
	public int stat_ID;

	public DUU_store_database_equipment()
	{
	}

	public void Start()
	{
		this.title = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_equipment/Buttons/Label_title").GetComponent(typeof(UILabel)) as UILabel;
		this.description = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_equipment/Buttons/Label_description").GetComponent(typeof(UILabel)) as UILabel;
		this.picture = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_equipment/Buttons/weapon_image").GetComponent(typeof(UISprite)) as UISprite;
		this.picturetrans = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_equipment/Buttons/weapon_image");
		this.owned_button = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_equipment/Buttons/Button_owned");
		this.gold_buy_button = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_equipment/Buttons/Button_gold_buy");
		this.goldbutton_text = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_equipment/Buttons/Button_gold_buy/Label").GetComponent(typeof(UILabel)) as UILabel;
		this.youown_label = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_equipment/Buttons/Label_youown").GetComponent(typeof(UILabel)) as UILabel;
		this.youown_amount = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_equipment/Buttons/Label_youown_amount").GetComponent(typeof(UILabel)) as UILabel;
	}

	public void Update()
	{
		// Unlike the armor panel, any hit calls Item_Info; an unknown prefix leaves the IDs from
		// the previous selection in place.
		if (Physics.Raycast(this.transform.position, -Vector3.forward, out this.hit))
		{
			this.selected_item = this.hit.transform.name;
			this.Item_Info();
		}
		else title.text = string.Empty;
	}

	public void Item_Info()
	{
		object_ID = UnityBuiltins.parseInt(selected_item.Substring(3));
		category = selected_item.Substring(0, 3);
		if (category == "equ")
		{
			// For example, "equ3" gives item 77, count slot 5 and check slot 25.
			item_ID = object_ID + 74;
			equip_ID = object_ID + 2;
			check_ID = object_ID + 22;
			owned_button.SetActiveRecursively(false);
		}
		else if (category == "pow")
		{
			item_ID = object_ID + 84;
			equip_ID = object_ID + 14;
			check_ID = object_ID + 34;
		}
		title.text = itemDB.name[item_ID];
		Stuff.item_name = title.text;
		picture.spriteName = selected_item;
		Stuff.selected_item = selected_item;
		lux = itemDB.lux[item_ID];
		na = itemDB.na[item_ID];
		Stuff.gold = itemDB.goldprice[item_ID];
		goldbutton_text.text = string.Empty + itemDB.goldprice[item_ID];
		// For equip_ID 21 (for example "pow7"), the item counts as owned only when all four Stuff
		// values match the fixed constants.
		if (equip_ID == 21) {
			if ((Stuff.equip[21] == 3) && (Stuff.equip[41] == 48) && (Stuff.items_list[74] == "51e53257") && (Stuff.items_check[74] == "521f9351")) {
				gold_buy_button.SetActiveRecursively(false);
				owned_button.SetActiveRecursively(true);
			} else {
				gold_buy_button.SetActiveRecursively(true);
				owned_button.SetActiveRecursively(false);
			}
			youown_label.text = Language.Get("TECH_UNLIMITED");
			youown_amount.text = string.Empty;
		} else {
			gold_buy_button.SetActiveRecursively(true);
			owned_button.SetActiveRecursively(false);
			youown_label.text = Language.Get("TECH_YOUOWN");
			// The count is shown only when it is positive and the check slot holds check_ID ×
			// count; for example, 4 in slot 5 needs Stuff.equip[25] == 100. Otherwise the shared
			// count is reset to 0.
			if ((Stuff.equip[equip_ID] > 0) && (Stuff.equip[check_ID] == check_ID * Stuff.equip[equip_ID])) youown_amount.text = string.Empty + Stuff.equip[equip_ID];
			else { Stuff.equip[equip_ID] = 0; youown_amount.text = string.Empty + Stuff.equip[equip_ID]; }
		}
		if (selected_item.Substring(0, 3) == "equ") {
			stat_ID = UnityBuiltins.parseInt(selected_item.Substring(3));
			// Scales the image by its spriteSize entry (same offsets as item_ID), enlarged by 1.26
			// for equipment and 1.32 for power-ups.
			picturetrans.transform.localScale = itemDB.spriteSize[stat_ID + 74] * 1.26f;
		} else if (selected_item.Substring(0, 3) == "pow") {
			stat_ID = UnityBuiltins.parseInt(selected_item.Substring(3));
			picturetrans.transform.localScale = itemDB.spriteSize[stat_ID + 84] * 1.32f;
		} else {
			picture.spriteName = "blank";
			picturetrans.transform.localScale = new Vector2(1, 1);
		} 
		// The description is chosen by exact name: pow1 to pow6 append the one-time note, pow7
		// appends the unlimited note, and any other name clears it.
		switch (selected_item) {
			case "equ1": description.text = Language.Get("TECH_MEDKIT_DESCRIP"); break;
			case "equ2": description.text = Language.Get("TECH_AIRSTRIKE_DESCRIP"); break;
			case "equ3": description.text = Language.Get("TECH_ARMORREPAIR_DESCRIP"); break;
			case "equ4": description.text = Language.Get("TECH_BARRIERREPAIR_DESCRIP"); break;
			case "pow1": description.text = Language.Get("TECH_MAXHEALTH_DESCRIP") + "\n\n" + Language.Get("TECH_ONETIME"); break;
			case "pow2": description.text = Language.Get("TECH_DAMAGEBOOST_DESCRIP") + "\n\n" + Language.Get("TECH_ONETIME"); break;
			case "pow3": description.text = Language.Get("TECH_FIRERATE_DESCRIP") + "\n\n" + Language.Get("TECH_ONETIME"); break;
			case "pow4": description.text = Language.Get("TECH_MONEYBOOST_DESCRIP") + "\n\n" + Language.Get("TECH_ONETIME"); break;
			case "pow5": description.text = Language.Get("TECH_XPBOOST_DESCRIP") + "\n\n" + Language.Get("TECH_ONETIME"); break;
			case "pow6": description.text = Language.Get("TECH_BARRIER_DESCRIP") + "\n\n" + Language.Get("TECH_ONETIME"); break;
			case "pow7": description.text = Language.Get("TECH_NORELOAD_DESCRIP") + " " + Language.Get("TECH_UNLIMITEDAMMO_DESCRIP") + "\n\n" + Language.Get("TECH_UNLIMITED"); break;
			default: description.text = string.Empty; break;
		}
	}
}
