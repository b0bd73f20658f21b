/*
 * Each frame a ray cast from this object picks the store entry in front of it, and the entry's
 * name selects an armor or helmet. The name is a three-letter category prefix followed by a
 * number. Item_Info turns that number into indexes for the itemDB tables and the Stuff arrays,
 * then fills the labels. It chooses which of the owned, gold, locked and cash buttons are visible,
 * and it draws the hitpoints bar and the repair price. Start must run before Update, because it
 * resolves every UI reference through a fixed hierarchy path. Item_Info also writes static Stuff
 * fields such as item_name, selected_item, price, gold and buy_text, which other code reads.
 */
using System;
using UnityEngine;
using UnityScript.Lang;
[Serializable]
public class DUU_store_database_armor : MonoBehaviour
{
	/// <summary>
	/// Name of the object last hit by the ray, for example "hel4": the first three characters are
	/// the category and the rest is the number.
	/// </summary>
	public string selected_item;
	public RaycastHit hit;
	public UILabel title;
	public UISprite picture;
	public GameObject picturetrans;
	public GameObject buybutton;
	public GameObject owned_button;
	public GameObject locked_button;
	public GameObject gold_buy_button;
	public GameObject padlock;
	public UILabel goldbutton_text;
	public UILabel buybutton_text;
	public UILabel lockedlevel_text;
	/// <summary>
	/// bin, aws, lux and na are copied from the itemDB tables for unowned items, and bin and aws
	/// are overwritten again whenever a repair cost is priced.
	/// </summary>
	public int bin;
	public int aws;
	public int lux;
	public int na;
	public UILabel reloadfactor;
	public UILabel damagefactor;
	public UILabel accuracyfactor;
	/// <summary>
	/// Index into the per-armor stat tables; armor numbers map directly and helmet numbers are
	/// shifted by 13, so "hel2" reads stat 15.
	/// </summary>
	public int stat_ID;
	/// <summary>
	/// Number parsed from the selected name; item_ID adds 35 for "arm", 48 for "hel" and 61 for
	/// "sho", so "arm3" becomes item 38.
	/// </summary>
	public int object_ID;
	public int item_ID;
	public string category;
	public string items_list_CHECK;
	public string items_check_CHECK;
	public int hitpoints_current;
	public UILabel hitpoints_text;
	public GameObject hitpoints_bar;
	public UISlicedSprite hitpoints_bar_sprite;
	/// <summary>
	/// Bar width units per hitpoint, chosen so that full hitpoints give a width of 300.
	/// </summary>
	public float maxhitpoints_factor;
	public GameObject reload_title_object;
	public GameObject reload_factor_object;
	public GameObject accuracy_title_object;
	public GameObject accuracy_factor_object;
	public GameObject repairbutton;
	public UILabel repairbutton_text;
	public float pricePerHitpoint;
	public int repair_cost;

	public DUU_store_database_armor()
	{
	}

