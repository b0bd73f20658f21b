using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using UnityEngine;
using Xunit;

/// <summary>
/// Money and gold labels, daily bonus, weekend sale, ads at scene load, downloads, debug overlays
/// and cheats, then the rules they rest on.
/// </summary>
public class BalanceBonusAdsTests : Scene
{
	/// <summary>
	/// Day of the year, 1 to 366, read fresh from UnbiasedTime's Now on each use. Tests build past
	/// days from it as Today - n.
	/// </summary>
	static int Today => UnbiasedTime.Instance.Now().DayOfYear;

	/// <summary>
	/// Makes a UILabel and adds script T to the same object. Returns the label so a test can read
	/// what T wrote into it.
	/// </summary>
	static UILabel Label<T>(string name) where T : Component
	{
		var label = Make<UILabel>(name);
		label.gameObject.AddComponent<T>();
		return label;
	}

	/// <summary>
	/// Wires DailyBonus_control to a Facebook_Control and to a UI Root holding the control and a
	/// Facebook panel. The bonus panel starts parked, with 30 day sprites under a clipped drag
	/// panel, a hidden requires-internet note, six gifts with an icon, and a ChaChing whose
	/// AudioSource can be checked for playing.
	/// </summary>
	static DailyBonus_control DailyBonus()
	{
		Make<Facebook_Control>("Facebook_Control");
		var root = Make("UI Root").transform;
		var bonus = Make<DailyBonus_control>("DailyBonus_control", root);
		bonus.dailybonus_panel = Make("DailyBonus", root);
		// Tests tell a shown calendar by its move to (0, 0, -20) and a calendar that stayed hidden
		// by its still being here.
		bonus.dailybonus_panel.transform.localPosition = new Vector3(2000, 0, -10);
		bonus.drag_panel = Make("drag_panel", bonus.dailybonus_panel.transform);
		bonus.drag_panel_clipping = bonus.drag_panel.AddComponent<UIPanel>();
		for (int i = 0; i < 30; i++) bonus.day_BG[i] = Make<UISlicedSprite>("day" + (i + 1), bonus.drag_panel.transform);
		bonus.requiresInternet = Make("requires_internet", bonus.dailybonus_panel.transform);
		// Starts hidden so the payout theory can tell that the script turned it on, which it
		// expects only when netVerified is set.
		bonus.requiresInternet.SetActive(false);
		bonus.gift_panel = Make("gift_panel", bonus.dailybonus_panel.transform);
		for (int i = 0; i < 6; i++) bonus.gifts[i] = Make("gift" + i, bonus.gift_panel.transform);
		bonus.gift_icon = Make<UISprite>("gift_icon", bonus.gift_panel.transform);
		bonus.gift_icon_obj = bonus.gift_icon.gameObject;
		bonus.facebook_panel = Make("Facebook_panel", root).transform;
		bonus.chaChing = Make<ChaChing>("chaching");
		bonus.chaChing.gameObject.AddComponent<AudioSource>();
		return bonus;
	}

	/// <summary>
	/// Builds a Sale_Control with eight normal prices, sale prices and strikeouts, then runs it for
	/// the given weekday. The sale theory treats 0 as Sunday and 6 as Saturday.
	/// </summary>
	static Sale_Control Sale(int day_of_week)
	{
		var sale = Make<Sale_Control>("Sale_Control");
		sale.sale_title = Make("sale_title");
		sale.sale_panel = Make("sale_panel");
		for (int i = 0; i < 8; i++)
		{
			sale.normal_prices[i] = Make("price" + i);
			sale.sale_prices[i] = Make("sale_price" + i);
			sale.strikeouts[i] = Make("strikeout" + i);
		}
		// Awake reads the device clock; the script starts disabled so the day can be set before Start.
		sale.enabled = false;
		Engine.RunFrames(1);
		sale.day_of_week = day_of_week;
		sale.enabled = true;
		// The second frame runs Start with the chosen day, so callers can assert as soon as Sale
		// returns.
		Engine.RunFrames(1);
		return sale;
	}

	/// <summary>
	/// Does not run any frames, so each caller decides how long the loader gets to work.
	/// </summary>
	static load_ad LoadAd()
	{
		var ad = Make<load_ad>("load_ad");
		ad.panel_google = Make("panel_google");
		ad.blocker = Make("blocker");
		return ad;
	}

