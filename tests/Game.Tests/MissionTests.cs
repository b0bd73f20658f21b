/*
 * Drives a mission scene through a simulated engine and checks what the game does with it.
 * BuildMission builds the player, camera rig, HUD panels, spawners, music, level init and barrier,
 * giving each the name and parent that the game's lookups expect. Most tests then add the
 * components they need, advance time with Engine.RunSeconds or RunFrames, click buttons, and check
 * scene state and the shared Stuff globals. AssertMoney and AssertGold check that a balance
 * matches across its plain and encoded copies. Because time moves in frames, a pair of run calls
 * with an assertion between them pins down the window in which a delayed action fires.
 */
using System.Linq;
using EleckTek;
using UnityEngine;
using Xunit;

public class MissionTests : Scene
{
	/// <summary>The objects of a mission scene that the tests look at.</summary>
	sealed class Mission
	{
		public level_INIT init;
		public PlayerHealth health;
		public DeathEffects death;
		public PlayerWeapons weapons;
		public music_player music;
		public mission_end_updater_infinite end;
		public spawner_global spawner;
		public barrier_health barrier;
		/// <summary>
		/// anchor is the NGUI Anchor that the HUD panels hang under, and panel is its status Panel,
		/// which the end-of-mission sequence deactivates.
		/// </summary>
		public Transform anchor, panel;
		/// <summary>
		/// Both panels start at y 1400, where they are hidden. The tests expect the revive panel to
		/// move to 0 when shown, and the end panel to move to -20.
		/// </summary>
		public GameObject panel_revive, panel_mission_end;
	}

	/// <summary>A mission scene, named and parented as level_INIT, the HUD and the buttons find its objects.</summary>
	static Mission BuildMission(string type)
	{
		// Stuff is global state, so these values carry into the level start. The TIME test relies
		// on time being 60, because after 10.5 seconds it expects 50 left.
		Stuff.mission_type = type;
		Stuff.total_enemies = 10;
		Stuff.time = 60;
		var m = new Mission();
		m.health = Make<PlayerHealth>("Player");
		m.health.gameObject.tag = "Player";
		// The object chain Player / controlfreakA / controlfreakB / Weapon Camera has to keep this
		// shape, because the weapons, pause and crouch code reach these objects through it.
		var a = Make<DemoFppCharaJS>("controlfreakA", m.health.transform).transform;
		m.weapons = Make<PlayerWeapons>("Weapon Camera", Make("controlfreakB", a).transform);
		m.weapons.gameObject.AddComponent<Camera>();
		var motion = Make("GunMotion", m.weapons.transform).transform;
		// Both guns start inactive. The test with weapons_equipped[0] = "gun2" expects weapons[0]
		// to be gun2, so a gun is picked from these by name.
		Make<GunScript>("gun1", motion).gameObject.SetActive(false);
		Make<GunScript>("gun2", motion).gameObject.SetActive(false);
		// cam_animnode's Animation records camera-shake clips, which the missile test reads back.
		// mainCam gets its own Animation and Camera because DeathEffects and the FOV code both use
		// it.
		m.death = Make<DeathEffects>("mainCam", Make<Animation>("cam_animnode", m.weapons.transform).transform);
		m.death.gameObject.AddComponent<Animation>();
		m.death.gameObject.AddComponent<Camera>();
		Make<TouchController>("Control_Freak");

		m.anchor = Make("Anchor", Make("Camera", Make("NGUI_root").transform).transform).transform;
		m.panel = Make("Panel", m.anchor).transform;
		// Each status text and background needs an Animation. The won-mission test checks that
		// mission_status_text was played.
		foreach (var n in new[] { "mission_status_text", "mission_status_background", "mission_status_text_failed", "mission_status_background_failed" })
			Make<Animation>(n, m.panel);
		Make<UILabel>("Subtitle", m.panel);
		m.panel_mission_end = Make("Panel_missionend", m.anchor);
		// Starting off-screen lets the test check that the end panel stays at 1400 until the end
		// sequence brings it to -20.
		m.panel_mission_end.transform.localPosition = new Vector3(0, 1400, 0);
		m.end = m.panel_mission_end.AddComponent<mission_end_updater_infinite>();
		var t = m.panel_mission_end.transform;
		// The end panel's labels are set directly on the updater. The tests read title, tanks, xp
		// and reward from them.
		m.end.missiontitle = Make<UILabel>("title", t);
		m.end.enemykills = Make<UILabel>("kills", t);
		m.end.soldiers = Make<UILabel>("soldiers", t);
		m.end.headshots = Make<UILabel>("headshots", t);
		m.end.snipers = Make<UILabel>("snipers", t);
		m.end.aircraft = Make<UILabel>("aircraft", t);
		m.end.tanks = Make<UILabel>("tanks", t);
		m.end.bosses = Make<UILabel>("bosses", t);
		m.end.xpearned = Make<UILabel>("xp", t);
		m.end.reward = Make<UILabel>("reward", t);
		// The reload button holds the labels and money sprite that the in-mission ammo purchase
		// writes to.
		var reload = Make("Button_reload", Make("Panel_weapon", m.anchor).transform).transform;
		Make<UILabel>("Label_buyammo", reload);
		Make<UILabel>("Label_ammo", reload);
		Make("sprite_money", reload);
		foreach (var n in new[] { "Panel_health", "Panel_top", "Panel_timer" }) Make(n, m.anchor);
		// DEFEND missions look up this child of Panel_bottom. The equipment button is also placed
		// under Panel_bottom.
		Make("Defend_enemy_points", Make("Panel_bottom", m.anchor).transform);
		m.panel_revive = Make("Panel_revive", m.anchor);
		m.panel_revive.transform.localPosition = new Vector3(0, 1400, 0);

		// The spawner's ready flag is what the CLEAR test watches. It is false for the first
		// seconds of the level and becomes true at about six seconds, and the object is destroyed
		// when the mission ends.
		m.spawner = Make<spawner_global>("_SuperSpawner");
		m.spawner.gameObject.AddComponent<InfantrySpawner_script>();
		var positions = Make<position_list_script>("position_list");
		// Three open spawn positions are enough for the level to start without running out.
		positions.open_positions = Enumerable.Range(0, 3).Select(i => Make("open_" + i).transform).ToArray();
		m.music = Make<music_player>("MusicPlayer");
		m.music.gameObject.AddComponent<AudioSource>();
		// The tests check the clip's name to tell which track is playing, so each clip needs its
		// own name.
		m.music.mission_complete = new AudioClip { name = "mission_complete" };
		m.music.mission_failed = new AudioClip { name = "mission_failed" };
		m.init = Make<level_INIT>("INIT");
		m.init.gameObject.AddComponent<player_setup>();
		// The airstrike and the TIME-mission bombers both clone these prefabs. The tests count
		// clones named bomb and bomb_sound.
		m.init.bomb_prefab = Engine.MakePrefab(Make("bomb"));
		m.init.bomb_prefab_sound = Engine.MakePrefab(Make("bomb_sound"));
		Make<timer>("Timer");

		m.barrier = Make<barrier_health>("Barrier_System");
		// With a divider of 2, every barrier hit is halved. For example, 100 damage takes the
		// health from 200 to 150, and a 30-damage missile takes it from 200 to 185.
		m.barrier.damage_divider = 2;
		// There are five damage stages, one renderer each. Only the current level's renderer is
		// expected to be enabled, for example index 1 at level 2.
		for (int i = 0; i < 5; i++) m.barrier.damage_geo[i] = Make<Renderer>("damage_" + i, m.barrier.transform).gameObject;
		m.barrier.collider_transform = Make("barrier_collider", m.barrier.transform).transform;
		return m;
	}

