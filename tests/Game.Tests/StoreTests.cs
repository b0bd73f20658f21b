/*
 * Drives the store screens with fake clicks and frames, then checks what the player sees and what
 * the static Stuff state holds. At builds widget trees at slash paths under the UI root and
 * creates any missing parents, so each test lays out only the panels the components under test
 * look up. ArmorStore, EquipmentStore and GunStore wrap these layouts, and MakeDialog with
 * CoinButton or GoldButton wires a hidden confirmation panel to a buy button. Balance writes
 * balances into their encoded mg_bin_array slots, and Money and Gold read them back with the
 * inverse formulas. Most tests run one frame after building so the components start before the
 * first click. Several tests check that paired encoded values stay in step, or that a purchase is
 * refused when they do not.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>The store: navigation, item details, buying, ammo, the level-up jump, videos, receipts.</summary>
public class StoreTests : Scene
{
	/// <summary>
	/// Path prefix of the window root that the store panels hang under.
	/// </summary>
	const string W = "UI_Root/Camera/Anchor/Window_Root/";

	/// <summary>The object at a slash path from a root, made with its parents where missing.</summary>
	static GameObject At(string path)
	{
		// The first part is looked up among parentless objects, each later part among the previous
		// transform's children. A missing part is made under the current transform, so one call
		// both finds and builds the chain, and repeated calls return the same object.
		Transform t = null;
		foreach (var part in path.Split('/'))
			t = (t == null ? Engine.Objects.FirstOrDefault(g => g.transform.parent == null && g.name == part)?.transform : t.Find(part))
				?? Make(part, t).transform;
		return t.gameObject;
	}

	/// <summary>
	/// A new T is added on every call, so calling it twice for one path gives the object two T
	/// components.
	/// </summary>
	static T At<T>(string path) where T : Component => At(path).AddComponent<T>();

	/// <summary>A store item in a list: a box the centred slider's ray hits, placed z units in front of it.</summary>
	static GameObject Item(string path, float y = 0f)
	{
		var item = At(path);
		// z is −5, in front of the slider. With a box 100 tall, an item at y 0 covers the centre,
		// while one at y 160 spans y 110 to 210 and does not.
		item.transform.localPosition = new Vector3(0f, y, -5f);
		item.AddComponent<Collider>().size = new Vector3(100f, 100f, 1f);
		return item;
	}

	/// <summary>Money m and gold g in both of their encoded slots, as the code's own formulas keep them.</summary>
	static void Balance(int m, int g)
	{
		// Unlike SetMoney, this leaves the plain mg_player_array slots as they are.
		Stuff.mg_bin_array[4] = (m + 1283) * 9;
		Stuff.mg_bin_array[5] = m * 7 + 15987;
		Stuff.mg_bin_array[7] = (g + 1457) * 6;
		Stuff.mg_bin_array[10] = g * 13 + 2763;
	}

	/// <summary>
	/// Reads money back from slot 4. For 6000, slot 4 holds (6000 + 1283) × 9 = 65547, and 65547 /
	/// 9 − 1283 = 6000.
	/// </summary>
	static int Money() => Stuff.mg_bin_array[4] / 9 - 1283;


	[Fact]
	public void Store_buttons_show_their_list_tab_and_back_button_and_the_save_button_saves()
	{
		// Two panel roots: Panel_store_all holds the tabbed gun lists, and Panel_store holds the
		// category panels, info panels and bank buttons.
		const string all = W + "Panel_store_all/", old = W + "Panel_store/";
		At<DUU_switch_store_ES2>(all + "switch");
		foreach (var tab in new[] { "smallguns", "longguns", "heavyguns", "alienguns" })
			foreach (var p in new[] { "UIPanel_store_" + tab, "buttontop_" + tab + "/Background", "buttontop_" + tab + "/Background_dark" })
				At(all + p);
		foreach (var p in "button_back_default button_back_mission button_back_levelup".Split(' ')) At(all + p);
		At<switch_store_items>(old + "switch");
		foreach (var p in ("UIPanel_store_guns gun_info UIPanel_store_armor armor_info UIPanel_store_helmets helmets_info UIPanel_store_tech tech_info"
			+ " button_back_default button_back_mission background_description UIPanel_store_window Bank_Buttons").Split(' ')
			.Concat("guns armor helmets tech bank".Split(' ').SelectMany(b => new[] { "button_" + b + "/Background", "button_" + b + "/Background_dark" }))
			.Concat("background_picture Label_title weapon_image weapon_image_B Button_buy Button_buy_tech Button_gold_buy Button_locked Button_maxed Button_owned_tech Button_upgrade".Split(' ').Select(b => "Buttons/" + b)))
			At(old + p);
		var store = Make<current_button_store>("button_store");
		var tab_alien = Make<current_button_generic>("buttontop_alienguns");
		var from_mission = Make<current_button_store_fromMission>("button_store_mission");
		var bank = Make<current_button_bank>("button_bank");
		var save = Make<store_save_transactions>("button_save");
		// One frame lets the new components start before any click.
		Engine.RunFrames(1);

		// The store button should open the small-gun tab, set its top background to scale 80 and
		// show the default back button.
		Click(store);
		Engine.RunFrames(1);
		Assert.True(At(all + "UIPanel_store_smallguns").activeSelf);
		Assert.False(At(all + "UIPanel_store_alienguns").activeSelf);
		Assert.Equal(80f, At(all + "buttontop_smallguns/Background").transform.localScale.y);
		Assert.False(At(all + "buttontop_smallguns/Background_dark").activeSelf);
		Assert.True(At(old + "button_back_default").activeSelf);
		Assert.False(At(old + "button_back_mission").activeSelf);

		// Switching to the alien tab hides the small-gun list and shrinks its dark background to
		// 50.
		Click(tab_alien);
		Engine.RunFrames(1);
		Assert.True(At(all + "UIPanel_store_alienguns").activeSelf);
		Assert.False(At(all + "UIPanel_store_smallguns").activeSelf);
		Assert.Equal(50f, At(all + "buttontop_smallguns/Background_dark").transform.localScale.y);

		// Opening the store from a mission selects the guns category and swaps in the mission back
		// button.
		Click(from_mission);
		Engine.RunFrames(1);
		Assert.True(At(old + "UIPanel_store_guns").activeSelf);
		Assert.Equal("button_guns", Stuff.store_category);
		Assert.True(At(old + "button_back_mission").activeSelf);
		Assert.False(At(old + "button_back_default").activeSelf);

		// The bank hides the gun panel and the buy button and restores the default back button.
		Click(bank);
		Engine.RunFrames(1);
		Assert.True(At(old + "Bank_Buttons").activeSelf);
		Assert.False(At(old + "UIPanel_store_guns").activeSelf);
		Assert.False(At(old + "Buttons/Button_buy").activeSelf);
		Assert.True(At(old + "button_back_default").activeSelf);

		// Saving should set data_ES2 to 1 and write player.txt with bin slots 0 to 3 at zero and
		// slot 4 encoding 700: (700 + 1283) × 9 = 17847.
		Balance(700, 3);
		Click(save);
		Assert.Equal(1, PlayerPrefs.GetInt("data_ES2"));
		Assert.Contains("\"mg_bin_array\":[0,0,0,0," + (700 + 1283) * 9, File.ReadAllText(Path.Combine(Application.persistentDataPath, "player.txt")));
		NoErrors();
	}

	/// <summary>The armour store's detail widgets at the paths DUU_store_database_armor finds, its slider, and arm1 above arm2 in the list.</summary>
	static void ArmorStore()
	{
		const string a = W + "Panel_store_armor/Group_armor/";
		// The armour panel goes to x 1000 and the equipment panel to x 2000, keeping the two
		// stores apart in the scene.
		At(W + "Panel_store_armor").transform.localPosition = new Vector3(1000f, 0f, 0f);
		foreach (var p in "Buttons/Label_title Buttons/Button_buy/Label Buttons/Button_locked/Label_level Buttons/Button_gold_buy/Label Buttons/Group_Repair/Button_repair/Label_repaircost helmets_info/Label_reloadFactor helmets_info/Label_damageFactor helmets_info/Label_accuracyFactor helmets_info/Label_hitpoints_amount".Split(' '))
			At<UILabel>(a + p);
		At<UISprite>(a + "Buttons/weapon_image");
		At<UISlicedSprite>(a + "helmets_info/Bar_hitpoints/Foreground");
		foreach (var p in "Buttons/Button_owned Buttons/padlock helmets_info/Label_reload helmets_info/Label_accuracy".Split(' ')) At(a + p);
		// The armour database sits on the slider's ray object. With arm1 at y 160 and arm2 at y 0,
		// arm2 is the centred item.
		At<DUU_store_database_armor>(W + "Panel_store_armor/UIPanel_store_window/Centered Item Highlight/slider_ray_shoot");
		Item(W + "Panel_store_armor/UIPanel_store_armor/arm1", 160f);
		Item(W + "Panel_store_armor/UIPanel_store_armor/arm2");
	}

	/// <summary>The equipment store's detail widgets, its slider and the medkit (equ1) centred.</summary>
	static void EquipmentStore()
	{
		const string e = W + "Panel_store_equipment/Buttons/";
		At(W + "Panel_store_equipment").transform.localPosition = new Vector3(2000f, 0f, 0f);
		foreach (var p in "Label_title Label_description Button_gold_buy/Label Label_youown Label_youown_amount".Split(' ')) At<UILabel>(e + p);
		At<UISprite>(e + "weapon_image");
		At(e + "Button_owned");
		At<DUU_store_database_equipment>(W + "Panel_store_equipment/UIPanel_store_window/Centered Item Highlight/slider_ray_shoot");
		Item(W + "Panel_store_equipment/UIPanel_store_equipment/equ1");
	}

	static string Label(string path) => At(path).GetComponent<UILabel>().text;

	[Fact]
	public void Centred_armour_and_equipment_show_their_details_and_hand_their_values_on()
	{
		// The item database object is made first, so it exists when the stores start on the next
		// frame.
		Make<_itemDB_init>("_itemDB");
		ArmorStore();
		var icon = At<UISprite>(W + "Panel_store_armor/UIPanel_store_armor/arm2/icon");
		icon.gameObject.AddComponent<sidebar_spritesize>();
		EquipmentStore();
		// Equipment counts are kept in pairs, where equip[k + 20] must equal equip[k] × (k + 20).
		// For the medkit count in slot 3, that is 2 × 23 = 46.
		Stuff.equip[3] = 2;
		Stuff.equip[23] = 2 * 23;
		Engine.RunFrames(1);

		const string a = W + "Panel_store_armor/Group_armor/";
		// The centred arm2 is expected to show item 37: locked behind level 2 with the padlock, no
		// coin buy, 25 gold to unlock, +10% damage and full 140 hitpoints.
		Assert.Equal(Language.Get("ARMOR_37"), Label(a + "Buttons/Label_title"));
		Assert.Equal(Language.Get("STORE_REQUIRESLEVEL") + " 2", Label(a + "Buttons/Button_locked/Label_level"));
		Assert.True(At(a + "Buttons/padlock").activeSelf);
		Assert.False(At(a + "Buttons/Button_buy").activeSelf);
		Assert.Equal("25", Label(a + "Buttons/Button_gold_buy/Label"));
		Assert.Equal("+10%", Label(a + "helmets_info/Label_damageFactor"));
		Assert.Equal("140 / 140", Label(a + "helmets_info/Label_hitpoints_amount"));
		Assert.Equal("arm2", icon.spriteName);
		// The icon's x scale is expected to be itemDB.spriteSize[37].x / 2.2, compared to 3
		// decimal places.
		Assert.Equal(itemDB.spriteSize[37].x / 2.2f, icon.transform.localScale.x, 3);

		const string e = W + "Panel_store_equipment/Buttons/";
		// The centred equ1 is expected to be the medkit, priced at 4 gold, with the owned count 2
		// taken from the pair set above.
		Assert.Equal(Language.Get("TECH_MEDKIT"), Label(e + "Label_title"));
		Assert.Equal(Language.Get("TECH_MEDKIT_DESCRIP"), Label(e + "Label_description"));
		Assert.Equal("4", Label(e + "Button_gold_buy/Label"));
		Assert.Equal("2", Label(e + "Label_youown_amount"));

		// Hiding the equipment panel leaves the armour store as the one updating Stuff's selected
		// item on the next frame.
		At(W + "Panel_store_equipment").SetActive(false);
		// This pair marks item 37 as owned, so the next frame should swap the padlock for the
		// owned button.
		Stuff.items_list[37] = "qv3";
		Stuff.items_check[37] = "4a7";
		Engine.RunFrames(1);
		Assert.True(At(a + "Buttons/Button_owned").activeSelf);
		Assert.False(At(a + "Buttons/padlock").activeSelf);
		Assert.Equal(Language.Get("ARMOR_37"), Stuff.item_name);
		Assert.Equal("arm2", Stuff.selected_item);
		NoErrors();
	}

	sealed class Dialog
	{
		/// <summary>
		/// The parts of one confirmation panel, kept together so buy buttons and assertions can
		/// reach them by name.
		/// </summary>
		public GameObject screen, yes, no, addmoney, okay;
		public UILabel text, price;
	}

	/// <summary>A confirmation panel, hidden, with its yes button and its add-money button pointing the store's animation before playing it.</summary>
	static Dialog MakeDialog(string name, Animation store_guns)
	{
		// Every part is a child of the panel at W + name. The panel is hidden last, so only a buy
		// click can open it.
		var d = new Dialog { screen = At(W + name) };
		d.text = At<UILabel>(W + name + "/Label_text");
		d.price = At<UILabel>(W + name + "/Label_price");
		d.yes = At(W + name + "/button_yes");
		// A name ending in "_gold" gets the gold yes handler; any other panel gets the coin one.
		if (name.EndsWith("_gold"))
			d.yes.AddComponent<buy_yes_gun_gold>().buy_screen = d.screen;
		else
			d.yes.AddComponent<buy_yes>().buy_screen = d.screen;
		d.no = At<buy_no>(W + name + "/button_no").gameObject;
		d.no.GetComponent<buy_no>().buy_screen = d.screen;
		// The add-money button carries a UIButtonPlayAnimation_DUU and the store animation whose
		// played list the tests inspect.
		var add = At<button_addmoney>(W + name + "/button_addmoney");
		add.gameObject.AddComponent<UIButtonPlayAnimation_DUU>();
		add.buy_screen = d.screen;
		add.store_guns = store_guns;
		d.addmoney = add.gameObject;
		d.okay = At(W + name + "/button_okay");
		d.screen.SetActive(false);
		return d;
	}

	/// <summary>A coin buy button at a store path, opening the confirmation given.</summary>
	static buy_store_item CoinButton(string path, Dialog d)
	{
		// The same six dialog parts go onto the button; GoldButton below wires them identically
		// onto a buy_store_item_gold.
		var button = At<buy_store_item>(path);
		(button.buy_screen, button.buy_screen_text, button.buy_screen_price) = (d.screen, d.text, d.price);
		(button.button_buy_yes, button.button_buy_no, button.button_addmoney, button.button_okay) = (d.yes, d.no, d.addmoney, d.okay);
		return button;
	}

	/// <summary>A gold buy button at a store path (its group or panel two levels up), opening the confirmation given.</summary>
	static buy_store_item_gold GoldButton(string path, Dialog d)
	{
		var button = At<buy_store_item_gold>(path);
		(button.buy_screen, button.buy_screen_text, button.buy_screen_price) = (d.screen, d.text, d.price);
		(button.button_buy_yes, button.button_buy_no, button.button_addmoney, button.button_okay) = (d.yes, d.no, d.addmoney, d.okay);
		return button;
	}

	/// <summary>The gun store with gun2 centred and its coin and gold buy buttons in Group_guns, each with its dialog.</summary>
	(buy_store_item, buy_store_item_gold, Dialog, Dialog, Animation) GunStore()
	{
		Make<_itemDB_init>("_itemDB");
		At<DUU_store_database_guns>(W + "Panel_store_all/UIPanel_store_window/Centered Item Highlight/slider_ray_shoot");
		// gun2 is alone in the small-gun list, so it is the item centred on the gun database's
		// slider.
		Item(W + "Panel_store_all/UIPanel_store_smallguns/gun2");
		var store_guns = Make<Animation>("Panel_store_guns_anim");
		var coins = MakeDialog("Panel_buy_confirmation", store_guns);
		var golds = MakeDialog("Panel_buy_confirmation_gold", store_guns);
		// The coin button is also handed an armour database, kept inactive so only the gun
		// database runs.
		var armor_db = Make<DUU_store_database_armor>("armor_db");
		armor_db.gameObject.SetActive(false);
		var buy = CoinButton(W + "Panel_store_all/Group_guns/Buttons/Button_buy", coins);
		buy.database_store_armor = armor_db;
		var gold = GoldButton(W + "Panel_store_all/Group_guns/Buttons/Button_gold_buy", golds);
		Engine.RunFrames(1);
		return (buy, gold, coins, golds, store_guns);
	}

	[Fact]
	public void Buying_a_gun_confirms_its_price_or_offers_more_money_and_no_closes()
	{
		var (buy, gold, coins, golds, store_guns) = GunStore();

		// At the starting zero balance, the coin dialog offers add money instead of yes. Stuff
		// takes the centred gun's encoded prices from itemDB entry 2.
		Click(buy);
		Assert.True(coins.screen.activeSelf);
		Assert.Equal(Language.Get("STORE_NOTENOUGH"), coins.text.text);
		Assert.True(coins.addmoney.activeSelf);
		Assert.False(coins.yes.activeSelf);
		Assert.Equal((itemDB.bin[2], itemDB.aws[2]), (Stuff.item_bin, Stuff.item_aws));

		// After a frame, add money closes the dialog, plays the store animation once and sets the
		// back button to Panel_store.
		Engine.RunFrames(1);
		Click(coins.addmoney.GetComponent<button_addmoney>());
		Assert.False(coins.screen.activeSelf);
		Assert.Single(store_guns.played);
		Assert.Equal("Panel_store", Stuff.store_back_button);

		// With 5000 coins and 10 gold, the price shows and yes and no appear; these tests treat
		// 5000 and 10 as gun2's two prices.
		Balance(5000, 10);
		Click(buy);
		Assert.Equal("5000", coins.price.text);
		Assert.True(coins.yes.activeSelf && coins.no.activeSelf);
		Assert.False(coins.addmoney.activeSelf);
		Click(coins.no.GetComponent<buy_no>());
		Assert.False(coins.screen.activeSelf);

		// The gold dialog shows the gold price and the unlock text, and Stuff takes gun2's
		// gold-side values.
		Click(gold);
		Assert.True(golds.screen.activeSelf);
		Assert.Equal("10", golds.price.text);
		Assert.StartsWith(Language.Get("STORE_UNLOCK") + "  ", golds.text.text);
		Assert.Equal((itemDB.lux[2], itemDB.na[2]), (Stuff.item_lux, Stuff.item_na));
		NoErrors();
	}

	/// <summary>
	/// Reads gold back from slot 7. For 5 gold, slot 7 is (5 + 1457) × 6 = 8772, and 8772 / 6 −
	/// 1457 = 5.
	/// </summary>
	static int Gold() => Stuff.mg_bin_array[7] / 6 - 1457;

	[Fact]
	public void Yes_buys_the_centred_gun_with_coins_marks_it_owned_closes_and_saves()
	{
		var (buy, _, coins, _, _) = GunStore();
		// 6000 coins less the 5000 price leaves 1000. That 1000 is expected in slot 4, in slot 5
		// decoded as (slot − 15987) / 7, and in the plain slot 10.
		Balance(6000, 0);
		Click(buy);
		Assert.Equal("Buy  " + itemDB.name[2] + "  for:", coins.text.text);

		Click(coins.yes.GetComponent<buy_yes>());
		Assert.Equal((1000, 1000, 1000), (Money(), (Stuff.mg_bin_array[5] - 15987) / 7, Stuff.mg_player_array[10]));
		Assert.Equal("s0", Stuff.items_list[2]);
		// The check string's text after its first three characters is expected to parse to 2 × 87
		// = 174.
		Assert.Equal(2 * 87, int.Parse(Stuff.items_check[2].Substring(3)));
		Assert.False(coins.screen.activeSelf);
		Assert.True(Stuff.equip_purchase);
		// The purchase must already be written to player.txt when the yes click returns.
		Assert.Equal("s0", (string)Saved("items_list")[2]);
		NoErrors();
	}

	[Fact]
	public void Yes_unlocks_armour_with_gold_at_full_stock_but_not_once_the_gold_falls_short()
	{
		Make<_itemDB_init>("_itemDB");
		ArmorStore();
		var d = MakeDialog("Panel_buy_confirmation_gold", Make<Animation>("anim"));
		var gold = GoldButton(W + "Panel_store_armor/Group_armor/Buttons/Button_gold_buy", d);
		// The dialog opens with 30 gold, enough for the 25 price, so yes is shown.
		Balance(0, 30);
		Engine.RunFrames(1);
		Click(gold);
		var yes = d.yes.GetComponent<buy_yes_gun_gold>();

		// Dropping to 24 after the dialog opened checks that yes tests the balance again: nothing
		// is spent, the dialog stays open and no save file appears.
		Balance(0, 24);
		Click(yes);
		Assert.Equal((24, null), (Gold(), Stuff.items_list[37]));
		Assert.True(d.screen.activeSelf);
		Assert.False(File.Exists(Path.Combine(Application.persistentDataPath, "player.txt")));

		// At 30 gold, 30 − 25 leaves 5 in both gold slots. The item's owned pair is written and
		// its stock filled to armour entry 2's maximum hitpoints.
		Balance(0, 30);
		Click(yes);
		Engine.RunFrames(1);
		Assert.Equal((5, 5), (Gold(), (Stuff.mg_bin_array[10] - 2763) / 13));
		Assert.Equal(("qv3", "4a7"), (Stuff.items_list[37], Stuff.items_check[37]));
		Assert.Equal(itemDB.maxhitpoints[2], Stuff.armor_store_stock[2]);
		Assert.True(At(W + "Panel_store_armor/Group_armor/Buttons/Button_owned").activeSelf);
		Assert.False(d.screen.activeSelf);
		NoErrors();
	}

	[Fact]
	public void Yes_adds_one_to_an_equipment_count_with_its_check_value()
	{
		Make<_itemDB_init>("_itemDB");
		EquipmentStore();
		var d = MakeDialog("Panel_buy_confirmation_gold", Make<Animation>("anim"));
		var gold = GoldButton(W + "Panel_store_equipment/Buttons/Button_gold_buy", d);
		// A valid pair of 2 and 46, with 10 gold to spend.
		Stuff.equip[3] = 2;
		Stuff.equip[23] = 2 * 23;
		Balance(0, 10);
		Engine.RunFrames(1);
		Click(gold);
		Click(d.yes.GetComponent<buy_yes_gun_gold>());
		Engine.RunFrames(1);
		// One more medkit makes the pair 3 and 3 × 23 = 69, and gold drops by
		// itemDB.goldprice[75].
		Assert.Equal((3, 3 * 23), (Stuff.equip[3], Stuff.equip[23]));
		Assert.Equal(10 - itemDB.goldprice[75], Gold());
		Assert.Equal("3", Label(W + "Panel_store_equipment/Buttons/Label_youown_amount"));
		NoErrors();
	}

	[Fact]
	public void Yes_after_repair_fills_the_armour_stock_for_the_repair_cost()
	{
		Make<_itemDB_init>("_itemDB");
		ArmorStore();
		var d = MakeDialog("Panel_buy_confirmation", Make<Animation>("anim"));
		var repair = CoinButton(W + "Panel_store_armor/Group_armor/Buttons/Group_Repair/Button_repair", d);
		// The repair button is given the armour group as its store object and an inactive gun
		// database.
		repair.store_object = At(W + "Panel_store_armor/Group_armor");
		repair.database_store_guns = Make<DUU_store_database_guns>("guns_db");
		repair.database_store_guns.gameObject.SetActive(false);
		Stuff.items_list[37] = "qv3";
		Stuff.items_check[37] = "4a7";
		// Stock 70 is below the armour's maximum, so a repair costs something; the cost is read
		// from the label the store fills on the next frame.
		Stuff.armor_store_stock[2] = 70;
		Balance(1000, 0);
		Engine.RunFrames(1);
		int cost = int.Parse(Label(W + "Panel_store_armor/Group_armor/Buttons/Group_Repair/Button_repair/Label_repaircost"));

		Click(repair);
		Assert.Equal(cost.ToString(), d.price.text);
		// Yes should spend exactly the shown cost and fill the stock.
		Click(d.yes.GetComponent<buy_yes>());
		Assert.Equal(itemDB.maxhitpoints[2], Stuff.armor_store_stock[2]);
		Assert.Equal(1000 - cost, Money());
		Assert.True(cost > 0);
		NoErrors();
	}

	[Fact]
	public void Buying_a_clip_spends_its_cost_from_both_money_slots_and_adds_the_clip()
	{
		Make<_itemDB_init>("_itemDB");
		var ammo = Make<buy_ammo>("Button_buyammo");
		Engine.RunFrames(1);
		// gun2 is selected and marked owned with the same list value a coin purchase writes.
		Stuff.selected_item = "gun2";
		Stuff.items_list[2] = "s0";
		Balance(100, 0);

		Click(ammo);
		// Buying a clip should take its cost from both money slots, keep them in agreement and set
		// weapon_ammo[2] to one clip size.
		Assert.Equal(100 - itemDB.ammo_cost[2], Money());
		Assert.Equal(Money(), (Stuff.mg_bin_array[5] - 15987) / 7);
		Assert.Equal(itemDB.clipsize[2], Stuff.weapon_ammo[2]);
	}

	[Fact]
	public void Level_up_store_button_aims_at_the_items_store_and_scrolls_its_list_to_it()
	{
		var button = Make<current_button_store_LevelUp>("Button_store");
		button.UIbutton_anim = button.gameObject.AddComponent<UIButtonPlayAnimation_ZO>();
		button.itemsprite = Make<UISprite>("item_sprite");
		button.itemsprite.spriteName = "gun2";
		button.store_guns = Make<Animation>("Panel_store_all");
		button.store_armor = Make<Animation>("Panel_store_armor");
		button.armor_panel = Make("UIPanel_store_armor").transform;
		button.armor_panel_clipping = button.armor_panel.gameObject.AddComponent<UIPanel>();
		button.armor_panel_spring = button.armor_panel.gameObject.AddComponent<SpringPanel>();
		Engine.RunFrames(1);
		// With gun2 on the sprite, the button's animation target is expected to be the gun store
		// after one frame.
		Assert.Same(button.store_guns, button.UIbutton_anim.target);

		// After the sprite becomes arm3 and 0.2 seconds pass, the click should play only the
		// armour store animation and set the level-up back button.
		button.itemsprite.spriteName = "arm3";
		Engine.RunSeconds(0.2f);
		Click(button);
		Assert.Single(button.store_armor.played);
		Assert.Empty(button.store_guns.played);
		Assert.Equal("buttontop_armor", Stuff.current_button);
		Assert.Equal("Panel_levelup", Stuff.store_back_button);
		// The click should scroll the armour list: its position and spring target to y 307.5, and
		// its clipping range to y −380.
		Assert.Equal(307.5f, button.armor_panel.localPosition.y);
		Assert.Equal(-380f, button.armor_panel_clipping.clipRange.y);
		Assert.Equal(307.5f, button.armor_panel_spring.target.y);
		NoErrors();
	}

	[Fact]
	public void Every_video_offer_shows_no_video_when_none_is_available()
	{
		var video = Make<Video_control>("video_panel");
		(video.group_ON, video.group_OFF) = (Make("group_ON"), Make("group_OFF"));
		// group_OFF starts hidden, so finding it active later shows Video_control switched it on.
		video.group_OFF.SetActive(false);
		video.no_video_descrip = Make<UILabel>("no_video");
		var repair = Make<repair_button_video_control>("repair_control");
		(repair.watchvideo_button, repair.repair_button) = (Make("Button_watchvideo"), Make("Button_repair"));
		var repair_button = Make<button_repairvideo>("Button_repairvideo");
		repair_button.repairvideo_control = repair;
		var helper = Make<mission_helper_video>("mission_helper");
		(helper.button_missionhelper, helper.item_sprite_obj) = (Make("Button_missionhelper"), Make("item_sprite"));
		helper.item_sprite = helper.item_sprite_obj.AddComponent<UISprite>();
		helper.watch_text = Make<UILabel>("watch_text");
		var helper_button = helper.button_missionhelper.AddComponent<button_missionhelper>();
		helper_button.missionhelper = helper;
		// After 1.5 seconds, every offer is expected to be in its no-video state: the repair
		// button moved to x 385 and the helper sprite greyed.
		Engine.RunSeconds(1.5f);

		Assert.False(video.group_ON.activeSelf);
		Assert.True(video.group_OFF.activeSelf);
		Assert.Equal(Language.Get("VIDEO_NOVIDEO"), video.no_video_descrip.text);
		Assert.False(repair.watchvideo_button.activeSelf);
		Assert.Equal(385f, repair.repair_button.transform.localPosition.x);
		Assert.Equal(Language.Get("WATCH_TO_ACTIVATE"), helper.watch_text.text);
		Assert.Equal((Color)new Color32(30, 30, 30, 255), helper.item_sprite.color);

		// Clicking the offers and picking a mission with no video must grant nothing: no repair or
		// helper flag, no mission helper, and the helper button hidden.
		Click(repair_button);
		Click(helper_button);
		helper.SetMissionHelper(); // as Mission_Selector_INFINITE calls it when a mission is picked
		Engine.RunSeconds(0.5f);
		Assert.False(Stuff.video_repair_armor || Stuff.video_mission_helper);
		Assert.Null(Stuff.mission_helper);
		Assert.False(helper.button_missionhelper.activeSelf);
		Assert.Equal(Language.Get("WATCH_TO_ACTIVATE"), helper.watch_text.text);
		NoErrors();
	}

	[Fact]
	public void A_receipt_shows_the_bought_packs_panel()
	{
		var receipt = Make<show_IAPpack_receipt>("Panel_receipt");
		receipt.gameObject.AddComponent<AudioSource>();
		// Ten children, pack_a to pack_j, all expected hidden until a receipt is named.
		var packs = "abcdefghij".Select(c => Make("pack_" + c, receipt.transform)).ToArray();
		(receipt.pack_a, receipt.pack_b, receipt.pack_c, receipt.pack_d, receipt.pack_e) = (packs[0], packs[1], packs[2], packs[3], packs[4]);
		(receipt.pack_f, receipt.pack_g, receipt.pack_h, receipt.pack_i, receipt.pack_j) = (packs[5], packs[6], packs[7], packs[8], packs[9]);
		receipt.IAP_packs = Make("IAP_packs");
		Engine.RunFrames(1);
		Assert.DoesNotContain(packs, p => p.activeSelf);

		// Naming pack_c should, within 0.3 seconds, show that pack alone, move the panel to (0,
		// −30, −20), move IAP_packs to x −2000, clear the name and play the sound.
		Stuff.show_receipt = "pack_c";
		Engine.RunSeconds(0.3f);
		Assert.Equal(new[] { "pack_c" }, packs.Where(p => p.activeSelf).Select(p => p.name));
		Assert.Equal(new Vector3(0f, -30f, -20f), receipt.transform.localPosition);
		Assert.Equal(-2000f, receipt.IAP_packs.transform.localPosition.x);
		Assert.Equal(string.Empty, Stuff.show_receipt);
		Assert.True(receipt.audio.isPlaying);
	}

	[Theory]
	[InlineData(false)]
	[InlineData(true)]
	public void No_purchase_opens_when_an_items_two_encoded_prices_disagree(bool gold)
	{
		var (buy, buy_gold, coins, golds, _) = GunStore();
		// Even with a balance far above any price, changing one of the centred gun's encoded
		// prices must keep the dialog shut: bin for coins, lux for gold.
		Balance(1000000, 1000);
		var gun = At(W + "Panel_store_all/UIPanel_store_window/Centered Item Highlight/slider_ray_shoot").GetComponent<DUU_store_database_guns>();
		if (gold) gun.lux += 7; else gun.bin += 1;

		Click(gold ? buy_gold : buy);
		Assert.False((gold ? golds : coins).screen.activeSelf);
	}

	[Theory]
	[InlineData(4)]
	[InlineData(5)]
	[InlineData(7)]
	[InlineData(10)]
	public void Not_enough_when_either_balance_slot_falls_short(int slot)
	{
		var (buy, gold, coins, golds, _) = GunStore();
		Balance(5000, 10);
		// The chosen slot keeps its value from a 5000/10 balance, while the others encode 4999 and
		// 9, one short. For slot 4 that is (5000 + 1283) × 9 = 56547 beside 4999 in slot 5, and
		// the one high slot must not be enough.
		int rich = Stuff.mg_bin_array[slot];
		Balance(4999, 9);
		Stuff.mg_bin_array[slot] = rich;

		// Slots 4 and 5 hold money and go through the coin button; slots 7 and 10 hold gold and go
		// through the gold button.
		Click(slot < 7 ? buy : gold);
		var d = slot < 7 ? coins : golds;
		Assert.Equal(Language.Get("STORE_NOTENOUGH"), d.text.text);
		Assert.True(d.addmoney.activeSelf && d.okay.activeSelf);
		Assert.False(d.yes.activeSelf);
	}

	[Fact]
	public void A_clip_costing_more_than_the_money_is_not_bought()
	{
		Make<_itemDB_init>("_itemDB");
		var ammo = Make<buy_ammo>("Button_buyammo");
		Engine.RunFrames(1);
		Stuff.selected_item = "gun2";
		Stuff.items_list[2] = "s0";
		// One less than the clip's cost, so money and ammo are expected to stay as they were.
		Balance(itemDB.ammo_cost[2] - 1, 0);

		Click(ammo);
		Assert.Equal(itemDB.ammo_cost[2] - 1, Money());
		Assert.Equal(0, Stuff.weapon_ammo[2]);
	}

	[Fact]
	public void A_tampered_equipment_count_shows_and_keeps_none()
	{
		Make<_itemDB_init>("_itemDB");
		EquipmentStore();
		// 5 does not match 46, since 5 × 23 = 115, so the count is treated as tampered: the label
		// shows 0 and slot 3 is reset to 0.
		Stuff.equip[3] = 5;
		Stuff.equip[23] = 2 * 23;
		Engine.RunFrames(1);

		Assert.Equal("0", Label(W + "Panel_store_equipment/Buttons/Label_youown_amount"));
		Assert.Equal(0, Stuff.equip[3]);
	}

	[Fact]
	public void A_watched_videos_reward_keeps_every_paired_value_in_step()
	{
		var video = Make<Video_control>("video_panel");
		(video.group_ON, video.group_OFF) = (Make("group_ON"), Make("group_OFF"));
		video.no_video_descrip = Make<UILabel>("no_video");
		video.video_ad_panel = Make("video_ad_panel");
		(video.equip_sprite_obj, video.currency_sprite_obj) = (Make("equip_sprite"), Make("currency_sprite"));
		video.equip_sprite = video.equip_sprite_obj.AddComponent<UISprite>();
		video.currency_sprite = video.currency_sprite_obj.AddComponent<UISprite>();
		video.amount_label = Make<UILabel>("amount");
		video.gameObject.AddComponent<AudioSource>();
		Balance(500, 5);
		Engine.RunFrames(1);

		// Each pass fakes a finished video, with the step at 2 and started set. One frame should
		// then move the step to 4 and hand out a reward.
		for (int views = 0; views < 3; views++)
		{
			Stuff.vungle_step = 2;
			Stuff.video_ad_started = true;
			Engine.RunFrames(1);
			Assert.Equal(4, Stuff.vungle_step);
		}
		// The three views are counted, and the ad panel is expected at (100, −20, −45).
		Assert.Equal(3, Stuff.ad_view_count);
		Assert.Equal(new Vector3(100f, -20f, -45f), video.video_ad_panel.transform.localPosition);
		// Whatever the reward was, both money slots, both gold slots and each equipment pair k and
		// k + 20 must still agree.
		Assert.Equal(Money(), (Stuff.mg_bin_array[5] - 15987) / 7);
		Assert.Equal(Stuff.mg_bin_array[7] / 6 - 1457, (Stuff.mg_bin_array[10] - 2763) / 13);
		foreach (var k in new[] { 3, 4, 5, 6, 15, 16, 17, 18, 19, 20 })
			Assert.Equal(Stuff.equip[k] * (k + 20), Stuff.equip[k + 20]);
		// At least one reward raised the money, the gold or a count in equip slots 3 to 20.
		Assert.True(Money() > 500 || Stuff.mg_bin_array[7] / 6 - 1457 > 5 || Stuff.equip.Skip(3).Take(18).Any(n => n > 0));
	}
}
