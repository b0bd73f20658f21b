/*
 * Exercises the menu-side scripts: localization screens, the language picker, settings toggles,
 * subtitle cleaners, the exit panel, link and close buttons, and the save buttons. Each case
 * creates only the objects a script needs, often through Wire, which fills the script's public
 * object fields by reflection. It then runs frames or seconds and clicks before reading Stuff
 * globals, PlayerPrefs, saved values and transforms. Relaunch splits a case into two starts so
 * values kept in PlayerPrefs can be checked when scripts start again.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

public class MenuTests : Scene
{
	/// <summary>Sets each empty label, font, transform and object field of a script as the Inspector would, to an object named after the field.</summary>
	static T Wire<T>(T script) where T : Component
	{
		// Only public instance fields are visited, and fields that already hold a value are kept.
		foreach (var f in script.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
		{
			// For an array field, the element type decides what gets made.
			var type = f.FieldType.IsArray ? f.FieldType.GetElementType() : f.FieldType;
			// Each made object is a child named after the field plus an index, so a single field
			// "loading" gets a child "loading0". GameObject, Transform and Component types are
			// made, and any other type, such as string or int, gives null and is skipped.
			Func<int, object> make = i => type == typeof(GameObject) ? Make(f.Name + i, script.transform)
				: type == typeof(Transform) ? Make(f.Name + i, script.transform).transform
				: typeof(Component).IsAssignableFrom(type) ? Make(f.Name + i, script.transform).AddComponent(type) : null;
			// In an allocated array, non-null entries are kept and each null entry gets its own
			// child.
			if (f.FieldType.IsArray && f.GetValue(script) is Array a)
				for (int i = 0; i < a.Length; i++) a.SetValue(a.GetValue(i) ?? make(i), i);
			else if (f.GetValue(script) == null && make(0) is object o)
				f.SetValue(script, o);
		}
		return script;
	}

	/// <summary>
	/// Collects every public label of the script, from single label fields and label arrays alike.
	/// </summary>
	static UILabel[] Labels(Component script) => script.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance)
		.SelectMany(f => f.GetValue(script) switch { UILabel l => new[] { l }, UILabel[] ls => ls, _ => new UILabel[0] }).ToArray();

	[Fact]
	public void J3_screens_show_the_current_language_and_the_war_map_follows_a_change()
	{
		Language.SwitchLanguage("KO");
		var load = Wire(Make<localization_missionload>("localization"));
		var tip = load.tips.gameObject.AddComponent<tip_selector>();
		var map = Wire(Make<localization_map>("localization_map"));
		// These values are set by hand before the first frame, and the equip_armor text is checked
		// afterwards to be unchanged.
		map.armor_image.localScale = new Vector3(60f, 60f, 1f);
		map.equip_armor.text = "the armour worn";
		Engine.RunFrames(1);

		Assert.Equal(Language.Get("LOAD_SCREEN_LOADING"), load.loading.text);
		Assert.Same(load.korean_font, load.loading.font);
		Assert.Contains(Language.Get("TIPS_HIGH_1"), tip.high_tips);
		// The tip shown comes from either the high or the low tip list.
		Assert.Contains(load.tips.text, tip.high_tips.Concat(tip.low_tips));
		Assert.Equal("한국어", map.LANGUAGE_NAME.text);
		Assert.Same(map.korean_font, map.store_buy.font);
		Assert.Equal("the armour worn", map.equip_armor.text);
		Assert.Equal(Language.Get("EQUIP_HELMET"), map.equip_helmet.text);

		// Raising language_has_changed makes the map reapply its texts and fonts for Russian, and
		// the map clears the flag.
		Language.SwitchLanguage("RU");
		Stuff.language_has_changed = true;
		Engine.RunFrames(1);
		Assert.Equal("Русский", map.LANGUAGE_NAME.text);
		Assert.Same(map.russian_font, map.store_buy.font);
		Assert.False(Stuff.language_has_changed);
	}

	[Fact]
	public void J4_a_language_button_switches_the_language_the_close_button_saves_it_and_the_next_start_keeps_it()
	{
		var panel = Make("language_panel");
		// The panel is parked at x −1600. The open button moves it to 0, and the close button
		// moves it back.
		panel.transform.localPosition = new Vector3(-1600f, -35f, -20f);
		var open = Make<current_language_button>("current_language");
		open.language_panel = panel;
		var korean = Make<language_button>("KO", panel.transform);
		var selected = Wire(Make<UILabel>("language_selected", panel.transform).gameObject.AddComponent<language_selected>());
		var next = Make("next_button", panel.transform).transform;
		// The next button starts at x −900 and is expected at 420 after a language is picked.
		next.localPosition = new Vector3(-900f, -300f, 0f);
		Make<language_turnonNextButton>("turnon_next").next_button = next;
		var close = Make<language_panel_close>("close", panel.transform);
		close.language_panel = panel;
		Engine.RunSeconds(0.5f);
		Assert.Equal("English", selected.label.text);

		Click(open);
		Assert.Equal(0f, panel.transform.localPosition.x);
		// Picking a language raises all five change flags.
		Click(korean);
		Assert.Equal(LanguageCode.KO, Language.CurrentLanguage());
		Assert.True(Stuff.language_has_changed && Stuff.language_has_changed_mapicons && Stuff.language_has_changed_equip
			&& Stuff.language_has_changed_missiondescrip && Stuff.language_has_changed_dailydescrip);
		Engine.RunSeconds(0.5f);
		Assert.Equal("한국어", selected.label.text);
		Assert.Same(selected.korean_font, selected.label.font);
		Assert.Equal(420f, next.localPosition.x);
		Click(close);
		Assert.Equal(-1600f, panel.transform.localPosition.x);
		// Closing the panel stores the language code under "current_language".
		Assert.Equal("KO", PlayerPrefs.GetString("current_language"));

		// After relaunch, a fresh language_selected label reads Korean from that stored value.
		Relaunch();
		var label = Make<UILabel>("language_selected");
		label.gameObject.AddComponent<language_selected>();
		Engine.RunSeconds(0.5f);
		Assert.Equal("한국어", label.text);
	}

	static (checkbox_music, checkbox_voice, checkbox_subtitle) SettingsPanel()
	{
		// The music player starts playing so that turning music off can be seen stopping it.
		Make("MusicPlayer").AddComponent<AudioSource>().Play();
		var panel = Make("Panel_settings").transform;
		var music = Make<checkbox_music>("checkbox_music", panel);
		music.checkbox_sprite = Make("tick", music.transform);
		var voice = Make<checkbox_voice>("checkbox_voice", panel);
		voice.checkbox_sprite = Make("tick", voice.transform);
		var subtitle = Make<checkbox_subtitle>("checkbox_subtitle", panel);
		subtitle.sprite_on = Make("tick", subtitle.transform).transform;
		Engine.RunFrames(1);
		return (music, voice, subtitle);
	}

	[Fact]
	public void J5_each_toggle_hides_its_tick_stores_its_value_and_the_next_start_reads_it_back()
	{
		var (music, voice, subtitle) = SettingsPanel();
		Assert.True(music.checkbox_sprite.activeSelf && voice.checkbox_sprite.activeSelf);
		// The subtitle toggle shows "on" as an x scale of 33 and "off" as 0. The in-game toggles
		// use 40 for "on".
		Assert.Equal(33f, subtitle.sprite_on.localScale.x);

		Click(music);
		Click(voice);
		Click(subtitle);
		Assert.False(music.checkbox_sprite.activeSelf || voice.checkbox_sprite.activeSelf);
		Assert.Equal(0f, subtitle.sprite_on.localScale.x);
		Assert.False(music.musicplayer.audio.isPlaying);
		Assert.Equal((0, 0, false), (Stuff.volume_music, Stuff.volume_voice, Stuff.subtitles_on));
		Assert.Equal((0, 0, 0), (PlayerPrefs.GetInt("volume_music_INT"), PlayerPrefs.GetInt("volume_voice_INT"), PlayerPrefs.GetInt("subtitle_INT")));

		Relaunch();
		(music, voice, subtitle) = SettingsPanel();
		Assert.False(music.checkbox_sprite.activeSelf || voice.checkbox_sprite.activeSelf);
		Assert.Equal(0f, subtitle.sprite_on.localScale.x);

		// The in-game toggles read the saved zeros, start at 0, and switch everything back on.
		Application.LoadLevel("mission");
		var music_ingame = Make<checkbox_music_ingame>("checkbox_music");
		music_ingame.sprite_on = Make("tick", music_ingame.transform).transform;
		var voice_ingame = Make<checkbox_voice_ingame>("checkbox_voice");
		voice_ingame.sprite_on = Make("tick", voice_ingame.transform).transform;
		var subtitle_ingame = Make<checkbox_subtitle_ingame>("checkbox_subtitle");
		subtitle_ingame.sprite_on = Make("tick", subtitle_ingame.transform).transform;
		Make("MusicPlayer").AddComponent<AudioSource>();
		Engine.RunFrames(1);
		Assert.All(new[] { music_ingame.sprite_on, voice_ingame.sprite_on, subtitle_ingame.sprite_on }, t => Assert.Equal(0f, t.localScale.x));
		Click(music_ingame);
		Click(voice_ingame);
		Click(subtitle_ingame);
		Assert.All(new[] { music_ingame.sprite_on, voice_ingame.sprite_on, subtitle_ingame.sprite_on }, t => Assert.Equal(40f, t.localScale.x));
		Assert.True(music_ingame.musicplayer.audio.isPlaying);
		Assert.Equal((1, 1, true), (Stuff.volume_music, Stuff.volume_voice, Stuff.subtitles_on));
		Assert.Equal((1, 1, 1), (PlayerPrefs.GetInt("volume_music_INT"), PlayerPrefs.GetInt("volume_voice_INT"), PlayerPrefs.GetInt("subtitle_INT")));
	}

	[Fact]
	public void Turning_the_music_on_plays_it()
	{
		var (music, _, _) = SettingsPanel();
		Click(music);
		Click(music);
		Assert.True(music.musicplayer.audio.isPlaying);
	}

	[Fact]
	public void J6_a_new_subtitle_shows_and_is_cleared_two_and_a_half_seconds_after_the_last()
	{
		var subtitle = Make<UILabel>("subtitle");
		subtitle.transform.localScale = new Vector3(0f, 0f, 1f);
		subtitle.gameObject.AddComponent<subtitle_cleaner>();
		Engine.RunFrames(1);
		// The first frame gives the subtitle an x scale of 38.
		Assert.Equal(38f, subtitle.transform.localScale.x);

		subtitle.text = "first line";
		Stuff.new_subtitle = true;
		// The first line comes at 0 s and the second at 2 s. At 4.4 s the second line is still
		// shown, and at 4.6 s the label is empty, so the second line restarts the timer and clears
		// 2.5 s later, at 4.5 s.
		Engine.RunSeconds(2f);
		Assert.Equal("first line", subtitle.text);
		subtitle.text = "second line";
		Stuff.new_subtitle = true;
		Engine.RunSeconds(2.4f);
		Assert.Equal("second line", subtitle.text);
		Engine.RunSeconds(0.2f);
		Assert.Equal("", subtitle.text);
	}

	[Fact]
	public void J7_escape_opens_the_exit_panel_and_saves_the_player_no_closes_it_and_exit_quits()
	{
		Stuff.mg_player_array[0] = 4321;
		Stuff.weapons_equipped[1] = "gun7";
		var panel = Make("panel_exit");
		var exit = Make<button_exit>("button_exit", panel.transform);
		var no = Make<button_exit_no>("button_no", panel.transform);
		panel.SetActive(false);
		var menu = Make<menu_exit_game>("exit_game");
		menu.panel_exit = panel;
		menu.blocker = Make("blocker");
		Engine.RunFrames(1);

		// The first Escape opens the panel, moves the blocker to x −2000, saves the player with
		// counter entry 15 at 1, and sets data_ES2 to 1.
		Input.PressKey(KeyCode.Escape);
		Engine.RunFrames(1);
		Assert.True(panel.activeSelf);
		Assert.Equal(-2000f, menu.blocker.transform.localPosition.x);
		Assert.Equal(4321, (int)Saved("mg_player_array")[0]);
		Assert.Equal(1, (int)Saved("mg_player_array")[15]);
		Assert.Equal("gun7", (string)Saved("weapons_equipped")[1]);
		Assert.Equal(1, PlayerPrefs.GetInt("data_ES2"));
		// Escape while the panel is open doesn't raise the counter again.
		Input.PressKey(KeyCode.Escape);
		Engine.RunFrames(2);
		Assert.Equal(1, Stuff.mg_player_array[15]);

		Click(no);
		Engine.RunFrames(1);
		Assert.False(panel.activeSelf);
		// After No, Escape reopens the panel and the counter reaches 2. Only the exit button
		// requests a quit.
		Input.PressKey(KeyCode.Escape);
		Engine.RunFrames(1);
		Assert.True(panel.activeSelf);
		Assert.Equal(2, (int)Saved("mg_player_array")[15]);
		Assert.False(Application.quitRequested);
		Click(exit);
		Engine.RunFrames(1);
		Assert.True(Application.quitRequested);
	}

	[Fact]
	public void J8_link_buttons_open_their_pages_and_close_buttons_move_or_hide_their_panels()
	{
		var rate = Make<button_rate>("button_rate");
		var more = Make<button_moregames_playhaven>("button_moregames");
		var other = Make<button_other_game>("button_other_game");
		var google = Make<button_googleplus>("button_googleplus");
		var promo = Make<button_promo_code>("button_promo");
		Make<back_to_menu>("back_to_menu");
		var email = Make<button_email>("button_email");
		var firstpurchase = Make<button_close_firstpurchase>("close_firstpurchase");
		firstpurchase.firstpurchase_panel = Make("Panel_firstpurchase");
		var receipt = Wire(Make<show_IAPpack_receipt>("Panel_receipt"));
		var receipt_close = Make<button_close_iapReceipts>("close_receipt", receipt.transform);
		receipt_close.firstpurchase_panel = receipt.gameObject;
		receipt_close.receipt_script = receipt;
		var gifts = Wire(Make<button_close_Gifts>("close_gifts"));
		var bonus = Wire(Make<close_firstpurchase_bonus>("close_bonus"));
		var tapjoy = Wire(Make<close_tapjoypanel>("close_tapjoy"));
		var like = Wire(Make<button_facebook_like>("button_like"));
		var freegold = Wire(Make<button_tapjoymenu>("button_freegold"));
		freegold.panel_freegold.transform.localPosition = new Vector3(0f, 1900f, 0f);
		Engine.RunFrames(1);

		// Five link clicks open four store page URLs. The same round raises ad_shown and
		// quitRequested and saves mg_bin_array[2].
		Click(rate);
		Click(more);
		Click(other);
		Click(google);
		Click(promo);
		Assert.True(Stuff.ad_shown);
		Assert.True(Application.quitRequested);
		Assert.Equal(8645354, (int)Saved("mg_bin_array")[2]);
		Assert.Equal(4, Application.openedURLs.Count);
		Assert.All(Application.openedURLs, url => Assert.StartsWith("https://play.google.com/store/apps/details?id=", url));

		// The receipt close hides pack_c and moves the receipt panel to y 1400.
		receipt.pack_c.SetActive(true);
		Click(receipt_close);
		Assert.Equal(1400f, receipt.transform.localPosition.y);
		Assert.False(receipt.pack_c.activeSelf);
		Click(firstpurchase);
		Assert.Equal(1400f, firstpurchase.firstpurchase_panel.transform.localPosition.y);
		Click(gifts);
		Assert.False(gifts.gift_panel.activeSelf);
		// The award is set to 50 before each click, so the 0 check shows that each button clears
		// it. The bonus panel moves to (3000, 800, −45), and the other two panels move to (0,
		// 1900, 0).
		foreach (var (button, panel, at) in new (Component, GameObject, Vector3)[] {
			(bonus, bonus.tapjoy_panel, new Vector3(3000f, 800f, -45f)),
			(tapjoy, tapjoy.tapjoy_panel, new Vector3(0f, 1900f, 0f)),
			(like, like.tapjoy_panel, new Vector3(0f, 1900f, 0f)) })
		{
			Stuff.tapjoy_award = 50;
			Click(button);
			Assert.Equal(at, panel.transform.localPosition);
			Assert.Equal(0, Stuff.tapjoy_award);
		}
		// The free-gold button toggles its panel between y 0 and y 1900.
		Click(freegold);
		Assert.Equal(0f, freegold.panel_freegold.transform.localPosition.y);
		Click(freegold);
		Assert.Equal(1900f, freegold.panel_freegold.transform.localPosition.y);
		Click(email);
		Assert.Equal("Demo", Application.loadedLevelName);
		Assert.DoesNotContain(Debug.messages, m => m.StartsWith("Error"));
	}

	/// <summary>
	/// Arabic gets the Arabic font on the mission load and level-up screens, but the English font
	/// on the tutorial map and in game. French gets the English font.
	/// </summary>
	[Theory]
	[InlineData(typeof(localization_map), "JA", "japanese_font")]
	[InlineData(typeof(localization_map), "FR", "english_font")]
	[InlineData(typeof(localization_map_tutorial), "AR", "english_font")]
	[InlineData(typeof(localization_missionload), "AR", "arabic_font")]
	[InlineData(typeof(localization_missionpreload), "ZH", "chinese_font")]
	[InlineData(typeof(localization_ingame), "AR", "english_font")]
	[InlineData(typeof(localization_ingame), "TH", "thai_font")]
	[InlineData(typeof(localization_levelup), "AR", "arabic_font")]
	[InlineData(typeof(localization_tutorial), "RU", "russian_font")]
	public void Every_label_of_a_screen_gets_its_languages_font_or_the_english_one(Type script, string language, string font)
	{
		Language.SwitchLanguage(language);
		var screen = Wire(Make("localization").AddComponent(script));
		Engine.RunFrames(1);
		// The expected font is the object Wire put in the field that the row names.
		var expected = script.GetField(font).GetValue(screen);
		Assert.All(Labels(screen), label => Assert.Same(expected, label.font));
		Assert.DoesNotContain(Debug.messages, m => m.StartsWith("Error"));
	}

	[Fact]
	public void Soldier_achievement_subtitles_give_the_goals_the_achievement_rows_count_to()
	{
		var map = Wire(Make<localization_map>("localization_map"));
		// Five rows, soldier_kills_01 to soldier_kills_05, each with the children achievement_list
		// is given here.
		var rows = Enumerable.Range(1, 5).Select(n =>
		{
			var row = Make("soldier_kills_0" + n);
			Make("Background_blue", row.transform);
			Make("Background_grey", row.transform);
			Make<UILabel>("Label_percent", row.transform);
			return row.AddComponent<achievement_list>();
		}).ToList();
		Engine.RunFrames(1);
		// Subtitle i is row i's achievement_amount, a space, then the translated subtitle.
		for (int i = 0; i < 5; i++)
			Assert.Equal(rows[i].achievement_amount + " " + Language.Get("ACH_SOLDIERKILLS_SUBTITLE"), map.ACH_SOLDIERKILLS_SUBTITLE[i].text);
	}

	[Fact]
	public void The_debug_language_button_cycles_through_every_language_table_and_wraps()
	{
		var sale = Wire(Make<Sale_Control>("Sale_Control"));
		var debug = Make<debug_change_language>("debug_language");
		debug.button_text = Make<UILabel>("label", debug.transform);
		debug.sale = sale;
		Engine.RunFrames(1);
		Assert.Equal(16, debug.language_amount);

		// Seventeen clicks run through all sixteen language tables and wrap back to AR.
		var seen = Enumerable.Range(0, 17).Select(_ =>
		{
			Click(debug);
			return Language.CurrentLanguage();
		}).ToList();
		Assert.Equal(Enum.GetValues<LanguageCode>().Append(LanguageCode.AR), seen);
		Assert.True(Stuff.language_has_changed && Stuff.user_changed_language);
		Engine.RunFrames(1);
		Assert.StartsWith("Language: AR", debug.button_text.text);
	}

	[Fact]
	public void The_mission_subtitle_hides_while_subtitles_are_off_or_the_game_is_paused()
	{
		var subtitle = Make<UILabel>("subtitle").gameObject.AddComponent<subtitle_cleaner>().transform;
		subtitle.localScale = new Vector3(38f, 40f, 1f);
		// With subtitles off the label is squeezed to x 0, with them on it returns to 38, and
		// pausing squeezes it again.
		Stuff.subtitles_on = false;
		Engine.RunFrames(1);
		Assert.Equal(0f, subtitle.localScale.x);
		Stuff.subtitles_on = true;
		Engine.RunFrames(1);
		Assert.Equal(38f, subtitle.localScale.x);
		Stuff.paused = true;
		Engine.RunFrames(1);
		Assert.Equal(0f, subtitle.localScale.x);
	}

	[Theory]
	[InlineData(false, false, true)]
	[InlineData(true, false, false)]
	[InlineData(false, true, false)]
	public void War_map_subtitles_run_only_on_a_first_launch(bool data_saved, bool tutorial_complete, bool plays)
	{
		if (data_saved) PlayerPrefs.SetInt("data", 1);
		Stuff.tutorial_complete = tutorial_complete;
		var subtitle = Make<UILabel>("subtitle");
		subtitle.transform.localPosition = new Vector3(0f, -900f, 0f);
		subtitle.gameObject.AddComponent<subtitle_cleaner_warmap>();
		Engine.RunFrames(1);
		subtitle.text = "line";
		Stuff.new_subtitle = true;
		Engine.RunSeconds(3f);
		Assert.Equal(plays ? 0f : -900f, subtitle.transform.localPosition.y);
		Assert.Equal(plays ? "" : "line", subtitle.text);
	}

	[Theory]
	[InlineData(true, false, 0, false)]
	[InlineData(false, true, 0, true)]
	public void Escape_saves_nothing_over_an_ad_and_a_signed_in_exit_resets_the_counter(bool ad_showing, bool signed_in, int counter, bool saved)
	{
		Stuff.ad_showing = ad_showing;
		Stuff.GPGS_loggedin = signed_in;
		Stuff.mg_player_array[15] = 3;
		var panel = Make("panel_exit");
		panel.SetActive(false);
		var menu = Make<menu_exit_game>("exit_game");
		menu.panel_exit = panel;
		menu.blocker = Make("blocker");
		Engine.RunFrames(1);
		Input.PressKey(KeyCode.Escape);
		Engine.RunFrames(1);
		Assert.Equal(saved, panel.activeSelf);
		// A save shows up as player.txt in the persistent data path.
		Assert.Equal(saved, File.Exists(Path.Combine(Application.persistentDataPath, "player.txt")));
		Assert.Equal(saved ? counter : 3, Stuff.mg_player_array[15]);
		// The blocker is moved in both rows, even when nothing is saved.
		Assert.Equal(-2000f, menu.blocker.transform.localPosition.x);
	}

	[Fact]
	public void The_store_and_loadout_save_buttons_write_the_current_player()
	{
		// Both save buttons write the player's current state when clicked, checked right after
		// each change.
		var store = Make<store_save_transactions>("button_save_store");
		var loadout = Make<loadout_save>("button_save_loadout");
		Engine.RunFrames(1);
		Stuff.mg_player_array[0] = 900;
		Click(store);
		Assert.Equal(900, (int)Saved("mg_player_array")[0]);
		Stuff.weapons_equipped[0] = "gun3";
		Click(loadout);
		Assert.Equal("gun3", (string)Saved("weapons_equipped")[0]);
	}
}