	// The older infantry spawner
	[Fact]
	public void Older_infantry_spawner_starts_after_two_seconds_and_spawns_tinted_soldiers_one_a_wait_up_to_its_cap()
	{
		// BuildMission is only used here for the globals and the scene around the spawner. The
		// spawner itself is built by hand below.
		BuildMission("WAVE");
		var soldier = Make("soldier");
		// in_shadow.xt is expected to be true on a clone, because spawn_color_shadow[0] is true.
		soldier.AddComponent<in_shadow>();
		Make<Renderer>("gun_aim", soldier.transform);
		// The soldier becomes a prefab so that the spawner creates clones of it. Clones("soldier")
		// counts them.
		Engine.MakePrefab(soldier);
		var spawner = Make<EnemySpawner_script>("EnemySpawner");
		spawner.enemy = new[] { soldier };
		spawner.spawn_point = new[] { Make("spawn_point").transform };
		spawner.spawn_point[0].position = new Vector3(4, 0, 30);
		spawner.spawn_color = new[] { new Color32(10, 20, 30, 255) };
		spawner.spawn_color_shadow = new[] { true };
		// Cap of 2 with one spawn per wait of 1 second. The first spawn comes at about 2 s and the
		// second about a second later, and none follow while enemy_amount stays at 2.
		spawner.enemy_amount_max = 2;
		spawner.time_wait = 1;

		// The first spawn must land between 1.9 and 2.2 seconds after the start.
		Engine.RunSeconds(1.9f);
		Assert.Empty(Clones("soldier"));
		Engine.RunSeconds(0.3f);
		var first = Assert.Single(Clones("soldier"));
		Assert.Equal(new Vector3(4, 0, 30), first.transform.position);
		// The tint is applied to the gun_aim renderer's _Emission colour. Only the blue channel is
		// compared, as a float after the Color32 is turned into a Color.
		Assert.Equal(((Color)new Color32(10, 20, 30, 255)).b, first.transform.Find("gun_aim").renderer.material.colors["_Emission"].b);
		Assert.True(first.GetComponent<in_shadow>().xt);
		Assert.Equal(1, Stuff.total_enemy_spawns);
		Engine.RunSeconds(3f);
		Assert.Equal(2, Clones("soldier").Length);
		Assert.Equal(2, spawner.enemy_amount);
		AssertNoExceptions();
	}

	/// <summary>
	/// The balance is held in three places: the plain value in mg_player_array[10], plus two
	/// encoded copies in mg_bin_array that this helper reverses. For 500, bin[4] must be (500 +
	/// 1283) * 9 = 16047 and bin[5] must be 500 * 7 + 15987 = 19487. Integer division means bin[4]
	/// values up to 16055 still pass.
	/// </summary>
	static void AssertMoney(int money)
	{
		Assert.Equal(money, Stuff.mg_player_array[10]);
		Assert.Equal(money, Stuff.mg_bin_array[4] / 9 - 1283);
		Assert.Equal(money, (Stuff.mg_bin_array[5] - 15987) / 7);
	}

	/// <summary>
	/// Gold follows the same scheme as money: slot 11 plus two encoded copies. For 7 gold, bin[7] =
	/// (7 + 1457) * 6 = 8784 and bin[10] = 7 * 13 + 2763 = 2854.
	/// </summary>
	static void AssertGold(int gold)
	{
		Assert.Equal(gold, Stuff.mg_player_array[11]);
		Assert.Equal(gold, Stuff.mg_bin_array[7] / 6 - 1457);
		Assert.Equal(gold, (Stuff.mg_bin_array[10] - 2763) / 13);
	}


