/*
 * Drives the war map's loadout panel through a hand-built object tree, seeding the Stuff globals
 * first, then calling Build, then clicking and running frames before checking sprites, labels,
 * active flags and saved values. Build lays out every child the loadout scripts look up and fills
 * the loadout_switch_inventory_ZO fields. Own and Funds write player state in the encoded form the
 * scripts read, so they must run before Build and the first frame. At finds or creates each path
 * segment, so asking for one path twice returns the same object.
 */
using System.IO;
using UnityEngine;
using Xunit;

public class LoadoutTests : Scene
{
	Transform panel;
	loadout_switch_inventory_ZO loadout;
	/// <summary>
	/// Kept by Build so cases can click the two panel openers, save and reset, and read where the
	/// equip buttons were moved.
	/// </summary>
	GameObject open, open_from_mission, save, reset, equip_buttons;

	/// <summary>The war map's loadout panel as its scripts find it: the slots, the six inventory grids,
	/// the hit-point bars, the back buttons, and the buy and unlock prompts beside it.</summary>
	void Build()
	{
		// English comes first so the expected texts such as "Equip", "Buy" and the "Buy  " prompt
		// prefix hold.
		Language.SwitchLanguage("EN");
		Make<_itemDB_init>("_itemDB");
		var window = At(Make("UI_Root").transform, "Camera/Anchor/Window_Root").transform;
		panel = At(window, "Panel_loadout").transform;
		var l = loadout = panel.gameObject.AddComponent<loadout_switch_inventory_ZO>();
		l.english_font = Make<UIFont>("english_font");
		// Each tuple is a grid path prefix and its entry count: 30 guns, 11 armors and 11 helmets,
		// numbered from 1, so "gun3" is the third gun.
		foreach (var (grid, count) in new[] { ("UIPanel_guns/UIGrid_guns/gun", 30), ("UIPanel_armor/UIGrid_armor/arm", 11), ("UIPanel_helmets/UIGrid_helmets/hel", 11) })
			for (int i = 1; i <= count; i++)
			{
				var item = Item(grid + i);
				Add<UISlicedSprite>(item, "Buttons_Group/background");
				Add<UISlicedSprite>(item, "Buttons_Group/Button/button");
				Add<UILabel>(item, "Buttons_Group/Button/button_label");
				At(item, "Buttons_Group/padlock");
				// The picture is flagged is_equip_loadout, and the first case expects gun3's
				// picture at x scale 400/1.8, about 222.2.
				Add<UISprite>(item, "Buttons_Group/picture").gameObject.AddComponent<sidebar_spritesize>().is_equip_loadout = true;
			}
		for (int i = 1; i <= 10; i++)
		{
			// Ten entries: i 1 to 6 become pow1 to pow6 in the tech grid, and i 7 to 10 become
			// equ1 to equ4 (i − 6) in the equipment grid.
			var item = Item(i <= 6 ? "UIPanel_tech/UIGrid_tech/pow" + i : "UIPanel_equ/UIGrid_equ/equ" + (i - 6));
			Add<UISlicedSprite>(item, "Buttons_Group_equpment/background");
			Add<UILabel>(item, "Buttons_Group_equpment/Button_equip/button_label");
			Add<UILabel>(item, "Buttons_Group_equpment/Button_buy/button_label");
			var amount = Add<UILabel>(item, "Group/Label");
			// Only power-ups fill power_amount, at indexes 1 to 6, leaving index 0 alone. The
			// array isn't allocated here, so the component's own array must already hold at least
			// seven entries or this line throws.
			if (i <= 6) l.power_amount[i] = amount;
		}
		// pow7 exists in both the tech and nonstop grids with only a button label, and
		// non_stop_button points at the nonstop copy.
		foreach (var grid in new[] { "UIPanel_tech/UIGrid_tech/pow7", "UIPanel_nonstop/UIGrid_nonstop/pow7" })
			Add<UILabel>(Item(grid), "Buttons_Group/Button/button_label");
		l.non_stop_button = At(panel, "UIPanel_nonstop/UIGrid_nonstop/pow7/Buttons_Group/Button");
		// Fourteen slots, each with current_inventory_slot, an Image sprite and a highlight. Only
		// the four equipment slots get a count label, which shows text such as "x 3".
		foreach (var name in new[] { "Select Weapon 1", "Select Weapon 2", "Select Armor", "Select Helmet", "Select NonStop", "Select Equip 1", "Select Equip 2", "Select Equip 3", "Select Equip 4", "Tech 1", "Tech 2", "Tech 3", "Tech 4", "Tech 5" })
		{
			var slot = At(panel, name);
			slot.AddComponent<current_inventory_slot>();
			Add<UISprite>(slot, "Image");
			At(slot, "Background_highlight");
			if (name.StartsWith("Select Equip")) Add<UILabel>(slot, "Label");
		}
		// Lock overlays exist only for these six slots, so only they can start locked.
		foreach (var name in new[] { "Select Weapon 2", "Select Equip 3", "Select Equip 4", "Tech 3", "Tech 4", "Tech 5" }) At(panel, name + " LOCK");
		foreach (var bar in new[] { "hitpoints_armor", "hitpoints_helmet" })
		{
			Add<UISlicedSprite>(At(panel, bar), "Foreground");
			Add<UILabel>(At(panel, bar), "Label_HP");
		}
		At(panel, "button_back_default");
		At(panel, "button_back_mission");
		l.repair_armor_button = At(panel, "button_repair_armor");
		l.repair_helmet_button = At(panel, "button_repair_helmet");
		l.inventory_window = At(panel, "inventory_window");
		l.gun_inventory = At(panel, "UIPanel_guns");
		l.armor_inventory = At(panel, "UIPanel_armor");
		l.helmet_inventory = At(panel, "UIPanel_helmets");
		l.tech_inventory = At(panel, "UIPanel_tech");
		l.nonstop_inventory = At(panel, "UIPanel_nonstop");
		l.equ_inventory = At(panel, "UIPanel_equ");
		var buy = l.buy_screen = At(window, "Panel_buy");
		l.buy_screen_text = Add<UILabel>(buy, "text");
		l.buy_screen_price = Add<UILabel>(buy, "price");
		l.button_buy_yes = At(buy, "yes");
		l.button_buy_no = At(buy, "no");
		l.button_addmoney = At(buy, "addmoney");
		l.button_okay = At(buy, "okay");
		var unlock = l.unlock_screen = At(window, "Panel_unlock");
		l.unlock_screen_text = Add<UILabel>(unlock, "text");
		l.unlock_screen_price = Add<UILabel>(unlock, "price");
		l.button_unlock_yes = At(unlock, "yes");
		l.button_unlock_no = At(unlock, "no");
		l.button_unlock_addmoney = At(unlock, "addmoney");
		l.button_unlock_okay = At(unlock, "okay");
		// The prompts start inactive so a case can tell that a click opened them.
		buy.SetActiveRecursively(false);
		unlock.SetActiveRecursively(false);

		// Both openers share the loadout and store references. The cases show the menu opener
		// leaving button_back_default visible and the mission opener leaving button_back_mission
		// visible.
		var menu = (open = At(window, "Panel_buttons/button_loadout")).AddComponent<current_button_loadout>();
		var mission = (open_from_mission = At(window, "Panel_mission/button_loadout")).AddComponent<current_button_loadout_fromMission>();
		menu.loadout_script = mission.loadout_script = l;
		menu.store_armor = mission.store_armor = At(window, "Panel_store/store_armor");
		menu.store_equipment = mission.store_equipment = At(window, "Panel_store/store_equipment");
		menu.store_guns = mission.store_guns = At(window, "Panel_store/store_guns");
		(save = At(panel, "button_save")).AddComponent<loadout_save>();
		(reset = At(panel, "button_reset")).AddComponent<loadout_reset>().loadout_script = l;
		(equip_buttons = At(panel, "equip_buttons")).AddComponent<equipbuttons_center_ZO>();
	}