	/// <summary>
	/// Unlike Sale, leaves the icon enabled without running a frame. The caller's next frames then
	/// run Start with day_of_year already in place.
	/// </summary>
	static void NewGameIcon(int day_of_year)
	{
		var icon = Make<download_newgame_icon>("download_newgame_icon");
		// Awake reads the device clock; the script starts disabled so the day can be set before Start.
		icon.enabled = false;
		Engine.RunFrames(1);
		icon.day_of_year = day_of_year;
		icon.enabled = true;
	}

	static void RunUntil(Func<bool> done)
	{
		// Steps one frame at a time until done holds or ten seconds of wall time pass. On timeout
		// it returns without failing, and the test's own asserts report what went wrong.
		for (var clock = System.Diagnostics.Stopwatch.StartNew(); !done() && clock.Elapsed < TimeSpan.FromSeconds(10);) Engine.RunFrames(1);
	}

	/// <summary>An HTTP server on 127.0.0.1 serving the given paths; WWW goes to it while it runs.</summary>
	sealed class LocalServer : IDisposable
	{
		readonly HttpListener listener = new HttpListener();
		/// <summary>
		/// Captured before the constructor points WWW at this server, so Dispose puts back whatever
		/// was set before.
		/// </summary>
		readonly string previous = WWW.server;
		/// <summary>
		/// Absolute path of every request, found or not, in arrival order. The listener's task adds
		/// each one under a lock.
		/// </summary>
		public readonly List<string> requested = new List<string>();

		/// <summary>
		/// files maps an absolute path such as /es1287/text.txt to its body. The map is looked up
		/// on each request, so a test may add or remove entries between loads.
		/// </summary>
		public LocalServer(Dictionary<string, byte[]> files)
		{
			// Binding port 0 lets the system choose a free loopback port, which is then released
			// for HttpListener to claim.
			var probe = new TcpListener(IPAddress.Loopback, 0);
			probe.Start();
			int port = ((IPEndPoint)probe.LocalEndpoint).Port;
			probe.Stop();
			listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
			listener.Start();
			// From here on, each WWW request goes to this port and keeps its original path and
			// query.
			WWW.server = "http://127.0.0.1:" + port;
			Task.Run(async () =>
			{
				// Serves until Dispose closes the listener. The pending GetContextAsync then fails
				// and the loop ends.
				while (true)
				{
					HttpListenerContext c;
					try { c = await listener.GetContextAsync(); }
					catch (Exception) { return; }
					lock (requested) requested.Add(c.Request.Url.AbsolutePath);
					// Known paths get their bytes with the default 200 status. Any other path gets
					// 404, which makes the WWW task fault, so its error is set.
					if (files.TryGetValue(c.Request.Url.AbsolutePath, out var body)) c.Response.OutputStream.Write(body);
					else c.Response.StatusCode = 404;
					c.Response.Close();
				}
			});
		}

		public void Dispose()
		{
			// Restoring the server before closing means WWW objects made afterwards no longer
			// target the closed port.
			WWW.server = previous;
			listener.Close();
		}
	}

	[Fact]
	public void Money_and_gold_labels_show_the_balance_and_blank_restore_and_report_a_tampered_one()
	{
		SetMoney(100);
		SetGold(10);
		var money = Label<display_error18>("money");
		var gold = Label<display_hex128>("gold");
		Engine.RunFrames(1);
		Assert.Equal("100", money.text);
		Assert.Equal("10", gold.text);

		// Index 10 holds the money balance, as the restored 100 shows. Writing it without updating
		// the check entries is the tampering the labels must catch.
		Stuff.mg_player_array[10] = 99999;
		Engine.RunFrames(1);
		// On the frame that finds the mismatch, the label goes blank, money is restored to 100 and
		// the attempt is logged. The next frame shows the restored balance again.
		Assert.Equal("", money.text);
		Assert.Equal(100, Stuff.mg_player_array[10]);
		Assert.Contains("Track.SingleEvent CheatTry:Money", Debug.messages);
		Engine.RunFrames(1);
		Assert.Equal("100", money.text);
		Assert.Equal("10", gold.text);
	}