	[Fact]
	public void Mission_resets_its_stats_releases_the_spawners_and_ends_a_won_clear_mission_in_the_end_panel()
	{
		var m = BuildMission("CLEAR");
		// A VEHICLE clear with a total of 2 completes once level_vehicle_kills reaches 2.
		Stuff.clear_type = "VEHICLE";
		Stuff.clear_total = 2;
		Stuff.cash_reward = 300;
		Stuff.xp_reward = 150;
		Stuff.mission_title = "Operation";
		// These stale values must be reset when the level starts. The assertions at 5.9 s show
		// that level_kills and mission_complete were cleared.
		Stuff.level_kills = 9;
		Stuff.level_vehicle_kills = 5;
		Stuff.mission_complete = true;
		// music_off fades the music to a volume of 0 by the end of the sequence. At the start the
		// volume is still 1.
		m.music.gameObject.AddComponent<music_off>();

		Engine.RunSeconds(5.9f);
		Assert.Equal(0, Stuff.level_kills);
		Assert.False(Stuff.mission_complete);
		Assert.False(m.spawner.ready);
		Assert.Equal(1f, m.music.audio.volume);
		// The spawner's release falls between 5.9 and 6.1 seconds.
		Engine.RunSeconds(0.2f);
		Assert.True(m.spawner.ready);

		// Setting these stats after the reset means the end panel reports only what happened in
		// this level.
		Stuff.level_kills = 2;
		Stuff.level_vehicle_kills = 2;
		Stuff.level_money_earned = 200;
		Stuff.level_xp = 40;
		Stuff.level_medkits_used = 2;
		Stuff.level_airstrikes_used = 1;
		// A single frame is enough for the win check to see two vehicle kills and start the
		// slow-motion ending.
		Engine.RunFrames(1);
		Assert.True(Stuff.mission_complete);
		Assert.True(Time.timeScale < 1);
		Engine.RunSeconds(4);
		Assert.Equal("mission_complete", m.music.audio.clip.name);
		Assert.True(m.music.audio.isPlaying);
		// Four seconds in, the win music has started but the end panel is still hidden.
		Assert.Equal(1400, m.panel_mission_end.transform.localPosition.y);

		Engine.RunSeconds(8);
		Assert.Contains("mission_status_text", m.panel.Find("mission_status_text").GetComponent<Animation>().played);
		Assert.Equal(-20, m.panel_mission_end.transform.localPosition.y);
		Assert.False(m.panel.gameObject.activeSelf);
		// The spawner object has been destroyed by now. Unity's overloaded bool conversion returns
		// false for a destroyed object.
		Assert.False(m.spawner);
		Assert.Equal(0.3f, Time.timeScale);
		Assert.Equal(0f, m.music.audio.volume);
		Assert.Equal("Operation", m.end.missiontitle.text);
		Assert.Equal("2", m.end.tanks.text);
		// XP is the mission reward plus what was earned in the level: 150 + 40 = 190. The cash
		// reward is 300 + 200 = 500.
		Assert.Equal("190", m.end.xpearned.text);
		Assert.Equal("500", m.end.reward.text);
		// The cash total is added to the saved balance, which started at 0 here.
		AssertMoney(500);
		Assert.Equal(190, Stuff.mg_player_array[0]);
		// Slot 16 goes to 1 on a win. The failed mission test expects it to stay 0.
		Assert.Equal(1, Stuff.mg_player_array[16]);
		// Slots 14 and 15 receive the level's medkit and airstrike use, here 2 and 1.
		Assert.Equal((2, 1), (Stuff.mg_player_array[14], Stuff.mg_player_array[15]));
		AssertNoExceptions();
	}

	[Fact]
	public void Hud_bars_follow_the_players_health_armour_and_helmet_and_hide_at_zero()
	{
		_itemDB_init.InitDatabase();
		var m = BuildMission("CLEAR");
		// Armour and helmet stock are indexed by item. The armour uses slot 1 and the helmet slot
		// 14, the same indices the armour test expects to fall to 0.
		Stuff.armor_equipped = "arm1";
		Stuff.armor_store_stock[1] = 50;
		Stuff.helmet_equipped = "hel1";
		Stuff.armor_store_stock[14] = 25;
		var hud = m.anchor.Find("Panel_health");
		var health = Make<bar_health_update>("bar_health", hud);
		health.gameObject.AddComponent<UISlicedSprite>();
		health.label = Make<UILabel>("label_health", hud);
		var armour = Make<bar_armor_update>("bar_armor", hud);
		armour.gameObject.AddComponent<UISlicedSprite>();
		armour.armor_label = Make<UILabel>("label_armor", hud);
		var helmet = Make<bar_helmet_update>("bar_helmet", hud);
		helmet.gameObject.AddComponent<UISlicedSprite>();
		helmet.helmet_label = Make<UILabel>("label_helmet", hud);
		var back = Make<bar_disable_enable>("bar_back", hud);
		back.gameObject.AddComponent<UISlicedSprite>();
		var caption = Make<bar_health_label_update>("caption", hud);
		caption.gameObject.AddComponent<UILabel>();

		// One frame lets the bars find their sprites and labels before health is changed.
		Engine.RunFrames(1);
		m.health.health = 37;
		Engine.RunFrames(1);
		Assert.Equal("37/100", health.label.text);
		// The bar width is twice the value: health 37 gives 74, armour 50 gives 100, and helmet 25
		// gives 50.
		Assert.Equal(74f, health.transform.localScale.x, 3);
		Assert.Equal("50/100", armour.armor_label.text);
		Assert.Equal(100f, armour.transform.localScale.x, 3);
		Assert.Equal("25/100", helmet.helmet_label.text);
		Assert.Equal(50f, helmet.transform.localScale.x, 3);
		Assert.True(back.sprite_script.enabled);
		Assert.Equal("hello", caption.label.text);

		m.health.health = 0;
		m.health.armor_hitpoints = 0;
		m.health.helmet_hitpoints = 0;
		// bar_back is switched by its own width. A scale x of 0 is expected to disable its sprite.
		back.transform.localScale = new Vector3(0, 1, 1);
		Engine.RunFrames(1);
		Assert.False(health.sprite_script.enabled);
		Assert.False(armour.sprite_script.enabled);
		Assert.False(helmet.sprite_script.enabled);
		Assert.False(back.sprite_script.enabled);
		Assert.Equal("0/100", helmet.helmet_label.text);
		// Raising health again must turn the health bar back on. Hiding it at 0 is not permanent.
		m.health.health = 60;
		Engine.RunFrames(1);
		Assert.True(health.sprite_script.enabled);
	}