	/// <summary>
	/// Walks the path one segment at a time, taking the existing child from Transform.Find or
	/// making a new one, so Build can reach the same node from several calls without duplicates.
	/// </summary>
	static GameObject At(Transform from, string path)
	{
		foreach (var part in path.Split('/')) from = from.Find(part) ?? Make(part, from).transform;
		return from.gameObject;
	}

	static GameObject At(GameObject from, string path) => At(from.transform, path);

	static T Add<T>(GameObject from, string path) where T : Component => At(from.transform, path).AddComponent<T>();

	/// <summary>
	/// Every grid entry gets current_inventory_item, the component the second click of Pick lands
	/// on.
	/// </summary>
	GameObject Item(string path)
	{
		var item = At(panel, path);
		item.AddComponent<current_inventory_item>();
		return item;
	}

	/// <summary>
	/// Unlike At, Slot and Image only look up. A missing name gives null from Find and then a
	/// NullReferenceException.
	/// </summary>
	GameObject Slot(string name) => panel.Find(name).gameObject;

	UISprite Image(string slot) => panel.Find(slot + "/Image").GetComponent<UISprite>();

	/// <summary>The player taps a slot, then an entry of the grid it opened.</summary>
	void Pick(string slot, string item)
	{
		// A frame runs after each click, so the second click lands on the grid that the first
		// click opened.
		Click(panel.Find(slot));
		Engine.RunFrames(1);
		Click(panel.Find(item));
		Engine.RunFrames(1);
	}