	[Fact]
	public void A_new_day_shows_the_calendar_pays_the_days_reward_moves_the_streak_on_and_saves()
	{
		// Saving first makes this a returning player. The payout theory's no-save row expects
		// nothing to be paid.
		MasterSave_ES2.Save();
		// The last bonus day is yesterday, and equip[2] is sealed as that day times 59, so the
		// script sees a genuine new day.
		Stuff.equip[0] = UnbiasedTime.Instance.Now().AddDays(-1).DayOfYear;
		Stuff.equip[2] = Stuff.equip[0] * 59;
		var bonus = DailyBonus();
		var close = Make<DailyBonus_close>("close");
		close.dailybonus_panel = bonus.dailybonus_panel;
		close.sale_panel = Make("sale_panel");
		var money = Label<display_error18>("money");
		Engine.RunFrames(2);

		Assert.Equal(new Vector3(0, 0, -20), bonus.dailybonus_panel.transform.localPosition);
		Assert.Equal((Color)new Color32(0, 170, 255, 255), bonus.day_BG[1].color);
		Assert.Equal((Color)new Color32(70, 70, 70, 255), bonus.day_BG[2].color);
		Assert.Equal("100", money.text);
		// The new streak of 1 is sealed as 1 * 21 + 37 = 58, and today becomes the last day,
		// sealed as Today * 59.
		Assert.Equal(new[] { 1, 58, Today, Today * 59 }, new[] { Stuff.equip[12], Stuff.equip[14], Stuff.equip[0], Stuff.equip[2] });
		Assert.True(bonus.chaChing.audio.isPlaying);
		// The saved money check entry is (100 + 1283) * 9 = 12447, the same number the debug money
		// check shows for a balance of 100.
		Assert.Equal((100 + 1283) * 9, (int)Saved("mg_bin_array")[4]);
		Assert.Equal(1, (int)Saved("equip")[12]);

		// Closing moves the calendar to (1000, 1500, -20) and brings the sale panel to the origin.
		Click(close);
		Assert.Equal(new Vector3(1000, 1500, -20), bonus.dailybonus_panel.transform.localPosition);
		Assert.Equal(Vector3.zero, close.sale_panel.transform.localPosition);
	}

	[Fact]
	public void The_sale_shows_its_prices_on_a_Saturday_and_hides_its_panel_on_a_weekday()
	{
		// 39500 is the least experience at which the sale runs, as the theory's 39499 row shows.
		Stuff.mg_player_array[0] = 39500;
		var sale = Sale(6);
		Assert.True(Stuff.sale_today);
		Assert.Equal(new Vector3(60, 60, 0), sale.sale_title.transform.localScale);
		Assert.Equal(new Vector3(0, -25, 0), sale.normal_prices[7].transform.localPosition);
		Assert.Equal(new Vector3(46, 46, 0), sale.sale_prices[7].transform.localScale);
		Assert.Equal(new Vector3(45, 50, 0), sale.strikeouts[7].transform.localScale);

		Application.LoadLevel("war_map");
		sale = Sale(3);
		Assert.False(Stuff.sale_today);
		Assert.Equal(new Vector3(-850, 2000, -20), sale.sale_panel.transform.localPosition);
		Assert.Equal(new Vector3(40, 40, 0), sale.normal_prices[0].transform.localScale);
		Assert.Equal(Vector3.zero, sale.sale_prices[0].transform.localScale);
	}

	[Fact]
	public void An_ad_due_at_scene_load_is_asked_of_the_ad_stand_ins_shows_nothing_and_moves_the_counters_on()
	{
		// A counter of 1 makes this load one where an ad is due. Afterwards the counter is 2 and
		// mg_player_array[19] goes from 0 to 1.
		Stuff.show_ad_counter = 1;
		Stuff.chartboost_ad_toggle = true;
		var ad = LoadAd();
		Engine.RunSeconds(1);
		Assert.True(Stuff.ad_shown);
		Assert.Equal(2, Stuff.show_ad_counter);
		Assert.Equal(1, Stuff.mg_player_array[19]);
		Assert.Equal(Vector3.zero, ad.blocker.transform.localPosition);
		Assert.True(Stuff.chartboost_ad_toggle);
	}