	[Fact]
	public void Pause_stops_the_game_resume_restores_it_and_saves_the_settings_and_quit_saves_the_loadout_and_leaves()
	{
		_itemDB_init.InitDatabase();
		var m = BuildMission("TIME");
		// Slot 1 holds 25 rounds before the quit. The quit writes the gun's state back to it.
		Stuff.weapon_ammo[1] = 25;
		Make<PauseController>("Pause Controller");
		var pause = Make<button_pause>("Button_pause", m.panel);
		pause.pause_panel = Make("Panel_pause", m.anchor);
		pause.slider = Make<UISlider>("slider_look", pause.pause_panel.transform);
		pause.slider_fov = Make<UISlider>("slider_fov", pause.pause_panel.transform);
		var resume = Make<button_pause_resume>("Button_resume", pause.pause_panel.transform);
		var quit = Make<button_pause_exit>("Button_exit", pause.pause_panel.transform);
		quit.label_top = Make<UILabel>("label_top", m.panel);
		pause.pause_panel.SetActive(false);

		// After 10.5 seconds of a 60-second TIME mission, 50 seconds remain. The FOV has been set
		// from saved settings, with slider 0.75 giving 40 on both cameras.
		Engine.RunSeconds(10.5f);
		Assert.Equal(40f, m.weapons.fov);
		Assert.Equal((40f, 40f), (m.weapons.GetComponent<Camera>().fieldOfView, m.death.GetComponent<Camera>().fieldOfView));
		Assert.Equal(0.75f, pause.slider_fov.sliderValue);
		Assert.Equal(50, pause.timer_get.time_remaining);
		Click(pause);
		// Pausing sets timeScale to 0.0001 rather than 0. Five seconds later the timer has still
		// not moved.
		Assert.Equal(0.0001f, Time.timeScale);
		Assert.True(pause.pause_panel.activeSelf);
		Assert.True(pause.pause_controller.paused);
		// The pause also writes the remaining time to Stuff.time.
		Assert.Equal(50, Stuff.time);
		Engine.RunSeconds(5);
		Assert.Equal(50, pause.timer_get.time_remaining);

		// The slider values are only applied and saved on resume, not when they change.
		pause.slider.sliderValue = 0.5f;
		pause.slider_fov.sliderValue = 0.25f;
		Click(resume);
		Assert.Equal(1f, Time.timeScale);
		Assert.False(pause.pause_panel.activeSelf);
		Assert.False(pause.pause_controller.paused);
		Assert.Equal(0.5f, PlayerPrefs.GetFloat("look_pref"));
		Assert.Equal(0.25f, PlayerPrefs.GetFloat("fov"));
		// A FOV slider value of 0.25 gives 50 on both the weapon camera and the main camera. The
		// look slider becomes the touch aim sensitivity.
		Assert.Equal(50f, m.weapons.fov);
		Assert.Equal((50f, 50f), (m.weapons.GetComponent<Camera>().fieldOfView, m.death.GetComponent<Camera>().fieldOfView));
		Assert.Equal(0.5f, pause.controlfreak.aimSensitivity);
		Engine.RunSeconds(3.5f);
		Assert.False(Stuff.paused);
		// The countdown resumes after the pause: 3.5 seconds later it reads 47.
		Assert.Equal(47, pause.timer_get.time_remaining);

		Click(pause);
		// The clip count is changed after the second pause. The quit then stores the gun's ammo,
		// giving 18 in slot 1 instead of the original 25.
		m.weapons.weapons[0].GetComponent<GunScript>().clips = 3;
		Engine.RunFrames(1);
		Click(quit);
		Assert.Equal(18, Stuff.weapon_ammo[1]);
		Assert.True(Stuff.exit_mission);
		Assert.Equal(Language.Get("LOAD_SCREEN_LOADING"), quit.label_top.text);
		// The war map is loaded half a second after the loading text appears.
		Engine.RunSeconds(0.5f);
		Assert.Equal("war_map", Application.loadedLevelName);
		AssertNoExceptions();
	}

	[Fact]
	public void Revive_yes_restores_the_player_and_closes_the_panel_and_no_fails_the_mission()
	{
		var m = BuildMission("CLEAR");
		// 12 gold covers a revive. The test expects a revive to cost 5, leaving 7.
		SetGold(12);
		var yes = Make<button_revive_yes>("Button_yes", m.panel_revive.transform);
		yes.panel_revive = m.panel_revive;
		var no = Make<button_revive_no>("Button_no", m.panel_revive.transform);
		no.panel_revive = m.panel_revive;
		// Two frames let the weapon and the player setup settle before weapons[0] is read.
		Engine.RunFrames(2);

		var gun = m.weapons.weapons[0].GetComponent<GunScript>();
		var touch = GameObject.Find("Control_Freak");
		// A 150-damage hit kills the player. One frame later the revive panel is at 0, the gun is
		// disabled and the touch controls are hidden.
		m.health.ApplyDamagetoPlayer(new object[] { 150f, true });
		Engine.RunFrames(1);
		Assert.True(m.death.dead);
		Assert.False(gun.enabled);
		Assert.False(touch.activeSelf);
		Assert.Equal(0, m.panel_revive.transform.localPosition.y);
		// Accepting revives the player at once: the panel goes back to 1400 and the controls
		// return. Health reaches 100 within 3 seconds.
		Click(yes);
		Assert.Equal(1400, m.panel_revive.transform.localPosition.y);
		Assert.False(m.death.dead);
		Assert.True(gun.enabled);
		Assert.True(touch.activeSelf);
		Assert.False(Stuff.revive_menu);
		Engine.RunSeconds(3);
		Assert.Equal(100f, m.health.health);
		AssertGold(7);
		Assert.False(Stuff.mission_failed);

		m.health.ApplyDamagetoPlayer(new object[] { 150f, true });
		Engine.RunFrames(1);
		Assert.Equal(0, m.panel_revive.transform.localPosition.y);
		// Declining fails the mission on the next frame and switches the music to mission_failed.
		Click(no);
		Engine.RunFrames(1);
		Assert.Equal(1400, m.panel_revive.transform.localPosition.y);
		Assert.True(Stuff.mission_failed);
		Assert.Equal("mission_failed", m.music.audio.clip.name);
		AssertNoExceptions();
	}

	/// <summary>
	/// Builds the equipment button under Panel_bottom, with the Label and Sprite children it reads
	/// for the count and the icon.
	/// </summary>
	static button_equipment_ES2 EquipButton(Mission m)
	{
		var button = Make<button_equipment_ES2>("Equip_1", m.anchor.Find("Panel_bottom"));
		button.gameObject.AddComponent<AudioSource>();
		Make<UILabel>("Label", button.transform);
		Make<UISprite>("Sprite", button.transform);
		return button;
	}

