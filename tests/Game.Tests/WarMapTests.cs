/*
 * Builds the war map, stats and level-up screens from bare objects and checks what their scripts
 * produce. The main subject is _Mission_Generator: each location's difficulty, level, reward,
 * type, enemy prefabs and description, how many locations the player level shows, where a boss
 * appears, and the flow from a location click to the pre-loader. BuildWarMap sets
 * Stuff.player_level, registers every enemy path with Resources, and fills the generator's
 * location arrays. The tests then run the engine briefly so the generator runs. Tests that revisit
 * the map call Application.LoadLevel("war_map") between builds while Stuff counters carry over,
 * and Random.seed fixes the rolls.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>The war map, the stats screen and the level-up screen.</summary>
public class WarMapTests : Scene
{
	/// <summary>
	/// Indexed by location_ID. J24 expects Stuff.location to be Scenes[i] after clicking location
	/// i.
	/// </summary>
	static readonly string[] Scenes = { "postapo_cam4_level", "scifi_cam1_level", "postapo_cam1_level", "rockspack_cam1_level", "afghan_cam1_level", "postapo_cam2_level", "indenv_cam1_level", "scifi_cam2_level" };

	/// <summary>The war map as the scene holds it: the generator with its Inspector lists, eight
	/// locations with their label and icons, the blockers, and the mission panel.</summary>
	static _Mission_Generator BuildWarMap(int level)
	{
		// Set before any frame runs, because the generator reads the level when it starts.
		Stuff.player_level = level;
		var window = Make("Window_Root", Make("Anchor", Make("Camera", Make("UI_Root").transform).transform).transform).transform;
		var grid = Make("UIGrid", Make("UIPanel (Clipped View)", window).transform).transform;
		var panel = Make("Panel_mission", window).transform;
		var group = Make("Group_mission", panel).transform;
		Make<UILabel>("mission_title", group);
		Make<UILabel>("mission_description", group);
		Make<load_mission_loader>("Button_accept", group);
		Make("Label_weapons", group);
		Make("Button_decline_default", panel);
		Make<mission_decline_update>("decline_update", panel).arrow = Make("arrow", panel);
		var helper = panel.gameObject.AddComponent<mission_helper_video>();
		helper.button_missionhelper = Make("Button_missionhelper", panel);
		helper.item_sprite = Make<UISprite>("item", panel);
		helper.item_sprite_obj = helper.item_sprite.gameObject;
		helper.watch_text = Make<UILabel>("watch", panel);

		var mg = Make<_Mission_Generator>("MISSION_GENERATOR");
		// Paths("tank", 4) gives tank_0, tank_1, tank_2 and tank_3.
		string[] Paths(string kind, int n) => Enumerable.Range(0, n).Select(k => kind + "_" + k).ToArray();
		mg.infantry_array = Paths("infantry", 16);
		mg.sniper_array = Paths("sniper", 3);
		mg.aircraft_array = Paths("aircraft", 5);
		mg.tank_array = Paths("tank", 4);
		mg.defend_infantry_array = Paths("defend_infantry", 7);
		mg.defend_tank_array = Paths("defend_tank", 3);
		mg.boss_array = Paths("boss", 8);
		// Each path is registered under its own name, so Resources.Load("boss_2") returns that
		// object, as J23 checks.
		foreach (var path in new[] { mg.infantry_array, mg.sniper_array, mg.aircraft_array, mg.tank_array, mg.defend_infantry_array, mg.defend_tank_array, mg.boss_array }.SelectMany(p => p))
			Resources.Register(path, new GameObject(path));
		for (int i = 0; i < 8; i++)
		{
			// Names run location_00 to location_07. Each location's red icon starts hidden, and
			// only the boss location turns it on.
			var location = Make<Mission_Selector_Infinite>("location_0" + i, grid);
			Make<UILabel>("Label", location.transform);
			var icon = Make<Animation>("icon", location.transform);
			mg.locations[i] = location.gameObject;
			mg.location_missionselector[i] = location;
			mg.mapicon[i] = icon.gameObject;
			mg.mapicon_blue[i] = Make("icon_blue", icon.transform);
			mg.mapicon_orange[i] = Make("icon_orange", icon.transform);
			mg.mapicon_red[i] = Make("icon_red", icon.transform);
			mg.mapicon_red[i].SetActive(false);
		}
		// Only locations 4 to 7 have blockers. The level test checks 4 and 6, and the gun-slot
		// case checks 7.
		mg.location_4_blocker = Make("location_4_blocker", grid);
		mg.location_5_blocker = Make("location_5_blocker", grid);
		mg.location_6_blocker = Make("location_6_blocker", grid);
		mg.location_7_blocker = Make("location_7_blocker", grid);
		return mg;
	}

	/// <summary>
	/// Builds the label each shown location should carry. Any other type, CLEAR here, gets the
	/// target word, a space and its kind. For example, SNIPER gives MAP_TARGET's text + " " +
	/// MAP_SNIPERS's text. An unmatched clear type falls to aircraft.
	/// </summary>
	static string MapLabel(_Mission_Generator mg, int i) => mg.type_mission[i] switch
	{
		"WAVE" => Language.Get("MAP_ELIMINATE"),
		"TIME" => Language.Get("MAP_SURVIVE"),
		"DEFEND" => Language.Get("MAP_DEFEND"),
		"BOSS" => Language.Get("MAP_BOSSATTACK"),
		_ => Language.Get("MAP_TARGET") + " " + Language.Get(mg.clear_type_mission[i] == "SNIPER" ? "MAP_SNIPERS" : mg.clear_type_mission[i] == "VEHICLE" ? "MAP_TANKS" : "MAP_AIRCRAFT"),
	};

	[Fact]
	public void J23_war_map_fills_each_location_by_level_describes_it_shows_the_levels_locations_and_marks_the_boss()
	{
		Random.seed = 23;
		// The count of 3 makes this visit the boss visit, and the count rises to 4.
		Stuff.boss_mission_count = 3;
		var mg = BuildWarMap(6);
		Engine.RunSeconds(0.5f);

		Assert.Empty(Debug.messages);
		var boss = mg.boss_location;
		for (int i = 0; i < 8; i++)
		{
			// At level 6 each mission level is 5 + difficulty, which is level - 1 + difficulty, as
			// the all-levels test checks.
			Assert.Equal(5 + mg.mission_difficulty[i], mg.mission_level[i]);
			Assert.Equal(mg.mission_difficulty[i], Stuff.random_difficulties_SAVED[i]);
			if (i == boss) continue;
			// Rewards by difficulty 0, 1 and 2 are 1300, 1500 and 1800. The boss is skipped
			// because its text and reward differ.
			Assert.Equal(new[] { 1300, 1500, 1800 }[mg.mission_difficulty[i]], mg.cash_reward_mission[i]);
			// WAVE missions are exactly those with fewer than 600 enemies.
			Assert.Equal(mg.type_mission[i] == "WAVE", mg.total_enemies_mission[i] < 600);
			Assert.NotNull(mg.infantry_1_mission[i]);
			if (mg.type_mission[i] == "CLEAR")
				Assert.Equal(new[] { "SNIPER", "VEHICLE", "AIRCRAFT" }[mg.mission_type_select[i] - 4], mg.clear_type_mission[i]);
			var sentences = Enumerable.Range(0, 3).Select(k => Language.Get("MISSION_DESCRIP_" + mg.type_mission[i] + "_" + k)).ToList();
			Assert.Contains(sentences, s => mg.decription_mission_all[i].Contains(s));
		}
		var shown = Enumerable.Range(0, 8).Where(i => mg.locations[i].activeSelf).ToList();
		// Level 6 shows three locations, and the boss's location is among them.
		Assert.Equal(3, shown.Count);
		Assert.All(shown, i => Assert.Equal(MapLabel(mg, i), mg.location_missionselector[i].label.text));
		Assert.All(mg.mapicon.Where(m => m.activeInHierarchy), m => Assert.Single(m.animation.played));
		Assert.True(mg.location_5_blocker.activeSelf);
		Assert.True(mg.location_7_blocker.activeSelf);

		Assert.Equal(4, Stuff.boss_mission_count);
		Assert.Equal("BOSS", mg.type_mission[boss]);
		Assert.Contains(boss, shown);
		Assert.True(mg.mapicon_red[boss].activeSelf);
		Assert.False(mg.mapicon_blue[boss].activeSelf);
		Assert.Equal(Language.Get("SUBTITLE_ALERT_WARNING") + "  " + Language.Get("SUBTITLE_APPROACH_BOSS"), mg.decription_mission_all[boss]);
		// The boss prefab is the object registered as "boss_2".
		Assert.Same(Resources.Load("boss_2"), mg.boss_prefab);
	}

	[Fact]
	public void J24_clicking_a_location_copies_its_mission_and_launching_with_a_gun_requests_the_pre_loader()
	{
		Random.seed = 24;
		var mg = BuildWarMap(1);
		Engine.RunSeconds(0.5f);
		// Takes the first location the generator left visible. Its location_ID indexes both the
		// generator arrays and Scenes.
		var location = mg.location_missionselector.First(s => s.gameObject.activeSelf);
		var i = location.location_ID;

		Click(location);
		Assert.Equal(Scenes[i], Stuff.location);
		Assert.Equal(mg.type_mission[i], Stuff.mission_type);
		Assert.Equal(mg.mission_level[i], Stuff.mission_level);
		Assert.Equal(mg.total_enemies_mission[i], Stuff.total_enemies);
		Assert.Equal(mg.cash_reward_mission[i], Stuff.cash_reward);
		Assert.Same(mg.infantry_1_mission[i], Stuff.infantry_1);
		Assert.NotNull(Stuff.infantry_1);
		var title = GameObject.Find("Group_mission/mission_title").GetComponent<UILabel>();
		// The title ends with " - " and the location's label, and the same text is stored in
		// Stuff.mission_title.
		Assert.EndsWith(" - " + location.label.text, title.text);
		Assert.Equal(title.text, Stuff.mission_title);
		Assert.Equal(mg.decription_mission_all[i], GameObject.Find("Group_mission/mission_description").GetComponent<UILabel>().text);
		Assert.Equal("panel_buttons", Stuff.mission_decline_to);

		// The accept button is checked a frame after the click.
		Engine.RunFrames(1);
		var accept = GameObject.Find("Group_mission/Button_accept");
		Assert.True(accept.activeSelf);
		Click(accept.GetComponent<load_mission_loader>());
		Engine.RunFrames(1);
		Assert.Equal("mission_pre_loader", Application.loadedLevelName);
		Assert.Empty(Debug.messages);
	}

	[Fact]
	public void J25_stats_show_the_counts_achievements_their_progress_and_next_recomputes_the_level_and_saves()
	{
		// Only these four entries are set. Index 0 is the total XP the stats show, and the level
		// is recomputed from it on Next.
		Stuff.mg_player_array[0] = 30800;
		Stuff.mg_player_array[7] = 50;
		Stuff.mg_player_array[9] = 12;
		Stuff.mg_player_array[12] = 9;
		var panel = Make("Panel_stats", Make("Window_Root", Make("Anchor", Make("Camera", Make("UI_Root").transform).transform).transform).transform).transform;
		Make("Background", Make("button_stats", panel).transform);
		Make("Background", Make("button_achievements", panel).transform);
		var statsList = Make("UIPanel_stats", panel).transform;
		var achieveList = Make("UIPanel_achievements", panel).transform;
		Make<switch_stats_items>("switch", panel);
		var stats = Make<stat_updater>("stats", statsList);
		// One label per public field of stat_updater, named after the field, so every field the
		// script writes is filled.
		foreach (var f in typeof(stat_updater).GetFields())
			f.SetValue(stats, Make<UILabel>(f.Name, statsList));
		achievement_list Row(string name)
		{
			var row = Make(name, achieveList);
			Make("Background_blue", row.transform);
			Make("Background_grey", row.transform);
			Make<UILabel>("Label_percent", row.transform);
			return row.AddComponent<achievement_list>();
		}
		var aircraft = Row("aircraft_kills_03");
		var bosses = Row("boss_kills_01");
		var next = Make<achievement_nextbutton>("Button_next", panel);
		Make<UILabel>("Label", next.transform);

		Engine.RunFrames(1);
		// Panels switch when current_button is set and switched_button is raised.
		Stuff.current_button = "button_stats";
		Stuff.switched_button = true;
		Engine.RunSeconds(1f);
		Assert.Equal("1", stats.player_level.text);
		Assert.Equal("30800", stats.total_xp.text);
		Assert.Equal("9", stats.missions_played.text);
		Assert.Equal("50", stats.aircraft_kills.text);
		Stuff.current_button = "button_achievements";
		Stuff.switched_button = true;
		Engine.RunFrames(2);
		// 50 aircraft kills show 25% on aircraft_kills_03. A full row scales blue to 800 and grey
		// to 0.
		Assert.Equal("25%", aircraft.label_percent.text);
		Assert.Equal("100%", bosses.label_percent.text);
		Assert.Equal(800f, bosses.background_blue.localScale.x);
		Assert.Equal(0f, bosses.background_grey.localScale.x);
		Assert.True(achieveList.gameObject.activeSelf);
		Assert.False(statsList.gameObject.activeSelf);

		Click(next);
		// 30800 XP is recomputed to level 8. The level-up flag is set, the war map loads, and the
		// save writes data_ES2 and player.txt with the XP in it.
		Assert.Equal(8, Stuff.player_level);
		Assert.True(Stuff.is_LevelUp);
		Assert.Equal("war_map", Application.loadedLevelName);
		Assert.Equal(1, PlayerPrefs.GetInt("data_ES2"));
		Assert.Contains("30800", System.IO.File.ReadAllText(System.IO.Path.Combine(Application.persistentDataPath, "player.txt")));
	}

	[Fact]
	public void J26_level_up_screen_shows_the_new_level_and_its_badge_and_next_opens_the_war_map()
	{
		Stuff.player_level = 7;
		var panel = Make("Panel", Make("Anchor", Make("Camera", Make("Root").transform).transform).transform).transform;
		Make<UILabel>("Label_level", panel);
		// Badges level_2 to level_20; Enumerable.Range(2, 19) below covers the same nineteen.
		for (int i = 2; i <= 20; i++) Make("level_" + i, panel);
		panel.gameObject.AddComponent<level_up_updater>();
		var next = Make<level_up_nextbutton>("Button_next", panel);

		Engine.RunFrames(1);
		Assert.Equal("Level 7", panel.Find("Label_level").GetComponent<UILabel>().text);
		Assert.Equal(new[] { "level_7" }, Enumerable.Range(2, 19).Select(i => panel.Find("level_" + i).gameObject).Where(g => g.activeSelf).Select(g => g.name));
		Click(next);
		Assert.Equal("war_map", Application.loadedLevelName);
	}

	[Fact]
	public void Every_level_gets_missions_its_rules_can_run_with_a_target_for_each_clear_and_a_text_for_each_difficulty()
	{
		// Twenty levels with four visits each, with boss_mission_count reset to 0 every time, so
		// no boss type appears.
		Random.seed = 5;
		var seen = new System.Collections.Generic.HashSet<string>();
		for (int level = 1; level <= 20; level++)
			for (int visit = 0; visit < 4; visit++)
			{
				Application.LoadLevel("war_map");
				Stuff.boss_mission_count = 0;
				var mg = BuildWarMap(level);
				Engine.RunSeconds(0.3f);
				for (int i = 0; i < 8; i++)
				{
					var difficulty = mg.mission_difficulty[i];
					var type = mg.type_mission[i];
					var text = mg.decription_mission_all[i];
					Assert.Equal(level - 1 + difficulty, mg.mission_level[i]);
					Assert.Contains(type, new[] { "WAVE", "TIME", "DEFEND", "CLEAR" });
					// The clear type is null for every type but CLEAR, so the keys are like
					// "WAVE0" or "CLEARSNIPER2".
					seen.Add(type + mg.clear_type_mission[i] + difficulty);
					if (type == "CLEAR")
					{
						Assert.NotEqual(0, mg.mission_level[i]);
						Assert.True(mg.clear_total_mission[i] > 0);
						var target = mg.clear_type_mission[i] switch { "SNIPER" => mg.sniper_1_mission[i], "VEHICLE" => mg.vehicle_1_mission[i], "AIRCRAFT" => mg.aircraft_1_mission[i], _ => null };
						Assert.NotNull(target);
						Assert.EndsWith(Language.Get("MISSION_DESCRIP_TARGET_" + (mg.clear_type_mission[i] == "VEHICLE" ? "TANK" : mg.clear_type_mission[i])), mg.decription_mission_b[i]);
					}
					else
						Assert.Null(mg.clear_type_mission[i]);
					// Difficulty 0 ends with text 0 or 1, difficulty 1 with text 2, and difficulty
					// 2 with text 3 or 4. Difficulty 1 may instead be parts a and b joined by two
					// spaces. The text is the failure message.
					var endings = difficulty switch { 0 => new[] { 0, 1 }, 1 => new[] { 2 }, _ => new[] { 3, 4 } };
					Assert.True(endings.Any(k => text.EndsWith(Language.Get("MISSION_DESCRIP_DIFFICULTY_" + k))) || difficulty == 1 && text == mg.decription_mission_a[i] + "  " + mg.decription_mission_b[i], text);
				}
			}
		// All six kinds at all three difficulties must turn up across the 80 maps.
		foreach (var type in new[] { "WAVE", "TIME", "DEFEND", "CLEARSNIPER", "CLEARVEHICLE", "CLEARAIRCRAFT" })
			for (int difficulty = 0; difficulty < 3; difficulty++)
				Assert.Contains(type + difficulty, seen);
		Assert.Empty(Debug.messages);
	}

	[Theory]
	[InlineData(1, 2)]
	[InlineData(4, 3)]
	[InlineData(6, 3)]
	[InlineData(10, 4)]
	[InlineData(14, 5)]
	[InlineData(15, 5)]
	public void The_level_decides_how_many_locations_show_and_a_newly_opened_location_always_shows(int level, int shown)
	{
		var mg = BuildWarMap(level);
		Engine.RunSeconds(0.3f);
		// Levels 1, 4, 6, 10, 14 and 15 show 2, 3, 3, 4, 5 and 5 locations. Location 7 stays
		// hidden without the gun slots.
		Assert.Equal(shown, mg.locations.Count(l => l.activeSelf));
		Assert.Equal(level < 4, mg.location_4_blocker.activeSelf);
		Assert.Equal(level < 14, mg.location_6_blocker.activeSelf);
		Assert.False(mg.locations[7].activeSelf);

		Application.LoadLevel("war_map");
		// With equip slots 58 and 59 set, location 7 shows and its blocker goes. Location 6 is
		// shown again below level 15.
		Stuff.equip[58] = Stuff.equip[59] = 55;
		mg = BuildWarMap(level);
		mg.locations[6].SetActive(false); // hidden until the generator shows it
		Engine.RunSeconds(0.3f);
		Assert.True(level >= 15 || mg.locations[6].activeSelf);
		Assert.True(mg.locations[7].activeSelf);
		Assert.False(mg.location_7_blocker.activeSelf);
	}

	[Fact]
	public void A_boss_comes_from_the_fourth_war_map_at_level_two_on_each_time_at_a_shuffled_location()
	{
		Random.seed = 4;
		// A level-1 visit leaves the boss count at 0. The visits at level 2 then bring no boss in
		// the first three and exactly one from the fourth on.
		BuildWarMap(1);
		Engine.RunSeconds(0.3f);
		Assert.Equal(0, Stuff.boss_mission_count);
		var bossAt = new System.Collections.Generic.HashSet<int>();
		for (int visit = 1; visit <= 10; visit++)
		{
			Application.LoadLevel("war_map");
			var mg = BuildWarMap(2);
			Engine.RunSeconds(0.3f);
			var red = Enumerable.Range(0, 8).Where(i => mg.mapicon_red[i].activeSelf).ToList();
			Assert.Equal(visit >= 4 ? 1 : 0, red.Count);
			Assert.Equal(visit >= 4 ? 1 : 0, mg.type_mission.Count(t => t == "BOSS"));
			if (visit < 4) continue;
			Assert.Equal(mg.boss_location, red[0]);
			Assert.True(mg.locations[red[0]].activeSelf);
			bossAt.Add(red[0]);
		}
		// Seven boss visits use more than one location, so the boss place is rolled each time.
		Assert.True(bossAt.Count > 1);
	}

	[Fact]
	public void Without_a_gun_the_mission_cannot_start_and_the_weapon_button_opens_the_gun_store()
	{
		// With both weapon slots empty, the accept button stays hidden and the weapons label and
		// arrow show.
		Stuff.weapons_equipped = new[] { "000", "000" };
		var mg = BuildWarMap(1);
		var buy = Make<mission_buy_weapon_button>("Button_buy_weapon", GameObject.Find("Panel_mission").transform);
		Engine.RunSeconds(0.5f);
		Click(mg.location_missionselector.First(s => s.gameObject.activeSelf));
		Engine.RunFrames(1);

		// GameObject.Find skips inactive objects, so the hidden accept button is found through
		// Engine.Objects instead.
		var accept = Engine.Objects.Single(g => g.name == "Button_accept");
		Assert.False(accept.activeSelf);
		Assert.True(GameObject.Find("Group_mission/Label_weapons").activeSelf);
		Assert.True(GameObject.Find("Panel_mission/arrow").activeSelf);
		// Clicking the hidden button loads nothing.
		Click(accept.GetComponent<load_mission_loader>());
		Engine.RunFrames(1);
		Assert.Null(Application.loadedLevelName);

		Click(buy);
		Assert.Equal("button_guns", Stuff.current_button);
		Assert.True(Stuff.switched_button);
		Assert.Equal("Panel_mission", Stuff.store_back_button);
	}

	[Fact]
	public void Map_icons_grow_with_the_button_panel_home_and_locked_signs_go_from_49500_xp()
	{
		var window = Make("Window_Root", Make("Anchor", Make("Camera", Make("UI_Root").transform).transform).transform).transform;
		var buttons = Make("Panel_buttons", window);
		// At x = -650 the button panel counts as out. The icons wait for the cloudsync notice to
		// hide, then grow, show the label and destroy Button_mission. Moving the panel back to 0
		// shrinks them.
		buttons.transform.localPosition = new Vector3(-650, 0, 0);
		var cloudsync = Make("Button_cloudsync_notice", Make("Panel_top_bar", window).transform);
		var icon = Make<hide_mapicons>("icon");
		icon.gameObject.AddComponent<Animation>();
		icon.label = Make("label");
		Make<mission_button_turn_off>("Button_mission");
		var signs = Enumerable.Range(1, 4).Select(i => Make("sign" + i)).ToArray();
		var locked = Make("locked");
		locked.SetActive(false);
		var signOff = locked.AddComponent<turn_off_locked_sign>();
		(signOff.sign1, signOff.sign2, signOff.sign3, signOff.sign4) = (signs[0], signs[1], signs[2], signs[3]);

		Engine.RunFrames(1);
		Assert.Empty(icon.gameObject.animation.played);
		cloudsync.SetActive(false);
		Engine.RunSeconds(0.3f);
		Assert.Equal(new[] { "icon_grow" }, icon.gameObject.animation.played);
		Assert.True(icon.label.activeSelf);
		Assert.Null(GameObject.Find("Button_mission"));
		buttons.transform.localPosition = new Vector3(0, 0, 0);
		Engine.RunSeconds(0.3f);
		Assert.Equal(new[] { "icon_grow", "icon_shrink" }, icon.gameObject.animation.played);
		Assert.False(icon.label.activeSelf);

		locked.SetActive(true);
		Engine.RunFrames(1);
		Assert.All(signs, s => Assert.True(s.activeSelf));
		// The signs are checked with no frame run after activation, so the 49500-XP check hides
		// them as the object is enabled.
		locked.SetActive(false);
		Stuff.mg_player_array[0] = 49500;
		locked.SetActive(true);
		Assert.All(signs, s => Assert.False(s.activeSelf));
	}
}