	/// <summary>
	/// Marks a gun as owned: items_list holds "s0" and items_check holds "abc" plus the index times
	/// 87. For example, Own(3) writes "abc261", and gun3 then shows "Equip".
	/// </summary>
	static void Own(int gun)
	{
		Stuff.items_list[gun] = "s0";
		Stuff.items_check[gun] = "abc" + gun * 87;
	}

	/// <summary>
	/// Stores money twice and gold twice. Funds(8000, 0) writes 83547 and 71987 for money, and 8742
	/// and 2763 for gold. The unlock case reverses entries 7 and 10 to read gold back.
	/// </summary>
	static void Funds(int money, int gold)
	{
		Stuff.mg_bin_array[4] = (money + 1283) * 9;
		Stuff.mg_bin_array[5] = money * 7 + 15987;
		Stuff.mg_bin_array[7] = (gold + 1457) * 6;
		Stuff.mg_bin_array[10] = gold * 13 + 2763;
	}

	[Fact]
	public void Loadout_draws_the_slots_offers_an_unowned_gun_equips_an_owned_one_and_saves()
	{
		Own(3);
		Stuff.items_list[37] = "qv3";
		Stuff.items_check[37] = "4a7";
		// Armor arm2 with store stock 70 is expected to show "HP:\n70" and a bar foreground y
		// scale of 139.
		Stuff.armor_equipped = "arm2";
		Stuff.armor_store_stock[2] = 70;
		Stuff.tech_slot_equipped[0] = "pow1";
		// This entry goes with the checks below: Equip 3 shows open, while Equip 4 and Weapon 2
		// stay behind their lock overlays.
		Stuff.locked_slots[2] = "uiy564fg";
		// 8000 money covers gun8's price of 7500, so the buy prompt shows its yes button.
		Funds(8000, 0);
		Build();
		Click(open.transform);
		Engine.RunFrames(1);

		Assert.Equal("gun1", Image("Select Weapon 1").spriteName);
		Assert.Equal(("arm2", new Vector3(179f, 288.5f, 0f)), (Image("Select Armor").spriteName, Image("Select Armor").transform.localScale));
		Assert.Equal("HP:\n70", panel.Find("hitpoints_armor/Label_HP").GetComponent<UILabel>().text);
		Assert.Equal(139f, panel.Find("hitpoints_armor/Foreground").localScale.y, 3);
		Assert.Equal("arm2", loadout.equipped_armor);
		// An empty tech slot shows the "lightning" sprite.
		Assert.Equal(("pow1", "lightning"), (Image("Tech 1").spriteName, Image("Tech 2").spriteName));
		Assert.True(Slot("Select Equip 3").activeSelf && Slot("Select Equip 4 LOCK").activeSelf && Slot("Select Weapon 2 LOCK").activeSelf);
		Assert.False(Slot("Select Equip 3 LOCK").activeSelf || Slot("Select Equip 4").activeSelf || Slot("Select Weapon 2").activeSelf);
		Assert.Equal(-60f, equip_buttons.transform.localPosition.x);
		Assert.True(Slot("button_back_default").activeSelf);
		Assert.False(Slot("button_back_mission").activeSelf);

		Click(panel.Find("Select Weapon 1"));
		Engine.RunFrames(1);
		Assert.True(loadout.gun_inventory.activeSelf);
		var picture = panel.Find("UIPanel_guns/UIGrid_guns/gun3/Buttons_Group/picture");
		Assert.Equal(("gun3", 400f / 1.8f), (picture.GetComponent<UISprite>().spriteName, picture.localScale.x));
		Assert.Equal("Equip", loadout.gunbutton_label[3].text);
		// gun1 shows Equip without an Own call, gun8 shows Buy, and gun2 shows Unlock with its
		// padlock visible.
		Assert.Equal("Equip", loadout.gunbutton_label[1].text);
		Assert.Equal("Buy", loadout.gunbutton_label[8].text);
		Assert.Equal("Unlock", loadout.gunbutton_label[2].text);
		Assert.True(loadout.gun_padlock[2].activeSelf);
		Assert.False(loadout.gun_padlock[1].activeSelf);
		// Opening the buy prompt hides the gun grid and equips nothing, so weapon slot 0 stays
		// "000".
		Click(panel.Find("UIPanel_guns/UIGrid_guns/gun8"));
		Engine.RunFrames(1);
		Assert.True(loadout.buy_screen.activeSelf);
		Assert.Equal("Buy  " + Language.Get("GUN_NAME_8"), loadout.buy_screen_text.text);
		Assert.Equal("7500", loadout.buy_screen_price.text);
		Assert.True(loadout.button_buy_yes.activeSelf);
		Assert.False(loadout.gun_inventory.activeSelf);
		Assert.Equal("000", Stuff.weapons_equipped[0]);

		// The equipped slot image is scaled to 280 × 121.8, not to the grid picture's scale.
		Pick("Select Weapon 1", "UIPanel_guns/UIGrid_guns/gun3");
		Assert.Equal("gun3", Stuff.weapons_equipped[0]);
		Assert.Equal("gun3", Image("Select Weapon 1").spriteName);
		Assert.Equal(280f, Image("Select Weapon 1").transform.localScale.x, 3);
		Assert.Equal(121.8f, Image("Select Weapon 1").transform.localScale.y, 3);

		// Saving writes the equipped weapon and the armor, read back through Saved.
		Click(save.transform);
		Assert.Equal("gun3", (string)Saved("weapons_equipped")[0]);
		Assert.Equal("arm2", (string)Saved("armor_equipped"));
		Assert.DoesNotContain(Debug.messages, m => m.StartsWith("Error"));
	}