	[Fact]
	public void Equipment_buttons_apply_their_item_and_lower_its_count_and_check_value()
	{
		_itemDB_init.InitDatabase();
		var m = BuildMission("DEFEND");
		Stuff.armor_equipped = "arm1";
		Stuff.armor_store_stock[1] = 10;
		// Slot 15 decides which item the button uses. The test switches it between equ1 and equ4
		// to check each effect.
		Stuff.tech_slot_equipped[15] = "equ1";
		for (int k = 3; k <= 6; k++)
		{
			Stuff.equip[k] = 2;
			// Each count k has a check value at k + 20, equal to count × (k + 20). Count 2 gives
			// 46 for k = 3, and after one use the check must fall to 23. The refusal test sets 45
			// to make them disagree.
			Stuff.equip[k + 20] = 2 * (k + 20);
		}
		var button = EquipButton(m);
		Engine.RunFrames(1);
		Assert.Equal("2", button.label.text);
		Assert.Equal("equ1", button.sprite.spriteName);

		m.health.health = 20;
		Click(button);
		// equ1 is a medkit. It restores health to 100 and is counted in level_medkits_used.
		Assert.Equal(100f, m.health.health);
		Assert.Equal(1, Stuff.equip[3]);
		Assert.Equal(23, Stuff.equip[23]);
		Assert.Equal("1", button.label.text);
		Assert.Equal(1, Stuff.level_medkits_used);

		Stuff.tech_slot_equipped[15] = "equ2";
		Click(button);
		// The airstrike does not use its charge at once. The count is still 2 straight after the
		// click and becomes 1 within 1.1 seconds, when the bombers subtitle shows.
		Assert.Equal(2, Stuff.equip[4]);
		Engine.RunSeconds(1.1f);
		Assert.Equal(1, Stuff.equip[4]);
		Assert.Equal(24, Stuff.equip[24]);
		Assert.Equal(Language.Get("SUBTITLE_BOMBERS_BOMBSAWAY"), button.subtitle.text);
		Engine.RunSeconds(1);
		Assert.NotEmpty(Clones("bomb_sound"));
		// The airstrike flag on level_INIT is cleared once the bombs are dropped.
		Assert.False(m.init.airstrike);

		Stuff.tech_slot_equipped[15] = "equ3";
		Click(button);
		Assert.Equal(100f, m.health.armor_hitpoints);
		Engine.RunFrames(1);
		// equ3 restores armour to 100. One frame later the new value is copied into the stored
		// stock for slot 1.
		Assert.Equal(100f, Stuff.armor_store_stock[1]);
		Assert.Equal(1, Stuff.equip[5]);
		Assert.Equal(25, Stuff.equip[25]);

		Stuff.tech_slot_equipped[15] = "equ4";
		m.barrier.health = 50;
		// Three frames let the barrier work out its damage level: health 50 is level 4.
		Engine.RunFrames(3);
		Assert.Equal(4, m.barrier.damage_level);
		Click(button);
		// The repair restores the full 200 and resets the damage level to 1.
		Assert.Equal(200, m.barrier.health);
		Assert.Equal(1, m.barrier.damage_level);
		Assert.Equal(1, Stuff.equip[6]);
		Assert.Equal(26, Stuff.equip[26]);
		AssertNoExceptions();
	}

	static buy_ammo_ingame AmmoButton(Mission m)
	{
		// buy_ammo_ingame presses and releases the Reload touch button. It finds that button under
		// Manager / InputManager.
		var input = Make("InputManager", Make("Manager").transform).transform;
		Make<TouchButton>("Reload", input);
		var buy = Make<buy_ammo_ingame>("Button_buyammo", m.anchor.Find("Panel_weapon"));
		buy.gameObject.AddComponent<AudioSource>();
		return buy;
	}

	[Fact]
	public void Buying_ammo_in_a_mission_takes_its_cost_from_the_encoded_balance_and_adds_a_clip()
	{
		_itemDB_init.InitDatabase();
		var m = BuildMission("CLEAR");
		SetMoney(100);
		// Items slot 2 and the equipped weapon select gun2, which is the gun weapons[0] refers to.
		Stuff.items_list[2] = "s0";
		Stuff.weapons_equipped[0] = "gun2";
		var buy = AmmoButton(m);
		var empty = Make<button_gunempty>("Button_gunempty", m.anchor.Find("Panel_weapon"));
		empty.gameObject.AddComponent<AudioSource>();
		Engine.RunFrames(1);
		var gun = m.weapons.weapons[0].GetComponent<GunScript>();
		Assert.Equal("gun2", gun.name);

		Click(buy);
		// One purchase costs 25, which Track.ammo_cost records. It takes 100 down to 75 and gives
		// the gun 20 clips.
		AssertMoney(75);
		Assert.Equal(20, gun.clips);
		Assert.Equal("-25", buy.ammo_label.text);
		Assert.True(buy.money_icon.activeSelf);
		Assert.True(buy.reload_button.down);
		Assert.Equal(25, Track.ammo_cost);
		// The -25 label, the money icon and the pressed reload button last less than 0.6 seconds.
		Engine.RunSeconds(0.6f);
		Assert.Equal("", buy.ammo_label.text);
		Assert.False(buy.money_icon.activeSelf);
		Assert.False(buy.reload_button.down);

		Assert.Equal("0/20", empty.ammo_label.text);
		// The empty-gun button makes no sound while the gun still has clips. Once clips reach 0, a
		// click plays its audio.
		Click(empty);
		Assert.False(empty.audio.isPlaying);
		gun.clips = 0;
		Engine.RunFrames(1);
		Assert.Equal("0/0", empty.ammo_label.text);
		Click(empty);
		Assert.True(empty.audio.isPlaying);
	}