	public void Start()
	{
		// GameObject.Find only returns active objects, so these paths must exist and be active
		// when Start runs.
		this.title = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_armor/Group_armor/Buttons/Label_title").GetComponent(typeof(UILabel)) as UILabel;
		this.picture = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_armor/Group_armor/Buttons/weapon_image").GetComponent(typeof(UISprite)) as UISprite;
		this.picturetrans = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_armor/Group_armor/Buttons/weapon_image");
		this.buybutton = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_armor/Group_armor/Buttons/Button_buy");
		this.buybutton_text = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_armor/Group_armor/Buttons/Button_buy/Label").GetComponent(typeof(UILabel)) as UILabel;
		this.owned_button = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_armor/Group_armor/Buttons/Button_owned");
		this.locked_button = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_armor/Group_armor/Buttons/Button_locked");
		this.lockedlevel_text = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_armor/Group_armor/Buttons/Button_locked/Label_level").GetComponent(typeof(UILabel)) as UILabel;
		this.gold_buy_button = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_armor/Group_armor/Buttons/Button_gold_buy");
		this.goldbutton_text = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_armor/Group_armor/Buttons/Button_gold_buy/Label").GetComponent(typeof(UILabel)) as UILabel;
		this.padlock = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_armor/Group_armor/Buttons/padlock");
		this.reloadfactor = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_armor/Group_armor/helmets_info/Label_reloadFactor").GetComponent(typeof(UILabel)) as UILabel;
		this.damagefactor = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_armor/Group_armor/helmets_info/Label_damageFactor").GetComponent(typeof(UILabel)) as UILabel;
		this.accuracyfactor = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_armor/Group_armor/helmets_info/Label_accuracyFactor").GetComponent(typeof(UILabel)) as UILabel;
		this.hitpoints_text = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_armor/Group_armor/helmets_info/Label_hitpoints_amount").GetComponent(typeof(UILabel)) as UILabel;
		this.hitpoints_bar = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_armor/Group_armor/helmets_info/Bar_hitpoints/Foreground");
		this.hitpoints_bar_sprite = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_armor/Group_armor/helmets_info/Bar_hitpoints/Foreground").GetComponent(typeof(UISlicedSprite)) as UISlicedSprite;
		this.reload_title_object = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_armor/Group_armor/helmets_info/Label_reload");
		this.reload_factor_object = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_armor/Group_armor/helmets_info/Label_reloadFactor");
		this.accuracy_title_object = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_armor/Group_armor/helmets_info/Label_accuracy");
		this.accuracy_factor_object = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_armor/Group_armor/helmets_info/Label_accuracyFactor");
		this.repairbutton = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_armor/Group_armor/Buttons/Group_Repair");
		this.repairbutton_text = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store_armor/Group_armor/Buttons/Group_Repair/Button_repair/Label_repaircost").GetComponent(typeof(UILabel)) as UILabel;
	}

	public void Update()
	{
		// The ray runs from this object's position along world -z; when it hits nothing the title
		// is cleared and all other widgets keep their last state.
		if (Physics.Raycast(this.transform.position, -Vector3.forward, out this.hit))
		{
			this.selected_item = this.hit.transform.name;
			// The name needs at least three characters, otherwise Substring throws.
			this.object_ID = UnityBuiltins.parseInt(this.selected_item.Substring(3));
			this.category = this.selected_item.Substring(0, 3);
			// Only the "arm" and "hel" prefixes refresh the panel; hits on other objects leave it
			// showing the previous item.
			if ((this.category == "arm") || (this.category == "hel")) this.Item_Info();
		}
		else
		{
			this.title.text = string.Empty;
		}
	}