	[Fact]
	public void A_gun_or_equipment_put_in_one_slot_leaves_the_other_slot_that_held_it()
	{
		Own(3);
		// This is the same locked_slots value the unlock case expects after opening Weapon 2, so
		// here Weapon 2 starts open and holds gun3.
		Stuff.locked_slots[8] = "dsa4532g";
		Stuff.weapons_equipped[1] = "gun3";
		// equ2's count sits at equip[4] with a check of 3 × 24 = 72 at equip[24]. Equipment slots
		// 1 and 2 are entries 14 and 15 of tech_slot_equipped.
		Stuff.equip[4] = 3;
		Stuff.equip[24] = 3 * 24;
		Stuff.tech_slot_equipped[15] = "equ2";
		Build();
		Engine.RunFrames(1);
		Assert.Equal(("gun3", "equ2"), (Image("Select Weapon 2").spriteName, Image("Select Equip 2").spriteName));

		// Moving gun3 into slot 1 clears slot 2 to "000", and slot 2's image falls back to gun1 at
		// alpha 50/255, about 0.196.
		Pick("Select Weapon 1", "UIPanel_guns/UIGrid_guns/gun3");
		Assert.Equal(new[] { "gun3", "000" }, Stuff.weapons_equipped);
		Assert.Equal(("gun1", 50f / 255f), (Image("Select Weapon 2").spriteName, Image("Select Weapon 2").color.a));

		// Moving equ2 leaves entry 15 holding a non-item string that shows "blank" and "x 0". The
		// stock at equip[4] stays 3, because moving an item uses none.
		Pick("Select Equip 1", "UIPanel_equ/UIGrid_equ/equ2");
		Assert.Equal(new[] { "equ2", "619270422" }, Stuff.tech_slot_equipped[14..16]);
		Assert.Equal(("equ2", "x 3"), (Image("Select Equip 1").spriteName, panel.Find("Select Equip 1/Label").GetComponent<UILabel>().text));
		Assert.Equal(("blank", "x 0"), (Image("Select Equip 2").spriteName, panel.Find("Select Equip 2/Label").GetComponent<UILabel>().text));
		Assert.Equal(3, Stuff.equip[4]);
	}