	[Fact]
	public void Touch_buttons_are_laid_out_for_the_screen()
	{
		// Screen is global, so the finally block restores the 1280×800 size that the other tests
		// use.
		Screen.height = 1200;
		Screen.width = 1920;
		try
		{
			Stuff.fire_x_size = 100;
			Stuff.fire_y_size = 80;
			Stuff.fire_x_pos = 0.5f;
			Stuff.fire_y_pos = -0.25f;
			Stuff.prev_x_size = 60;
			Stuff.prev_y_size = 60;
			Stuff.prev_x_pos = -0.5f;
			Stuff.next_x_size = 40;
			Stuff.next_y_size = 50;
			Stuff.next_x_pos = 0.5f;
			var input = Make("InputManager", Make("Manager").transform).transform;
			var fire = Make<TouchButton>("Fire1", input);
			foreach (var n in new[] { "Aim", "Reload", "Crouch" }) Make<TouchButton>(n, input);
			var swap = Make<SelectTouch>("SwitchWeapon", input);
			Make<NGUI_setup_script>("NGUI_setup");
			var ctrl = Make<TouchController>("Control_Freak");
			ctrl.sticks = new[] { new TouchStick { pressed = true, vec = new Vector2(0, 1) } };
			// Holding every zone pressed and the stick pushed forward gives the test component
			// input to read while the layout runs.
			ctrl.touchZones = Enumerable.Range(0, 5).Select(_ => new TouchZone { pressed = true, justPressed = true }).ToArray();
			Make<test>("test").ctrl = ctrl;

			Engine.RunSeconds(0.4f);
			// At 1200 height, sizes scale by 1.5, so 100×80 becomes 150×120. The position is the
			// screen centre minus half the size, plus 600 times the offset: x 960 - 75 + 300, and
			// y 600 - 60 + 150 for y offset -0.25.
			Assert.Equal(new Vector2(150, 120), fire.dimensions);
			Assert.Equal(new Vector2(960 - 75 + 300, 600 - 60 + 150), fire.position);
			Assert.Equal(new Vector2(60, 75), swap.dimensions);
			// pos1 uses prev's scaled size: 60 × 1.5 = 90, half 45, with x offset -0.5 giving
			// -300. pos2 and the dimensions use next's size: 40×50 becomes 60×75.
			Assert.Equal(new Vector2(960 - 45 - 300, 600 - 45), swap.pos1);
			Assert.Equal(new Vector2(960 - 30 + 300, 600 - 37.5f), swap.pos2);
			AssertNoExceptions();
		}
		finally
		{
			Screen.height = 800;
			Screen.width = 1280;
		}
	}

	[Fact]
	public void Barrier_takes_damage_in_stages_and_its_bars_follow()
	{
		var m = BuildMission("DEFEND");
		var wall = Make<barrier_damage_receiver>("barrier_wall", m.barrier.transform);
		var bar = Make<bar_barrier_update>("bar_barrier", m.anchor);
		bar.gameObject.AddComponent<UISlicedSprite>();
		// The barrier bar reuses a field named helmet_label. This test checks the barrier text
		// through it.
		bar.helmet_label = Make<UILabel>("label_barrier", m.anchor);
		var bar2 = Make<bar_barrierhealth_update>("bar_barrierhealth", m.anchor);
		bar2.gameObject.AddComponent<UISlicedSprite>();
		bar2.barrier_label = Make<UILabel>("label_barrierhealth", m.anchor);
		Engine.RunFrames(1);
		Assert.True(m.barrier.damage_geo[0].renderer.enabled);

		// A 100-damage hit is halved by the divider, taking health from 200 to 150. That moves the
		// damage level to 2 and switches the shown geometry from index 0 to index 1.
		wall.SendMessage("ApplyBarrierDamage", 100f);
		Engine.RunFrames(1);
		Assert.Equal(150, m.barrier.health);
		Assert.Equal(2, m.barrier.damage_level);
		Assert.True(m.barrier.damage_geo[1].renderer.enabled);
		Assert.False(m.barrier.damage_geo[0].renderer.enabled);
		Assert.Equal("150/200", bar.helmet_label.text);
		Assert.Equal(150f, bar.transform.localScale.x, 3);
		Assert.Equal("150/200", bar2.barrier_label.text);
		// The two bars scale differently: at 150 health, one is 150 wide and the other 300.
		Assert.Equal(300f, bar2.transform.localScale.x, 3);

		// Damage beyond the remaining health leaves 0, not a negative value, and both bars hide.
		wall.SendMessage("ApplyBarrierDamage", 1000f);
		Engine.RunFrames(1);
		Assert.Equal(0, m.barrier.health);
		Assert.False(bar.sprite_script.enabled);
		Assert.False(bar2.sprite_script.enabled);
		AssertNoExceptions();
	}

	[Fact]
	public void A_missile_that_reaches_the_player_or_the_barrier_damages_it_and_a_player_missile_homes_on_an_enemy()
	{
		var m = BuildMission("DEFEND");
		var body = Make<Collider>("body", m.health.transform);
		body.gameObject.tag = "Player";
		var wall = Make<Collider>("barrier_wall", m.barrier.transform);
		wall.gameObject.tag = "Barrier";
		wall.gameObject.AddComponent<barrier_damage_receiver>();
		var shell = Make<homing_missile_enemybullet>("enemy_missile");
		shell.gameObject.AddComponent<Rigidbody>();
		shell.damage = 30;
		shell.speed = 10;
		shell.timeOut = 5;
		shell.explosion = Engine.MakePrefab(Make("explosion")).transform;
		// In a DEFEND mission the enemy missile is expected to target the barrier's transform. The
		// barrier is moved away so that the shell visibly travels toward positive z.
		m.barrier.transform.position = new Vector3(0, 0, 50);
		var enemy = Make("enemy");
		enemy.tag = "Enemy";
		enemy.transform.position = new Vector3(40, 0, 0);
		var rocket = Make<homing_missile>("player_missile");
		rocket.speed = 30;
		// The second shell is an instantiated copy, so it has its own settings and target. It is
		// later used to hit the wall.
		var second = ((GameObject)Object.Instantiate(shell.gameObject, Vector3.zero, Quaternion.identity)).GetComponent<homing_missile_enemybullet>();
		Engine.RunFrames(2);
		Assert.Same(m.barrier.transform, shell.target);
		Assert.Equal(4000f, shell.rigidbody.velocity.y);
		Assert.Same(enemy, rocket.target);
		Assert.True(shell.transform.position.z > 0);

		// The trigger is sent directly instead of through physics. A 30-damage hit takes health
		// from 100 to 70, shakes the camera and spawns exactly one explosion.
		shell.SendMessage("OnTriggerStay", body);
		Assert.Equal(70f, m.health.health);
		Assert.Contains("camshake_tankshell", m.weapons.transform.Find("cam_animnode").GetComponent<Animation>().played);
		Assert.Single(Clones("explosion"));
		Engine.RunFrames(1);
		Assert.False(shell);

		second.SendMessage("OnTriggerStay", wall);
		Engine.RunFrames(1);
		// Barrier damage is halved: 30 becomes 15, leaving 185.
		Assert.Equal(185, m.barrier.health);
		Assert.False(second);

		Engine.RunSeconds(1);
		// The player missile picked the Enemy-tagged object at x = 40 and has moved toward it.
		Assert.True(rocket.transform.position.x > 5);
		AssertNoExceptions();
	}