	[Fact]
	public void Downloads_come_from_the_local_server_into_the_code_and_the_exit_screens_game()
	{
		// A few raw bytes; the test checks only that they reach exit_gameImage unchanged.
		var image = new byte[] { 0xFF, 0xD8, 1, 2, 3 };
		using var server = new LocalServer(new Dictionary<string, byte[]>
		{
			["/es_codes_87/promo.txt"] = Encoding.UTF8.GetBytes("CODE-42"),
			["/es1287/text.txt"] = Encoding.UTF8.GetBytes("Next Game"),
			["/es1287/image256.jpg"] = image,
		});
		// A new day, with the last exit-game fetch seven days ago, makes the weekly fetch due.
		Stuff.is_new_day = true;
		Stuff.achievements[59] = Today - 7;
		Make<import_code>("import_code").filename = "promo";
		Make<download_newgame_icon>("download_newgame_icon");
		var exit = Make<exit_update_othergames>("exit_update_othergames");
		exit.title_tryother = Make<UILabel>("title_tryother");
		// The code import and the icon download run side by side. The wait ends once both the code
		// and the game name have arrived, or after ten seconds.
		RunUntil(() => !string.IsNullOrEmpty(Stuff.loaded_code) && Stuff.exit_gameName != null);

		Assert.Equal("CODE-42", Stuff.loaded_code);
		Assert.Equal("Next Game", Stuff.exit_gameName);
		Assert.Equal(image, Stuff.exit_gameImage.bytes);
		Assert.Equal(Today, Stuff.achievements[59]);
		Assert.Equal(Language.Get("EXIT_OTHERGAMES"), exit.title_tryother.text);
		// The three requests are the code file, the name, and the image, which is fetched because
		// the name differs from the saved one.
		Assert.Equal(3, server.requested.Count);
	}

	[Fact]
	public void Debug_labels_show_the_values_they_name_and_the_cheats_change_them()
	{
		SetMoney(100);
		SetGold(10);
		// All three infantry slots share one object, which the gameplay label later reports as
		// enemy_spawned.
		Stuff.infantry_1 = Stuff.infantry_2 = Stuff.infantry_3 = Make("soldier");
		Make<InfantrySpawner_script>("_SuperSpawner");
		var moneycheck = Label<debug_moneycheck>("moneycheck");
		var goldcheck = Label<debug_missionend_goldcheck>("goldcheck");
		var tapjoy = Label<debug_tapjoy>("tapjoy");
		var equipped = Label<debug_player_equiped>("equipped");
		var inventory = Make<debug_player_inventory>("inventory").gameObject.AddComponent<UILabel>();
		var gameplay = Label<debug_gameplay>("gameplay");
		var check = Make<debug_inventorycheck>("inventorycheck");
		check.thistext = Make<UILabel>("inventorycheck_text");
		var tagman = Make<debug_tagmanager_js>("tagman");
		tagman.thistext = Make<UILabel>("tagman_text");
		var clock = Make<debug_variables_2>("variables");
		clock.thistext = Make<UILabel>("variables_text");
		var fps = Make<GUIText>("fps");
		fps.gameObject.AddComponent<FPS_counter>();
		var bar = Make<FPS_ngui_bar>("fps_bar");
		var renamed = Make<debug_objectname>("debug_object");
		var addmoney = Make<debug_addmoney>("addmoney");
		var levelup = Make<debug_leveup_button>("levelup");
		levelup.level = Make<UILabel>("level");
		var show = Make<debug_showdebugs>("showdebugs");
		show.debugs_node = Make("debugs");
		show.debugs_node.SetActive(false);
		var radio = Make<Radio_debug>("radio");
		Engine.RunSeconds(0.6f);

		// 12447 is (100 + 1283) * 9. The other entry, 16687, is the one the tamper theory shifts
		// by 7.
		Assert.Equal("100, 12447, 16687 / 100, 100, 100", moneycheck.text);
		Assert.Equal("gold check:  10, 8802, 2893", goldcheck.text);
		Assert.Equal(goldcheck.text, tapjoy.text);
		Assert.Equal("W1: gun1  W2: 000A: 0H: 0", equipped.text);
		Assert.StartsWith("Stuff.weapons_equipped[0]\ngun1\n", inventory.text);
		Assert.Contains("Stuff.tech_slot_equipped[1]\n07038a320\n", inventory.text);
		Assert.EndsWith("enemy_spawned:  soldier", gameplay.text);
		Assert.Contains("\nStuff.weapons_equipped[1]   000\n", check.thistext.text);
		Assert.Contains("\ntank_health_factor:  1\n", tagman.thistext.text);
		Assert.Contains("\nday of year:  " + Today + "\n", clock.thistext.text);
		Assert.Contains("\nStuff.equip[14]:  37\n", clock.thistext.text);
		Assert.Equal("30.00", fps.text);
		Assert.Equal(60f, bar.transform.localScale.x, 3);
		Assert.Equal("hello", renamed.name);

		// After one frame, addmoney has raised money and gold by 7000 each (100 to 7100, 10 to
		// 7010) while the check numbers beside them stay the same. levelup shows level 2, and the
		// radio consumes approaching_soldiers by clearing it and setting enemy_approaching.
		Click(addmoney);
		Click(levelup);
		Click(show);
		radio.approaching_soldiers = true;
		Engine.RunFrames(1);
		Assert.Equal("7100, 12447, 16687 / 7100, 100, 100", moneycheck.text);
		Assert.Equal("gold check:  7010, 8802, 2893", goldcheck.text);
		Assert.Equal("2", levelup.level.text);
		Assert.True(Stuff.is_LevelUp);
		Assert.True(show.debugs_node.activeSelf);
		Assert.True(Stuff.enemy_approaching);
		Assert.False(radio.approaching_soldiers);
		Click(show);
		Assert.False(show.debugs_node.activeSelf);
	}

