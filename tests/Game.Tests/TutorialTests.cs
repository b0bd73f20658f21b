/*
 * Builds the tutorial scene by hand in the test engine, then plays it as a player would, checking
 * subtitles, health, input ids, enemy spawns, the airstrike and the final load of the war map.
 * BuildTutorial returns a Tutorial holder with the components the tests press or read. PlayTo
 * advances time with Engine.RunSeconds and presses the lesson buttons with Click, in the order the
 * prompts require. Each test builds its own scene, but Stuff counters, Language text and
 * Debug.messages are global state that the assertions read directly.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class TutorialTests : Scene
{
	/// <summary>The objects of the tutorial scene that the tests look at.</summary>
	sealed class Tutorial
	{
		public Tutorial_Control control;
		public Tutorial_Airstrike airstrike;
		public Tutorial_InfantrySpawner infantry;
		public Tutorial_SniperSpawner sniper;
		public Tutorial_VehicleSpawner tank;
		public Tutorial_musicplayer music;
		public PlayerHealth health;
		public barrier_health barrier;
		public GameObject controlfreak;
		public Transform view;
		public TouchButton fire;
		public buy_ammo_ingame buyammo;
		public Tutorial_medkit_pushed medkit;
		public Tutorial_firebutton_pushed shoot;
		public Tutorial_reload_pushed reload;
		public Tutorial_crouch_pushed crouch;
		public Tutorial_aim_pushed aim;
		public Tutorial_airstrike_pushed strike;
		/// <summary>
		/// The three open positions, in build order at x = 0, 10 and 20. The airstrike test matches
		/// bomb positions against them by index.
		/// </summary>
		public Transform[] positions;
	}

	/// <summary>
	/// A tutorial scene, named and parented as Tutorial_Control, its hooks and spawners find its
	/// objects, with the Inspector fields set. The soldiers, the sniper and the tank are the enemy
	/// prefabs of a mission; their scripts report to the mission spawners on "_SuperSpawner", which
	/// spawn nothing here: no level_INIT readies their spawner_global. The soldiers' places are the
	/// open positions; there is no cover.
	/// </summary>
	static Tutorial BuildTutorial()
	{
		_itemDB_init.InitDatabase();
		var t = new Tutorial();
		var tut = Make("Tutorial");
		tut.AddComponent<AudioSource>();
		t.control = tut.AddComponent<Tutorial_Control>();
		t.airstrike = tut.AddComponent<Tutorial_Airstrike>();
		t.infantry = tut.AddComponent<Tutorial_InfantrySpawner>();
		t.sniper = tut.AddComponent<Tutorial_SniperSpawner>();
		t.tank = tut.AddComponent<Tutorial_VehicleSpawner>();
		var c = t.control;

		t.barrier = Make<barrier_health>("Barrier_System");
		// The loop writes damage_geo[0] to damage_geo[4], so barrier_health must already have an
		// array with at least five slots.
		for (int i = 0; i < 5; i++) t.barrier.damage_geo[i] = Make<Renderer>("damage_" + i, t.barrier.transform).gameObject;
		t.barrier.collider_transform = Make("barrier_collider", t.barrier.transform).transform;
		t.health = Make<PlayerHealth>("Player");
		// Tagged "Player" so that lookups by that tag find the health script's object.
		t.health.gameObject.tag = "Player";
		// Tests rotate this view transform to stand in for dragging the screen. The weapon camera
		// and guns hang under it through controlfreakB.
		t.view = Make("controlfreakA", t.health.transform).transform;
		var cam = Make<PlayerWeapons>("Weapon Camera", Make("controlfreakB", t.view).transform).transform;
		var motion = Make("GunMotion", cam).transform;
		Make<GunScript>("gun1", motion);
		Make<GunScript>("gun2", motion);
		Make<DeathEffects>("mainCam", Make("cam_animnode", cam).transform);
		Make<player_setup>("INIT");

		var input = Make("InputManager", Make("Manager").transform).transform;
		Make<Drag>("MouseX", input);
		Make<Drag>("MouseY", input);
		// Its id starts as "". The main test expects "Fire1" once the shooting lesson begins, so
		// the tutorial sets the id at runtime rather than taking it from the object name.
		t.fire = Make<TouchButton>("Fire1", input);
		var setup = Make<NGUI_setup_script_Tutorial>("NGUI_setup");
		setup.fire_button = t.fire;
		setup.reload_button = Make<TouchButton>("Reload", input);
		setup.aim_button = Make<TouchButton>("Aim", input);
		setup.crouch_button = Make<TouchButton>("Crouch", input);
		setup.prev_next_button = Make<SelectTouch>("SwitchWeapon", input);
		c.input_mouse_x = Make<InputItem>("mouse_x", input);
		c.input_mouse_y = Make<InputItem>("mouse_y", input);
		// The control and NGUI_setup hold the same button instances, so a change made by either
		// one is seen by both.
		c.input_fire1 = t.fire;
		c.input_reload = setup.reload_button;
		c.input_aim = setup.aim_button;
		c.input_crouch = setup.crouch_button;
		c.input_switchweapon = setup.prev_next_button;
		// Starts active. The main test expects it inactive at 6 s and active again after the
		// medkit, so the tutorial switches it itself.
		t.controlfreak = Make("Control_Freak");

		// This chain gives the path NGUI_root/Camera/Anchor/Panel/Subtitle, which the Subtitle
		// property looks up by name.
		var anchor = Make("Anchor", Make("Camera", Make("NGUI_root").transform).transform).transform;
		var panel = Make("Panel", anchor).transform;
		var subtitle = Make<UILabel>("Subtitle", panel);
		Make<UISprite>("hit_marker", panel).enabled = false;
		c.localize = Make<localization_tutorial>("localization", panel);
		c.localize.TUTORIAL_SKIP = Make<UILabel>("Label_skip", panel);
		c.localize.subtitles = subtitle;
		c.loading_label = Make<UILabel>("Label_loading", panel);
		var weapon = Make("Panel_weapon", anchor).transform;
		var reload = Make("Button_reload", weapon).transform;
		Make<UILabel>("Label_buyammo", reload);
		Make<UILabel>("Label_ammo", reload);
		Make("sprite_money", reload);
		t.buyammo = Make<buy_ammo_ingame>("Button_buyammo", weapon);
		t.buyammo.gameObject.AddComponent<AudioSource>();
		c.buyammo_ingame = t.buyammo;
		c.weapon_button = Make("Button_weapon", weapon);
		t.medkit = Make<Tutorial_medkit_pushed>("Button_medkit", anchor);
		t.medkit.gameObject.AddComponent<AudioSource>();
		t.medkit.label = Make<UILabel>("Label_medkit", t.medkit.transform);
		t.medkit.sprite = Make<UISprite>("Sprite_medkit", t.medkit.transform);
		t.shoot = Make<Tutorial_firebutton_pushed>("Button_shoot", anchor);
		t.reload = Make<Tutorial_reload_pushed>("Button_reload_tutorial", anchor);
		t.crouch = Make<Tutorial_crouch_pushed>("Button_crouch", anchor);
		t.aim = Make<Tutorial_aim_pushed>("Button_aim", anchor);
		t.strike = Make<Tutorial_airstrike_pushed>("Button_airstrike", anchor);
		t.strike.label = Make<UILabel>("Label_airstrike", t.strike.transform);
		t.strike.sprite = Make<UISprite>("Sprite_airstrike", t.strike.transform);
		c.buyammo_button = Make<Tutorial_buyammo_pushed>("Button_buyammo_tutorial", anchor).gameObject;
		c.reload_button = t.reload.gameObject;
		c.medkit_button = t.medkit.gameObject;
		c.shoot_button = t.shoot.gameObject;
		c.crouch_button = t.crouch.gameObject;
		c.aim_button = t.aim.gameObject;
		c.airstrike_button = t.strike.gameObject;
		// GetField with default binding finds only public instance fields. If any arrow_ name were
		// missing from Tutorial_Control, GetField would return null and SetValue would throw. Each
		// arrow starts hidden, and the tests check when it appears.
		foreach (var n in new[] { "medkit", "drag", "buyammo", "reload", "shoot", "crouch", "aim", "airstrike" })
		{
			var arrow = Make("arrow_" + n, anchor);
			arrow.SetActive(false);
			typeof(Tutorial_Control).GetField("arrow_" + n).SetValue(c, arrow);
		}
		// All seven lesson buttons start hidden. The tests check that the tutorial reveals them
		// one at a time, for example reload_button after the soldiers.
		foreach (var b in new GameObject[] { c.reload_button, c.medkit_button, c.shoot_button, c.crouch_button, c.aim_button, c.airstrike_button, c.buyammo_button })
			b.SetActive(false);
		c.playeranim = Make<Animation>("player_anim").gameObject;
		c.fade_black = Make<Renderer>("fade_black").gameObject;

		t.music = Make<Tutorial_musicplayer>("MusicPlayer");
		t.music.gameObject.AddComponent<AudioSource>();
		// The clip name is what the main test compares against audio.clip.name once music starts.
		t.music.music = new AudioClip { name = "tutorial_music" };
		t.music.tutorial = c;
		t.music.fade_target = t.music.gameObject;

		var list = Make<position_list_script>("position_list");
		// One array is shared by the position list and the holder, so tests read the same
		// transforms the tutorial uses.
		t.positions = list.open_positions = Enumerable.Range(0, 3).Select(i => Make("open_" + i).transform).ToArray();
		for (int i = 0; i < 3; i++) t.positions[i].position = new Vector3(10 * i, 0, 40);
		// Clones of these prefabs are counted by the names "bomb" and "bomb_sound" in the
		// airstrike test.
		t.airstrike.bomb_prefab = Engine.MakePrefab(Make("bomb"));
		t.airstrike.bomb_prefab_sound = Engine.MakePrefab(Make("bomb_sound"));

		list.cover_positions = new Transform[0];
		// A single soldier prefab. The spawner clones it twice, four seconds apart, as the spawn
		// test shows.
		t.infantry.enemy = new[] { Soldier("soldier") };
		t.infantry.spawn_point = Make("infantry_spawn").transform;

		var super = Make("_SuperSpawner");
		super.AddComponent<spawner_global>();
		super.AddComponent<InfantrySpawner_script>();
		super.AddComponent<SniperSpawner_script>();
		super.AddComponent<VehicleSpawner_script>();
		t.sniper.enemy = PathSniper("sniper");
		// All three sniper spawn points share one place, so whichever the spawner picks, the
		// sniper starts at (-20, 0, 50).
		t.sniper.spawn_point = Enumerable.Range(0, 3).Select(i => Point("sniper_spawn" + i, new Vector3(-20, 0, 50))).ToArray();
		// Path names are asserted against splineMove.pathContainer.name, so the spawned enemies
		// must find these exact names.
		WaypointPath("SWS_path_sniper_1", new Vector3(-10, 0, 50), new Vector3(-10, 0, 35));
		t.tank.enemy = Tank("tank");
		t.tank.spawn_point = Point("tank_spawn", new Vector3(0, 0, 90));
		WaypointPath("SWS_path_ground_1", new Vector3(0, 0, 70), new Vector3(0, 0, 50));
		return t;
	}

	/// <summary>
	/// Looks the label up by full path on every read. GameObject.Find returns null when the path is
	/// absent, so a renamed node turns into a NullReferenceException here.
	/// </summary>
	static string Subtitle => GameObject.Find("NGUI_root/Camera/Anchor/Panel/Subtitle").GetComponent<UILabel>().text;

	/// <summary>
	/// Compares against Language.Get, so the tests hold for whatever text the language table gives.
	/// </summary>
	static void AssertSays(string key) => Assert.Equal(Language.Get(key), Subtitle);


	/// <summary>A living soldier shot through the body; its brain counts the kill in the next frame.</summary>
	static void KillSoldier() => Shoot(Clones("soldier").First(s => s.GetComponent<EnemyDamageReceiver>().hitPoints > 0).transform, 150);

	/// <summary>The sniper shot in the head, as a weapon's hit reaches it.</summary>
	static void ShootSniper() => Shoot(Clones("sniper").Single().transform.Find("sprite"), 150);

	/// <summary>Plays the tutorial as the player would, up to the prompt named: "medkit", "drag", "shoot" or "aim".</summary>
	static void PlayTo(Tutorial t, string prompt)
	{
		// 16 s reaches the medkit prompt, matching the main test's 6 s plus 10 s.
		Engine.RunSeconds(16);
		if (prompt == "medkit") return;
		Click(t.medkit);
		Engine.RunSeconds(6);
		if (prompt == "drag") return;
		// A yaw of 10 is well past the two-degree drag threshold. 9.5 s later the soldiers are out
		// and the short-burst prompt shows.
		t.view.localEulerAngles = new Vector3(0, 10, 0);
		Engine.RunSeconds(9.5f);
		if (prompt == "shoot") return;
		Click(t.shoot);
		// Both soldiers must die before the reload lesson. "aim" and any other prompt fall through
		// and play through the crouch step.
		KillSoldier();
		KillSoldier();
		Engine.RunSeconds(1);
		Click(t.reload);
		Engine.RunSeconds(5);
		Click(t.crouch);
		Engine.RunSeconds(5);
	}

	[Fact]
	public void Tutorial_runs_from_getting_up_to_the_war_map()
	{
		// Set before building, because the test later expects the fire button's width to be 90
		// once shooting starts.
		Stuff.fire_x_size = 90;
		var t = BuildTutorial();
		var c = t.control;
		Engine.RunSeconds(6);
		AssertSays("TUTORIAL_GETUP");
		Assert.Equal("tutorial_music", t.music.audio.clip.name);
		Assert.True(t.music.audio.isPlaying);
		Assert.False(t.controlfreak.activeSelf);
		Assert.Equal("", t.fire.id);
		Engine.RunSeconds(10);
		AssertSays("TUTORIAL_MEDKIT");
		Assert.Equal(20, t.health.health);
		// By the medkit prompt the music volume has reached 0.
		Assert.Equal(0f, t.music.audio.volume);

		Click(t.medkit);
		Engine.RunSeconds(6);
		Assert.Equal(100, t.health.health);
		AssertSays("TUTORIAL_DRAGSCREEN");
		Assert.True(t.controlfreak.activeSelf);

		t.view.localEulerAngles = new Vector3(0, 10, 0);
		Engine.RunSeconds(9.5f);
		AssertSays("TUTORIAL_SHORTBURST");
		Assert.True(c.infantry_go);
		Assert.Equal("Fire1", t.fire.id);
		Assert.Equal(90, t.fire.dimensions.x);
		Assert.Equal(2, Clones("soldier").Length);

		Click(t.shoot);
		KillSoldier();
		KillSoldier();
		Engine.RunSeconds(1);
		AssertSays("TUTORIAL_RELOAD");
		Assert.True(c.reload_button.activeSelf);
		Assert.Equal("Reload", c.input_reload.id);

		Click(t.reload);
		Engine.RunSeconds(5);
		Assert.True(c.sniper_go);
		AssertSays("TUTORIAL_CROUCH");
		Click(t.crouch);
		Engine.RunSeconds(5);
		AssertSays("TUTORIAL_AIM");
		// Assert.Single returns the one clone, which is kept to check for its destruction later.
		var sniper = Assert.Single(Clones("sniper"));
		Assert.Equal("SWS_path_sniper_1", sniper.GetComponent<SWS.splineMove>().pathContainer.name);
		Click(t.aim);
		ShootSniper();
		Engine.RunSeconds(13);
		// A destroyed UnityEngine.Object converts to false, so this checks that the sniper was
		// removed.
		Assert.False(sniper);
		Assert.Equal((3, 2), (Stuff.level_kills, Stuff.level_sniper_kills));
		var tank = Assert.Single(Clones("tank"));
		Assert.Equal("SWS_path_ground_1", tank.GetComponent<SWS.splineMove>().pathContainer.name);
		AssertSays("TUTORIAL_AIRSTRIKE");

		Click(t.strike);
		// One frame after the click is enough for the bombs-away subtitle. The label "0" shows the
		// single airstrike has been used.
		Engine.RunFrames(1);
		AssertSays("SUBTITLE_BOMBERS_BOMBSAWAY");
		Assert.Equal("0", t.strike.label.text);
		Engine.RunSeconds(2);
		Assert.False(tank);
		Assert.Single(Clones("explosion"));
		Assert.Equal((4, 2), (Stuff.level_kills, Stuff.level_vehicle_kills));
		Engine.RunSeconds(3);
		AssertSays("TUTORIAL_ALLCLEAR");
		Assert.False(t.music.audio.isPlaying);
		Assert.True(Stuff.tutorial_complete);
		// No level has loaded yet. The load of war_map_tutorial comes 7 s later, together with the
		// loading label text.
		Assert.Null(Application.loadedLevelName);
		Engine.RunSeconds(7);
		Assert.Equal("war_map_tutorial", Application.loadedLevelName);
		Assert.Equal(Language.Get("LOAD_SCREEN_LOADING"), c.loading_label.text);
		Assert.Contains("Track.SingleEvent Tutorial:Completed", Debug.messages);
		AssertNoExceptions();
	}

	[Fact]
	public void Player_is_dropped_to_20_health_held_there_and_the_barrier_at_155_until_the_medkit_heals_once()
	{
		var t = BuildTutorial();
		Engine.RunFrames(1);
		Assert.Equal(20, t.health.health);
		Assert.Equal(155, t.barrier.health);
		t.health.health = 3;
		t.barrier.health = 40;
		Engine.RunFrames(1);
		Assert.Equal(20, t.health.health);
		Assert.Equal(155, t.barrier.health);

		PlayTo(t, "medkit");
		Assert.True(t.control.arrow_medkit.activeSelf);
		Click(t.medkit);
		Engine.RunFrames(1);
		Assert.Equal(100, t.health.health);
		Assert.False(t.control.arrow_medkit.activeSelf);
		Assert.Equal("0", t.medkit.label.text);
		// Alpha 150/255, compared to three decimal places because colour channels are floats.
		Assert.Equal(150f / 255f, t.medkit.sprite.color.a, 3);
		Assert.True(t.medkit.audio.isPlaying);
		Engine.RunSeconds(3);
		// Health stays at 100 three seconds later, so the pin to 20 stops after the single heal.
		Assert.Equal(100, t.health.health);
	}

	[Theory]
	[InlineData(1, false)]
	[InlineData(3, true)]
	[InlineData(-1, true)]
	public void The_view_counts_as_dragged_when_its_angle_reads_above_two_degrees(float yaw, bool moves_on)
	{
		// Unity reports localEulerAngles in 0..360, so a yaw of -1 reads as 359 and passes the
		// above-two check. A yaw of 1 does not pass.
		var t = BuildTutorial();
		PlayTo(t, "drag");
		t.view.localEulerAngles = new Vector3(0, yaw, 0);
		Engine.RunSeconds(2);
		AssertSays(moves_on ? "TUTORIAL_NICEWORK" : "TUTORIAL_DRAGSCREEN");
		Assert.Equal(!moves_on, t.control.arrow_drag.activeSelf);
	}

	[Fact]
	public void Reload_lesson_waits_for_the_fire_button_and_the_sniper_for_the_reload()
	{
		var t = BuildTutorial();
		var c = t.control;
		PlayTo(t, "shoot");
		// Killing both soldiers without pressing fire leaves the reload lesson waiting, with the
		// reload button still hidden.
		KillSoldier();
		KillSoldier();
		Engine.RunSeconds(2);
		Assert.False(c.reload_button.activeSelf);
		Assert.Equal(2, Stuff.level_infantry_kills);

		Click(t.shoot);
		Engine.RunSeconds(0.7f);
		Assert.False(c.arrow_shoot.activeSelf);
		Assert.Equal(3, Stuff.level_infantry_kills);
		AssertSays("TUTORIAL_RELOAD");
		Assert.True(c.reload_button.activeSelf);
		Assert.Equal("Reload", c.input_reload.id);
		// At this step the ammo label reads "-0" and the buy-ammo script's reload button is held
		// down.
		Assert.Equal("-0", t.buyammo.ammo_label.text);
		Assert.True(t.buyammo.reload_button.down);
		// Three seconds without a reload keep the sniper back, with its arrow showing.
		Engine.RunSeconds(3);
		Assert.False(c.sniper_go);
		Assert.True(c.arrow_reload.activeSelf);

		Click(t.reload);
		Engine.RunSeconds(0.5f);
		Assert.False(c.arrow_reload.activeSelf);
		Assert.True(c.sniper_go);
	}

	[Theory]
	[InlineData(true)]
	[InlineData(false)]
	public void Sniper_reminder_plays_only_while_it_lives_and_its_kill_releases_the_tank_once(bool alive)
	{
		var t = BuildTutorial();
		var c = t.control;
		PlayTo(t, "aim");
		AssertSays("TUTORIAL_AIM");
		Click(t.aim);
		// With alive false, the sniper dies before the reminder time, so the tank prompt replaces
		// the reminder. With alive true, no tank comes.
		if (!alive) ShootSniper();
		Engine.RunSeconds(4.5f);
		Assert.False(c.arrow_aim.activeSelf);
		AssertSays(alive ? "TUTORIAL_TAKEOUTSNIPER" : "TUTORIAL_TANK");
		Assert.Equal(alive ? 0 : 1, Clones("tank").Length);
		if (alive) return;
		Assert.Equal(2, Stuff.level_sniper_kills);
		// Ten more seconds leave tank_go cleared and still a single tank: the flag releases
		// exactly one.
		Engine.RunSeconds(10);
		Assert.False(c.tank_go);
		Assert.Single(Clones("tank"));
		AssertSays("TUTORIAL_AIRSTRIKE");
		Assert.True(c.airstrike_button.activeSelf);
	}

	[Fact]
	public void Intro_shells_each_open_position_and_the_airstrike_bombs_them_again_then_hits_each_enemy_once()
	{
		var t = BuildTutorial();
		// A tank clone at the origin with 10000 hit points measures airstrike damage.
		var tank = ((GameObject)Object.Instantiate(t.tank.enemy, Vector3.zero, Quaternion.identity)).GetComponent<VehicleDamageReceiver>();
		tank.hitPoints = 10000;
		Engine.RunSeconds(5);
		// In the intro, sounds land on positions 0 and 2 and a bomb on position 1, and the tank
		// takes no damage.
		Assert.Equal(new[] { t.positions[0].position, t.positions[2].position }, Clones("bomb_sound").Select(g => g.transform.position));
		Assert.Equal(new[] { t.positions[1].position }, Clones("bomb").Select(g => g.transform.position));
		Assert.Equal(10000f, tank.hitPoints);

		t.airstrike.airstrike = true;
		Engine.RunSeconds(0.5f);
		// The strike swaps them: new bombs at 0 and 2 follow the intro bomb at 1, and a new sound
		// at 1 follows the intro sounds. The tank loses 3000 once, the flag clears, and 3 + 3
		// clones remain.
		Assert.Equal(new[] { 1, 0, 2 }.Select(i => t.positions[i].position), Clones("bomb").Select(g => g.transform.position));
		Assert.Equal(new[] { 0, 2, 1 }.Select(i => t.positions[i].position), Clones("bomb_sound").Select(g => g.transform.position));
		Assert.Equal(7000f, tank.hitPoints);
		Assert.False(t.airstrike.airstrike);
		Engine.RunSeconds(1);
		Assert.Equal(7000f, tank.hitPoints);
		Assert.Equal(6, Clones("bomb").Length + Clones("bomb_sound").Length);
	}

	[Fact]
	public void Soldiers_wait_for_their_release_then_come_four_seconds_apart_up_to_two()
	{
		var t = BuildTutorial();
		// A distinct spawn point shows the soldier appears exactly there.
		t.infantry.spawn_point.position = new Vector3(0, 0, 80);
		Engine.RunSeconds(20);
		Assert.Empty(Clones("soldier"));
		t.control.infantry_go = true;
		// The first soldier comes in the same frame as the release. A second follows between 3.9 s
		// and 4.1 s later, and the total stops at two.
		Engine.RunFrames(1);
		var first = Assert.Single(Clones("soldier"));
		Assert.Equal(new Vector3(0, 0, 80), first.transform.position);
		Assert.Equal(new Color(128f / 255f, 128f / 255f, 128f / 255f, 1f / 255f), first.transform.Find("gun_aim").renderer.material.colors["_Emission"]);
		Assert.True(Stuff.enemy_approaching);
		Assert.Equal("soldier", Stuff.approach_type);
		Engine.RunSeconds(3.9f);
		Assert.Single(Clones("soldier"));
		Engine.RunSeconds(0.2f);
		Assert.Equal(2, Clones("soldier").Length);
		Engine.RunSeconds(10);
		Assert.Equal(2, Clones("soldier").Length);
		Assert.Equal(2, Stuff.total_enemy_spawns);
	}
}