	[Fact]
	public void A_shot_with_the_hit_flag_shows_the_hit_marker_for_a_moment()
	{
		var m = BuildMission("CLEAR");
		var marker = Make<UISprite>("hit_marker", m.panel);
		marker.enabled = false;
		var grenade = Make<GrenadeDamageReceiver>("grenade");
		Engine.RunFrames(1);

		// The true flag marks the hit for the marker. The marker is expected to turn off again
		// within 0.3 seconds.
		grenade.SendMessage("ApplyDamage", new object[] { 10f, true });
		Assert.True(marker.enabled);
		Engine.RunSeconds(0.3f);
		Assert.False(marker.enabled);
		AssertNoExceptions();
	}

	[Fact]
	public void Scene_helpers_set_what_they_name()
	{
		var m = BuildMission("CLEAR");
		var zoom = Make<camera_zoom_UI>("ui_camera");
		zoom.gameObject.AddComponent<Camera>();
		Make<antimatter_ignorecollision>("antimatter");
		var slow = Make<audio_slowmotion>("sound");
		slow.gameObject.AddComponent<AudioSource>();
		var icon = Make<button_crouch_icon>("Button_crouch", m.panel);
		icon.crouch = Make("crouch", icon.transform);
		icon.stand = Make("stand", icon.transform);
		// Lowering controlfreakA to a y of 0.5 is how the crouch icon is expected to read
		// crouching.
		m.health.transform.Find("controlfreakA").localPosition = new Vector3(0, 0.5f, 0);
		var flare = Make<sniperflare_scale>("flare");
		flare.transform.position = new Vector3(0, 0, 100);
		var spin = Make<rotate_object>("spinner");
		// A rotate value of 90 gives a yaw of 90 after one second.
		spin.rotate = 90;
		var fov = Make<tutorial_fov>("tutorial_fov");
		fov.weapon_cam = Make<Camera>("weapon_cam");
		fov.main_cam = Make<Camera>("main_cam");
		var title = Make<title_image_scale>("title");
		var aim = Make<aim_at>("aimer");
		aim.to = Make("look_target").transform;
		aim.to.rotation = Quaternion.Euler(0, 90, 0);
		var colour = Make<test_change_color>("coloured");
		colour.gameObject.AddComponent<UISprite>();
		var countdown = Make<show_countdown>("countdown");
		countdown.label = Make<UILabel>("countdown_label");
		// The countdown text is the ENERGY_ORWAIT string followed by two spaces and this formatted
		// time.
		Stuff.formatted_timewait = "04:59";

		Engine.RunSeconds(1);
		Assert.Equal(90f, spin.transform.localEulerAngles.y, 1);
		// Halving timeScale is expected to set the audio pitch to 0.5 and the zoom's size to 1.05
		// on the next frame.
		Time.timeScale = 0.5f;
		Engine.RunFrames(1);
		Assert.Equal(1.05f, zoom.cam.orthographicSize);
		Assert.Equal(0.5f, slow.audio.pitch);
		Assert.True(icon.crouch.activeSelf);
		Assert.False(icon.stand.activeSelf);
		Assert.Equal(1.1547f, flare.transform.localScale.x, 3);
		Assert.Equal(40f, fov.main_cam.fieldOfView);
		Assert.Equal(40f, fov.weapon_cam.fieldOfView);
		Assert.Equal(new Vector3(1280, 640, 1), title.transform.localScale);
		Assert.Equal(90f, aim.transform.rotation.eulerAngles.y, 2);
		Assert.Equal(0f, colour.sprite.color.r);
		Assert.Equal(Language.Get("ENERGY_ORWAIT") + "  04:59", countdown.label.text);

		var shop = Make<test_scene_IAB>("Button_IAB");
		Click(shop);
		Assert.Equal("IABTestScene", Application.loadedLevelName);
		AssertNoExceptions();
	}

	[Fact]
	public void A_dead_player_without_five_gold_fails_the_mission_after_three_seconds_and_gets_no_mission_reward()
	{
		var m = BuildMission("CLEAR");
		// With 4 gold the revive cannot be paid for. The player stays down, the revive panel stays
		// at 1400, and the mission fails between 2.9 and 3.1 seconds.
		SetGold(4);
		Stuff.cash_reward = 300;
		Engine.RunFrames(2);
		Stuff.level_money_earned = 50;
		m.health.ApplyDamagetoPlayer(new object[] { 100f, true });
		Engine.RunSeconds(2.9f);
		Assert.Equal(1400, m.panel_revive.transform.localPosition.y);
		Assert.False(Stuff.mission_failed);
		Engine.RunSeconds(0.2f);
		Assert.True(Stuff.mission_failed);
		Assert.Equal("mission_failed", m.music.audio.clip.name);
		Assert.True(m.music.audio.isPlaying);
		Engine.RunSeconds(5.1f);
		Assert.Equal(-20, m.panel_mission_end.transform.localPosition.y);
		// A failed mission pays only what was earned in the level, 50, and not the 300 cash
		// reward. Gold is left at 4.
		Assert.Equal("50", m.end.reward.text);
		AssertMoney(50);
		AssertGold(4);
		// Slot 12 goes to 1 on a failure, and slot 16 stays 0.
		Assert.Equal(1, Stuff.mg_player_array[12]);
		Assert.Equal(0, Stuff.mg_player_array[16]);
		Assert.False(Stuff.mission_complete);
	}