	// Tamper checks: a changed balance is restored from its two check entries; check entries that
	// disagree leave 0.
	[Theory]
	[InlineData(false, false, 10, 5000, 100)]
	[InlineData(false, true, 5, 16687 + 7, 0)]
	[InlineData(true, false, 11, 5000, 10)]
	[InlineData(true, true, 10, 2893 + 13, 0)]
	public void A_tampered_balance_is_restored_from_its_check_entries_or_zeroed_when_they_disagree(bool gold, bool check_entry, int index, int value, int restored)
	{
		// Rows: money at index 10 written directly comes back as 100; its bin entry 5 moved by 7
		// leaves 0; gold at index 11 comes back as 10; its bin entry 10 moved by 13 leaves 0.
		SetMoney(100);
		SetGold(10);
		var label = gold ? Label<display_hex128>("gold") : Label<display_error18>("money");
		Engine.RunFrames(1);
		(check_entry ? Stuff.mg_bin_array : Stuff.mg_player_array)[index] = value;
		Engine.RunFrames(1);
		Assert.Equal("", label.text);
		Assert.Equal(restored, Stuff.mg_player_array[gold ? 11 : 10]);
		Assert.Contains("Track.SingleEvent CheatTry:" + (gold ? "Gold" : "Money"), Debug.messages);
	}

	[Fact]
	public void The_daily_bonus_repairs_a_tampered_day_or_streak_from_its_seal()
	{
		MasterSave_ES2.Save();
		// The last day reads as today but its seal says yesterday: yesterday wins, so a bonus is due.
		// The streak reads 20 but its seal says 3: the streak goes on from 3 to 4, day 5's gift.
		Stuff.equip[0] = Today;
		Stuff.equip[2] = UnbiasedTime.Instance.Now().AddDays(-1).DayOfYear * 59;
		Stuff.equip[12] = 20;
		// 3 * 21 + 37 = 100 is the seal for a streak of 3, so the stored 20 is overruled.
		Stuff.equip[14] = 3 * 21 + 37;
		var bonus = DailyBonus();
		Engine.RunFrames(1);
		Assert.Equal(4, Stuff.equip[12]);
		Assert.True(bonus.gifts[0].activeSelf);
		Assert.Equal("gift_a_70px", bonus.gift_icon.spriteName);
		Assert.False(bonus.gifts[1].activeSelf);
		// equip[23] is expected to hold equip[3] times 23, a pairing like the day and streak
		// seals.
		Assert.Equal(new[] { 1, 1 * 23 }, new[] { Stuff.equip[3], Stuff.equip[23] });
	}