	[Fact]
	public void A_power_up_leaves_stock_when_equipped_and_returns_when_its_slot_is_emptied()
	{
		// pow2's count is at 16 with a check of 3 × 36 = 108 at 36. pow3 has a count of 2 at 17
		// but no check at 37.
		Stuff.equip[16] = 3;
		Stuff.equip[36] = 3 * 36;
		Stuff.equip[17] = 2;
		Build();
		Engine.RunFrames(1);

		// Equipping takes one from stock: the count becomes 2 and the check becomes 2 × 36 = 72.
		Pick("Tech 1", "UIPanel_tech/UIGrid_tech/pow2");
		Assert.Equal(("pow2", "pow2"), (Stuff.tech_slot_equipped[0], Image("Tech 1").spriteName));
		Assert.Equal((2, 72), (Stuff.equip[16], Stuff.equip[36]));

		// A count without its check value equips nothing and takes nothing.
		Pick("Tech 2", "UIPanel_tech/UIGrid_tech/pow3");
		Assert.Equal(("07038a320", 2), (Stuff.tech_slot_equipped[1], Stuff.equip[17]));
		Assert.Equal("lightning", Image("Tech 2").spriteName);

		// Clicking a filled tech slot empties it and returns the stock to 3 and 108.
		Click(panel.Find("Tech 1"));
		Engine.RunFrames(1);
		Assert.Equal((3, 108), (Stuff.equip[16], Stuff.equip[36]));
		Assert.Equal(("021c305", "lightning"), (Stuff.tech_slot_equipped[0], Image("Tech 1").spriteName));
		// pow3 shows "x 0" even though equip[17] is 2, because its check value is missing.
		Assert.Equal("x 3", loadout.power_amount[2].text);
		Assert.Equal("x 0", loadout.power_amount[3].text);
	}

	/// <summary>
	/// Rows: gun8 costs 7500 money, and 7499 is not enough. gun2 unlocks for 10 gold, which 10
	/// covers and 9 doesn't. The nonstop power-up costs 1000 gold.
	/// </summary>
	[Theory]
	[InlineData("Select Weapon 1", "UIPanel_guns/UIGrid_guns/gun8", 7499, 0, false, null, "7500")]
	[InlineData("Select Weapon 1", "UIPanel_guns/UIGrid_guns/gun2", 0, 10, true, "STORE_UNLOCK GUN_NAME_2", "10")]
	[InlineData("Select Weapon 1", "UIPanel_guns/UIGrid_guns/gun2", 0, 9, true, null, "10")]
	[InlineData("Select NonStop", "UIPanel_nonstop/UIGrid_nonstop/pow7", 0, 1000, true, "STORE_BUY TECH_NONSTOP", "1000")]
	public void An_item_not_owned_opens_the_buy_or_unlock_prompt_or_not_enough(string slot, string item, int money, int gold, bool unlocks, string offer, string price)
	{
		Funds(money, gold);
		Build();
		Engine.RunFrames(1);
		Pick(slot, item);

		// unlocks picks which prompt must be open and which must stay closed.
		var (screen, other) = unlocks ? (loadout.unlock_screen, loadout.buy_screen) : (loadout.buy_screen, loadout.unlock_screen);
		var (text, shown_price, yes) = unlocks ? (loadout.unlock_screen_text, loadout.unlock_screen_price, loadout.button_unlock_yes) : (loadout.buy_screen_text, loadout.buy_screen_price, loadout.button_buy_yes);
		Assert.True(screen.activeSelf);
		Assert.False(other.activeSelf);
		// offer holds two language keys separated by a space, and the prompt joins their texts
		// with two spaces. A null offer expects STORE_NOTENOUGH and no yes button, while the price
		// is shown either way.
		var keys = offer?.Split(' ');
		Assert.Equal(offer == null ? Language.Get("STORE_NOTENOUGH") : Language.Get(keys[0]) + "  " + Language.Get(keys[1]), text.text);
		Assert.Equal(price, shown_price.text);
		Assert.Equal(offer != null, yes.activeSelf);
	}