	[Fact]
	public void A_time_mission_counts_down_and_when_it_runs_out_the_bombers_win_it()
	{
		var m = BuildMission("TIME");
		Stuff.time = 3;
		var clock = Make<timer_reader>("Label_timer", m.anchor.Find("Panel_timer"));
		clock.gameObject.AddComponent<UILabel>();
		var enemy = Make("enemy");
		enemy.tag = "Enemy";
		Engine.RunSeconds(1.5f);
		Assert.True(m.anchor.Find("Panel_timer").gameObject.activeSelf);
		// At 3 seconds with 1.5 seconds elapsed, the label shows 2 seconds left, in the ":  2s"
		// format.
		Assert.Equal(":  2s", clock.label.text);
		Assert.False(m.init.times_up);
		Engine.RunSeconds(1.6f);
		Assert.Equal(Language.Get("SUBTITLE_BOMBERS_BOMBSAWAY"), clock.subtitle.text);
		// When time runs out, the bombers subtitle shows and times_up is set. The bombs then fall
		// and the mission counts as won.
		Assert.True(m.init.times_up);
		Engine.RunSeconds(1);
		Assert.True(Clones("bomb").Length + Clones("bomb_sound").Length >= 3);
		// The main camera's field of view is expected to be 65 after the bombing.
		Assert.Equal(65f, m.death.GetComponent<Camera>().fieldOfView);
		Assert.True(Stuff.mission_complete);
		Assert.False(Stuff.mission_failed);
		Assert.False(m.anchor.Find("Panel_timer").gameObject.activeSelf);
	}

	[Fact]
	public void Armour_then_helmet_take_a_hit_before_health_the_worn_stock_is_kept_and_the_revive_strike_covers_the_player()
	{
		_itemDB_init.InitDatabase();
		var m = BuildMission("CLEAR");
		Stuff.armor_equipped = "arm1";
		Stuff.armor_store_stock[1] = 30;
		Stuff.helmet_equipped = "hel1";
		Stuff.armor_store_stock[14] = 20;
		Engine.RunFrames(1);
		// Worn armour and helmet each have a maximum of 100, whatever stock is left.
		Assert.Equal(100f, m.health.armor_max);
		Assert.Equal(100f, m.health.helmet_max);

		// A hit without the flag goes to armour first: 20 of the 30 armour points leaves 10, with
		// the helmet and health unchanged.
		m.health.ApplyDamagetoPlayer(new object[] { 20f, false });
		Assert.Equal(10f, m.health.armor_hitpoints);
		Assert.Equal(20f, m.health.helmet_hitpoints);
		Assert.Equal(100f, m.health.health);
		// 40 damage uses the 10 armour, then the 20 helmet points, and 10 reaches health, which
		// falls to 90.
		m.health.ApplyDamagetoPlayer(new object[] { 40f, false });
		Assert.Equal(0f, m.health.armor_hitpoints);
		Assert.Equal(0f, m.health.helmet_hitpoints);
		Assert.Equal(90f, m.health.health);
		Engine.RunFrames(1);
		// The worn-out stock is saved back to the store slots on the next frame.
		Assert.Equal(0f, Stuff.armor_store_stock[1]);
		Assert.Equal(0f, Stuff.armor_store_stock[14]);

		m.health.ApplyDamagetoPlayer(new object[] { 95f, false });
		Assert.Equal(0f, m.health.health);
		Assert.True(m.death.dead);
		// A hit on an already dead player must not fail. After Revive, the revive strike is
		// expected to keep a 95 hit from killing the player.
		m.health.ApplyDamagetoPlayer(new object[] { 95f, false });
		m.death.dead = false;
		m.health.Revive();
		m.health.ApplyDamagetoPlayer(new object[] { 95f, false });
		Assert.False(m.death.dead);
	}

	[Fact]
	public void Equipment_and_ammo_are_refused_when_a_check_value_disagrees_the_game_is_paused_or_the_money_is_short()
	{
		_itemDB_init.InitDatabase();
		var m = BuildMission("CLEAR");
		Stuff.tech_slot_equipped[15] = "equ1";
		Stuff.equip[3] = 2;
		// The check should be 2 × 23 = 46. At 45 the click is refused and nothing changes.
		Stuff.equip[23] = 45;
		SetMoney(24);
		Stuff.items_list[2] = "s0";
		Stuff.weapons_equipped[0] = "gun2";
		var button = EquipButton(m);
		var buy = AmmoButton(m);
		Engine.RunFrames(1);
		var gun = m.weapons.weapons[0].GetComponent<GunScript>();

		m.health.health = 20;
		Click(button);
		Assert.Equal(20f, m.health.health);
		Assert.Equal(2, Stuff.equip[3]);
		Stuff.equip[23] = 46;
		// With the values matching, a paused game still refuses the click.
		Stuff.paused = true;
		Click(button);
		Assert.Equal(20f, m.health.health);
		Stuff.paused = false;
		Click(button);
		// Counts go 2, then 1, then 0. The third click does nothing, and at 0 the icon's alpha
		// falls to 150/255.
		Click(button);
		Click(button);
		Assert.Equal(0, Stuff.equip[3]);
		Assert.Equal("0", button.label.text);
		Assert.Equal(150f / 255f, button.sprite.color.a, 3);

		Click(buy);
		// 24 is one short of the 25 cost, so the balance and the clips stay the same.
		AssertMoney(24);
		Assert.Equal(0, gun.clips);
		SetMoney(25);
		// When unlimited ammo is in use, buying is refused even with enough money.
		Stuff.unlimited_ammo_used = true;
		Click(buy);
		AssertMoney(25);
		Stuff.unlimited_ammo_used = false;
		Click(buy);
		Assert.Equal(20, gun.clips);
	}
}