	// The next launch loads the save, so the same day pays no second bonus and the war map
	// plays no first-launch subtitles.
	[Fact]
	public void A_relaunch_loads_the_saved_player_and_the_same_day_pays_no_second_bonus()
	{
		// The first session takes yesterday's bonus, saves it, and makes today the last day.
		MasterSave_ES2.Save();
		Stuff.equip[0] = UnbiasedTime.Instance.Now().AddDays(-1).DayOfYear;
		Stuff.equip[2] = Stuff.equip[0] * 59;
		Stuff.tutorial_complete = true;
		DailyBonus();
		Engine.RunFrames(1);

		Relaunch();
		// load_files_gamestart gets one frame to load the save before the war map builds a second
		// calendar.
		Make<load_files_gamestart>("load_files");
		Engine.RunFrames(1);
		Application.LoadLevel("war_map");
		var bonus = DailyBonus();
		var money = Label<display_error18>("money");
		var subtitle = Make<UILabel>("subtitle").gameObject.AddComponent<subtitle_cleaner_warmap>();
		Engine.RunFrames(1);
		Assert.Equal("100", money.text);
		// The streak stays at 1, the last day stays at Today, and the panel never leaves its
		// parked position.
		Assert.Equal(new[] { 1, Today }, new[] { Stuff.equip[12], Stuff.equip[0] });
		Assert.Equal(new Vector3(2000, 0, -10), bonus.dailybonus_panel.transform.localPosition);
		Assert.False(subtitle.can_play_subtitles);
	}

	// The older five-day calendar: Sunday after Saturday goes on with the streak; a second visit the
	// same day hides it.
	[Fact]
	public void The_five_day_calendar_goes_on_from_Saturday_to_Sunday_and_hides_on_a_second_visit()
	{
		// Last bonus on Saturday (6), day 99, with streak 2. FiveDayCalendar's defaults make today
		// Sunday (0), day 100, which is the next day.
		Stuff.achievements[67] = 6;
		Stuff.achievements[68] = 99;
		Stuff.achievements[69] = 2;
		var show = FiveDayCalendar();
		Assert.True(Stuff.is_new_day);
		Assert.Equal(3, Stuff.achievements[69]);
		Assert.Equal(new Vector3(140, 240, 0), show.day3_highlight.localScale);
		Assert.Equal(Vector3.zero, show.day3_BG.localScale);
		Assert.Equal(new Vector3(0, 0, -20), show.transform.localPosition);

		// A second calendar on day 100 finds that day already recorded in achievements[68] and
		// hides itself.
		Application.LoadLevel("war_map");
		show = FiveDayCalendar();
		Assert.False(Stuff.is_new_day);
		Assert.Equal(new Vector3(1000, 1500, -20), show.transform.localPosition);
	}

	// The five-day calendar goes on only the day after the last bonus, across the new year too; the
	// next weekday a week or more later starts again at day 1.
	[Theory]
	[InlineData(6, 99, 0, 100, 3)]
	[InlineData(6, 365, 0, 1, 3)]
	[InlineData(6, 92, 0, 100, 1)]
	[InlineData(2, 92, 3, 100, 1)]
	public void The_five_day_calendar_goes_on_only_the_day_after_the_last_bonus(int last_week, int last_year, int week, int year, int streak)
	{
		(Stuff.achievements[67], Stuff.achievements[68], Stuff.achievements[69]) = (last_week, last_year, 2);
		// Rows: Saturday 99 to Sunday 100 goes on to 3; Saturday 365 to Sunday 1 also goes on;
		// Saturday 92 to Sunday 100, eight days apart, restarts at 1; Tuesday 92 to Wednesday 100
		// restarts too. Every row records the new day of year.
		FiveDayCalendar(week, year);
		Assert.Equal(streak, Stuff.achievements[69]);
		Assert.Equal(year, Stuff.achievements[68]);
	}

	/// <summary>
	/// Builds DailyBonus_show with five highlight and five background children, then runs it for
	/// the given weekday and day of year. The defaults are Sunday and day 100.
	/// </summary>
	static DailyBonus_show FiveDayCalendar(int day_of_week = 0, int day_of_year = 100)
	{
		var show = Make<DailyBonus_show>("DailyBonus");
		var t = new Transform[10];
		// i from 0 to 4 makes highlights and i from 5 to 9 makes backgrounds; i % 5 + 1 numbers
		// both rows 1 to 5, so i = 7 gives day3_BG.
		for (int i = 0; i < 10; i++) t[i] = Make("day" + (i % 5 + 1) + (i < 5 ? "_highlight" : "_BG"), show.transform).transform;
		(show.day1_highlight, show.day2_highlight, show.day3_highlight, show.day4_highlight, show.day5_highlight) = (t[0], t[1], t[2], t[3], t[4]);
		(show.day1_BG, show.day2_BG, show.day3_BG, show.day4_BG, show.day5_BG) = (t[5], t[6], t[7], t[8], t[9]);
		// Awake reads the device clock; the script starts disabled so the day can be set before Start.
		show.enabled = false;
		Engine.RunFrames(1);
		show.day_of_week = day_of_week;
		show.day_of_year = day_of_year;
		show.enabled = true;
		Engine.RunFrames(1);
		return show;
	}