	[Fact]
	public void A_locked_slot_opens_its_unlock_prompt_and_yes_takes_the_gold_and_opens_the_slot()
	{
		// 30 gold is exactly the slot's price.
		Funds(0, 30);
		Build();
		// The star effect, lock button and yes handler are added here, not in Build.
		loadout.star_effect = Effect("star").gameObject;
		var locked = Slot("Select Weapon 2 LOCK").AddComponent<button_unlock_slot>();
		locked.loadout_script = loadout;
		var yes = loadout.button_unlock_yes.AddComponent<buy_yes_gun_gold>();
		(yes.buy_screen, yes.buy_screen_text) = (loadout.unlock_screen, loadout.unlock_screen_text);
		Click(open.transform);
		Engine.RunFrames(1);

		Click(locked);
		Assert.Equal(Language.Get("STORE_UNLOCK") + "  Weapon Slot", loadout.unlock_screen_text.text);
		Assert.Equal("30", loadout.unlock_screen_price.text);
		Click(yes);
		Engine.RunFrames(1);
		// Reverses both gold encodings from Funds. Both give 0, so all 30 gold was spent.
		Assert.Equal((0, 0), (Stuff.mg_bin_array[7] / 6 - 1457, (Stuff.mg_bin_array[10] - 2763) / 13));
		Assert.Equal("dsa4532g", Stuff.locked_slots[8]);
		Assert.False(loadout.unlock_screen.activeSelf);
		Assert.True(Slot("Select Weapon 2").activeSelf);
		Assert.False(Slot("Select Weapon 2 LOCK").activeSelf);
		Assert.Single(Clones("star"));
		Assert.Equal("dsa4532g", (string)Saved("locked_slots")[8]);
		NoErrors();
	}

	[Fact]
	public void Opened_from_a_mission_it_goes_back_to_the_mission_and_reset_closes_every_inventory_panel()
	{
		Build();
		// The mission opener is used, so the mission back button shows and the default one is
		// hidden.
		Click(open_from_mission.transform);
		Engine.RunFrames(1);
		Assert.True(Slot("button_back_mission").activeSelf);
		Assert.False(Slot("button_back_default").activeSelf);

		Click(panel.Find("Select Equip 1"));
		Engine.RunFrames(1);
		Assert.True(loadout.inventory_window.activeSelf && loadout.equ_inventory.activeSelf);
		// Reset closes the window and all six grids, not only the equipment grid that was open.
		Click(reset.transform);
		foreach (var inventory in new[] { loadout.inventory_window, loadout.gun_inventory, loadout.armor_inventory, loadout.helmet_inventory, loadout.tech_inventory, loadout.nonstop_inventory, loadout.equ_inventory })
			Assert.False(inventory.activeSelf, inventory.name);
	}

	[Theory]
	[InlineData(0f, 1f)]
	[InlineData(-0.75f, 0.66f)]
	[InlineData(0.9f, 0f)]
	public void An_equipment_list_entry_fades_out_toward_the_scroll_edges(float y, float alpha)
	{
		var entry = Make<UILabel>("label");
		entry.gameObject.AddComponent<equipmenu_alpha_fix>().is_label = true;
		entry.transform.localPosition = new Vector3(0f, y, 0f);
		Engine.RunFrames(1);
		Assert.Equal(alpha, entry.color.a, 2);
	}
}