	public void Item_Info()
	{
		if (category == "arm")
		{
			// Armor shows the accuracy rows and hides the reload rows; helmets do the reverse.
			item_ID = object_ID + 35;
			accuracy_title_object.SetActive(true);
			accuracy_factor_object.SetActive(true);
			reload_title_object.SetActive(false);
			reload_factor_object.SetActive(false);
		}
		else if (category == "hel")
		{
			item_ID = object_ID + 48;
			accuracy_title_object.SetActive(false);
			accuracy_factor_object.SetActive(false);
			reload_title_object.SetActive(true);
			reload_factor_object.SetActive(true);
		}
		else if (category == "sho")
		{
			item_ID = object_ID + 61;
		}
		// The name and the selected sprite are published through Stuff for other code that acts on
		// the selection.
		title.text = itemDB.name[item_ID];
		Stuff.item_name = title.text;
		picture.spriteName = selected_item;
		Stuff.selected_item = selected_item;
		// Keeps copies of the two entries that the ownership test below compares.
		items_list_CHECK = Stuff.items_list[item_ID];
		items_check_CHECK = Stuff.items_check[item_ID];
		// An item counts as owned only when both its items_list and items_check entries equal the
		// pair fixed for its category. The same test further below must check the same values.
		if (((category == "arm") && (Stuff.items_list[item_ID] == "qv3") && (Stuff.items_check[item_ID] == "4a7")) || ((category == "hel") && (Stuff.items_list[item_ID] == "b8l") && (Stuff.items_check[item_ID] == "9i8")) || ((category == "sho") && (Stuff.items_list[item_ID] == "xqh") && (Stuff.items_check[item_ID] == "q8m"))) {
			locked_button.SetActiveRecursively(false);
			gold_buy_button.SetActiveRecursively(false);
			buybutton.SetActiveRecursively(false);
			padlock.SetActiveRecursively(false);
			owned_button.SetActiveRecursively(true);
		} else {
			// An unlock level of 100 makes the item gold-only: only the gold button shows, placed
			// at local y = 100.
			if (itemDB.lvl_unlock[item_ID] == 100) {
				locked_button.SetActiveRecursively(false);
				gold_buy_button.SetActiveRecursively(true);
				buybutton.SetActiveRecursively(false);
				padlock.SetActiveRecursively(false);
				owned_button.SetActiveRecursively(false);
				goldbutton_text.text = string.Empty + itemDB.goldprice[item_ID];
				var position = gold_buy_button.transform.localPosition;
				position.y = 100;
				gold_buy_button.transform.localPosition = position;
			} else if (Stuff.player_level < itemDB.lvl_unlock[item_ID]) {
				locked_button.SetActiveRecursively(true);
				gold_buy_button.SetActiveRecursively(true);
				buybutton.SetActiveRecursively(false);
				padlock.SetActiveRecursively(true);
				owned_button.SetActiveRecursively(false);
				lockedlevel_text.text = Language.Get("STORE_REQUIRESLEVEL") + " " + itemDB.lvl_unlock[item_ID];
				goldbutton_text.text = string.Empty + itemDB.goldprice[item_ID];
				var position = gold_buy_button.transform.localPosition;
				position.y = -15;
				gold_buy_button.transform.localPosition = position;
			} else {
				locked_button.SetActiveRecursively(false);
				gold_buy_button.SetActiveRecursively(false);
				buybutton.SetActiveRecursively(true);
				padlock.SetActiveRecursively(false);
				owned_button.SetActiveRecursively(false);
				buybutton_text.text = string.Empty + itemDB.cashprice[item_ID];
				Stuff.buy_text = "Buy  " + title.text + "  for:";
			}
			// These values, together with Stuff.price and Stuff.gold, are refreshed only for
			// unowned items; an owned item keeps the values from the previous selection.
			bin = itemDB.bin[item_ID];
			aws = itemDB.aws[item_ID];
			Stuff.price = itemDB.cashprice[item_ID];
			lux = itemDB.lux[item_ID];
			na = itemDB.na[item_ID];
			Stuff.gold = itemDB.goldprice[item_ID];
		}
        
		// The sprite scale uses the same offsets as item_ID (35 and 48), so the image size and the
		// item entry refer to the same row. In the fallback branch stat_ID keeps its previous
		// value.
		if (selected_item.Substring(0, 3) == "arm") {
			stat_ID = UnityBuiltins.parseInt(selected_item.Substring(3));
			picturetrans.transform.localScale = itemDB.spriteSize[UnityBuiltins.parseInt(selected_item.Substring(3)) + 35];
		} else if (selected_item.Substring(0, 3) == "hel") {
			stat_ID = UnityBuiltins.parseInt(selected_item.Substring(3)) + 13;
			picturetrans.transform.localScale = itemDB.spriteSize[UnityBuiltins.parseInt(selected_item.Substring(3)) + 48];
		} else {
			picture.spriteName = "blank";
			picturetrans.transform.localScale = new Vector2(1, 1);
		}
        
		// All three stat labels are filled for every item; the section above already hid the row
		// that does not apply.
		reloadfactor.text = "+" + itemDB.reloadboost[stat_ID] + "%";
		damagefactor.text = "+" + itemDB.damagereduce[stat_ID] + "%";
		accuracyfactor.text = "+" + itemDB.accuracyboost[stat_ID] + "%";
        
        
		// Owned items show their current hitpoints; unowned items go to the else branch and show a
		// full bar.
		if (((category == "arm") && (Stuff.items_list[item_ID] == "qv3") && (Stuff.items_check[item_ID] == "4a7")) || ((category == "hel") && (Stuff.items_list[item_ID] == "b8l") && (Stuff.items_check[item_ID] == "9i8")) || ((category == "sho") && (Stuff.items_list[item_ID] == "xqh") && (Stuff.items_check[item_ID] == "q8m"))) {
			// armor_store_stock is indexed by stat_ID, not item_ID, and the value is truncated to
			// int.
			hitpoints_current = (int)Stuff.armor_store_stock[stat_ID];
			hitpoints_text.text = string.Empty + hitpoints_current + " / " + itemDB.maxhitpoints[stat_ID];
            
			// Zero max hitpoints skips the division, and then neither the bar nor the repair
			// button is updated.
			if ((itemDB.maxhitpoints[stat_ID] != 0) && ((object)itemDB.maxhitpoints[stat_ID] != null)) {
				// For example, a maximum of 150 gives a factor of 2, so 75 hitpoints draw a bar
				// 150 wide.
				maxhitpoints_factor = 300 / itemDB.maxhitpoints[stat_ID];
				var scale = hitpoints_bar.transform.localScale;
				scale.x = hitpoints_current * maxhitpoints_factor;
				hitpoints_bar.transform.localScale = scale;
				// Colour follows the ratio current/max. From half upward green stays at 1 and red
				// is (1 - ratio) * 2, so a ratio of 0.75 gives (0.5, 1, 0). Below half red stays
				// at 1 and green is ratio * 2, so 0.25 gives (1, 0.5, 0).
				if (hitpoints_current / itemDB.maxhitpoints[stat_ID] >= 0.5f) hitpoints_bar_sprite.color = new Color((1 - hitpoints_current / itemDB.maxhitpoints[stat_ID]) * 2, 1, 0, 1);
				else hitpoints_bar_sprite.color = new Color(1, hitpoints_current / itemDB.maxhitpoints[stat_ID] * 2, 0, 1);
				// At zero or fewer hitpoints the bar is hidden instead of being drawn with zero
				// width.
				if (hitpoints_current <= 0) hitpoints_bar.SetActive(false);
				else hitpoints_bar.SetActive(true);
                
				// Clamps the shared TagMan.repair_cost_f into [0.25, 0.5] and writes the clamped
				// value back, so other readers see it too.
				if (TagMan.repair_cost_f < 0.25f) TagMan.repair_cost_f = 0.25f;
				if (TagMan.repair_cost_f > 0.5f) TagMan.repair_cost_f = 0.5f;
				if (hitpoints_current < itemDB.maxhitpoints[stat_ID]) {
					// Repair cost is missing hitpoints × (cash price / max hitpoints) × factor.
					// For example, price 1000, max 100, current 60 and factor 0.5 give 10 per
					// hitpoint and 40 missing, so the cost is 200.
					pricePerHitpoint = itemDB.cashprice[item_ID] / itemDB.maxhitpoints[stat_ID];
					repair_cost = (int)((itemDB.maxhitpoints[stat_ID] - hitpoints_current) * pricePerHitpoint * TagMan.repair_cost_f);
					Stuff.buy_text = Language.Get("STORE_REPAIR") + "  " + title.text;
					// For example, a repair_cost of 200 makes bin 34965 and aws 23238.
					bin = repair_cost + 34765;
					aws = (repair_cost + 7546) * 3;
					repairbutton.SetActive(true);
					repairbutton_text.text = string.Empty + repair_cost;
				}
				else
				{
					// At full hitpoints there is nothing to repair, so the repair group is hidden.
					repairbutton.SetActive(false);
				}
			}
		} else {
			// Unowned items are drawn at full strength: max/max text, a bar 300 wide, pure green
			// and no repair option.
			hitpoints_bar.SetActive(true);
			hitpoints_text.text = string.Empty + itemDB.maxhitpoints[stat_ID] + " / " + itemDB.maxhitpoints[stat_ID];
			var scale = hitpoints_bar.transform.localScale;
			scale.x = 300;
			hitpoints_bar.transform.localScale = scale;
			hitpoints_bar_sprite.color = new Color(0, 1, 0, 1);
			repairbutton.SetActive(false);
		}
	}
}