	// New day or same day: a missed day restarts the streak at day 1, and so does day 31 of a
	// streak; the same day, or a first launch with no save, pays nothing; a new day without a
	// connection shows only the note.
	[Theory]
	[InlineData(-3, true, null, 4, 25, 0)]
	[InlineData(-1, true, null, 29, 25, 0)]
	[InlineData(0, true, null, 4, 0, 4)]
	[InlineData(-1, false, null, 4, 0, 4)]
	[InlineData(-1, true, "NotReachable", 4, 0, 4)]
	public void New_day_or_same_day_decides_the_payout(int last_day, bool saved, string net, int from, int money, int streak)
	{
		// Rows 1 and 2 pay 25 and leave equip[12] at 0: from 4 after three days away, and from 29
		// after one. Rows 3 to 5 pay nothing and keep 4: the same day, no save, and netVerified
		// set. Paying 25 makes the check entry (25 + 1283) * 9 = 11772.
		if (saved) MasterSave_ES2.Save();
		// Any non-null netVerified is expected to show the note and the panel without paying
		// anything.
		Stuff.netVerified = net;
		Stuff.equip[0] = UnbiasedTime.Instance.Now().AddDays(last_day).DayOfYear;
		Stuff.equip[2] = Stuff.equip[0] * 59;
		Stuff.equip[12] = from;
		Stuff.equip[14] = from * 21 + 37;
		var bonus = DailyBonus();
		Engine.RunFrames(1);
		Assert.Equal(money, Stuff.mg_player_array[10]);
		Assert.Equal((money + 1283) * 9, Stuff.mg_bin_array[4]);
		Assert.Equal(streak, Stuff.equip[12]);
		Assert.Equal(money > 0, Stuff.showing_DailyBonus);
		Assert.Equal(net != null, bonus.requiresInternet.activeSelf);
		Assert.Equal(net != null || money > 0, bonus.dailybonus_panel.transform.localPosition == new Vector3(0, 0, -20));
		// Only the same-day row expects StartFacebook to be called.
		Assert.Equal(last_day == 0, Debug.messages.Contains("calling StartFacebook()..."));
		NoErrors();
	}

	// Sale days: Sunday counts as Saturday does; a low level or a no-ads purchase means no sale.
	[Theory]
	[InlineData(0, 39500, 0, true)]
	[InlineData(6, 39499, 0, false)]
	[InlineData(6, 39500, 73896123, false)]
	public void The_sale_runs_on_weekends_for_players_far_enough_on_who_did_not_buy_no_ads(int day, int xp, int no_ads, bool on)
	{
		// Rows: Sunday with 39500 experience runs the sale; on Saturday, one point less, or the
		// no_ads value in mg_bin_array[1], stops it.
		Stuff.mg_player_array[0] = xp;
		Stuff.mg_bin_array[1] = no_ads;
		var sale = Sale(day);
		Assert.Equal(on, Stuff.sale_today);
		Assert.Equal(on ? 60 : 0, sale.sale_title.transform.localScale.x);
	}

	// Ads: every other scene load asks for one; none shows over the daily bonus or for a player
	// who bought no-ads; the Google panel comes in once, past 19 loads.
	[Fact]
	public void Ads_are_due_every_other_load_never_over_the_bonus_or_after_no_ads_and_the_Google_panel_comes_once()
	{
		// From the initial counter, loads alternate between no ad and ad.
		Make<ads_init_general>("ads_init");
		var shown = new List<bool>();
		for (int load = 0; load < 4; load++)
		{
			LoadAd();
			Engine.RunSeconds(1);
			shown.Add(Stuff.ad_shown);
			Application.LoadLevel("war_map");
		}
		Assert.Equal(new[] { false, true, false, true }, shown);

		// A due load while the daily bonus is showing gives no ad, but it still moves the counter
		// to 2.
		Stuff.show_ad_counter = 1;
		Stuff.showing_DailyBonus = true;
		LoadAd();
		Engine.RunSeconds(1);
		Assert.False(Stuff.ad_shown);
		Assert.Equal(2, Stuff.show_ad_counter);

		Stuff.show_ad_counter = 1;
		Stuff.showing_DailyBonus = false;
		// With the no_ads value and 19 counted loads, this load shows no ad and leaves the Google
		// panel at the origin. The next load brings the panel in to (150, 0, -20) and sets
		// mg_player_array[18] to 900.
		Stuff.mg_bin_array[1] = 73896123;
		Stuff.mg_player_array[19] = 19;
		var ad = LoadAd();
		Engine.RunSeconds(1);
		Assert.False(Stuff.ad_shown);
		Assert.Equal(Vector3.zero, ad.panel_google.transform.localPosition);

		ad = LoadAd();
		Engine.RunSeconds(1);
		Assert.Equal(new Vector3(150, 0, -20), ad.panel_google.transform.localPosition);
		Assert.Equal(900, Stuff.mg_player_array[18]);
		// Another load leaves the panel at the origin, so it came in only once.
		Stuff.show_ad_counter = 2;
		ad = LoadAd();
		Engine.RunSeconds(1);
		Assert.Equal(Vector3.zero, ad.panel_google.transform.localPosition);
	}

	// Downloads: the image is fetched only when the game's name changed, and the fetch waits a week.
	[Fact]
	public void The_exit_game_is_fetched_once_a_week_and_its_image_only_for_a_new_name()
	{
		// Only the name file is served, so an image request would show up in requested as a 404.
		using var server = new LocalServer(new Dictionary<string, byte[]> { ["/es1287/text.txt"] = Encoding.UTF8.GetBytes("Same Game") });
		Stuff.exit_gameName = "Same Game";
		Stuff.is_new_day = true;
		Stuff.achievements[59] = Today - 7;
		Make<download_newgame_icon>("download_newgame_icon");
		// Waits until today is recorded as the last fetch, then runs two more frames so any image
		// request would have been made.
		RunUntil(() => Stuff.achievements[59] == Today);
		Engine.RunFrames(2);
		Assert.Equal(new[] { "/es1287/text.txt" }, server.requested);
		Assert.Null(Stuff.exit_gameImage);

		Application.LoadLevel("war_map");
		// Six days since the last fetch is short of a week, so the second icon makes no request.
		Stuff.achievements[59] = Today - 6;
		Make<download_newgame_icon>("download_newgame_icon");
		Engine.RunSeconds(1);
		Assert.Single(server.requested);
	}

	// Downloads: a failed download keeps the saved game and records no day, so the next new day
	// tries again; a fetch in late December is due again a week on, in January.
	[Fact]
	public void A_failed_download_keeps_the_saved_game_and_the_fetch_is_due_again_across_the_new_year()
	{
		var image = new byte[] { 0xFF, 0xD8, 1 };
		var files = new Dictionary<string, byte[]> { ["/es1287/image256.jpg"] = image };
		using var server = new LocalServer(files);
		Stuff.exit_gameName = "Old Game";
		Stuff.is_new_day = true;
		// With the last fetch on day 362 and day 5 as today, the week is counted across the new
		// year.
		Stuff.achievements[59] = 362;
		for (int fails = 1; fails <= 2; fails++)
		{
			// First the name fails, then only the image.
			if (fails == 2)
			{
				files["/es1287/text.txt"] = Encoding.UTF8.GetBytes("Next Game");
				files.Remove("/es1287/image256.jpg");
			}
			Application.LoadLevel("war_map");
			NewGameIcon(5);
			// Round 1 waits for one request, the name, which gets a 404. Round 2 waits for three
			// in all: the name again, then the image that is now missing.
			RunUntil(() => server.requested.Count == fails * 2 - 1);
			// Time for any further download to come back and be read.
			for (int frame = 0; frame < 3; frame++)
			{
				System.Threading.Thread.Sleep(200);
				Engine.RunFrames(1);
			}
			// Neither failure changes the saved name or image, and neither records day 5.
			Assert.Equal("Old Game", Stuff.exit_gameName);
			Assert.Null(Stuff.exit_gameImage);
			Assert.Equal(362, Stuff.achievements[59]);
		}

		// With both files served, the third round records day 5 and keeps the new name and image.
		files["/es1287/image256.jpg"] = image;
		Application.LoadLevel("war_map");
		NewGameIcon(5);
		RunUntil(() => Stuff.achievements[59] == 5);
		Assert.Equal("Next Game", Stuff.exit_gameName);
		Assert.Equal(image, Stuff.exit_gameImage.bytes);
	}
}
