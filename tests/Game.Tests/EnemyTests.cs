/*
 * Each test builds a small mission scene with the static helpers at the bottom and sets mission
 * parameters on the shared static Stuff fields. It steps the simulated engine by seconds or
 * frames, then checks the spawners, the spawned clones and the kill, xp and money counters in
 * Stuff. The helpers find one another's objects by fixed names: Spawner creates or reuses
 * "_SuperSpawner", Global reads its spawner_global, and OnItsPath looks paths up under "Waypoint
 * Manager". Prefabs go into their Stuff slots after the spawners exist but before the engine first
 * runs.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// Enemies in a mission: the spawners on "_SuperSpawner", the soldiers' AI and animation, damage to
/// soldiers, snipers, tanks, aircraft, mechs and grenades, and the defend mission. Enemy prefabs are
/// assets: each test builds a prefab's objects as the asset holds them and hands it over through
/// Stuff, as the war map does.
/// </summary>
public class EnemyTests : Scene
{
	[Fact]
	public void Spawners_wait_for_the_go_then_fill_their_points_and_paths_up_to_the_cap_and_call_the_radio()
	{
		Mission("WAVE", 20);
		Stuff.infantry_onscreen = 2;
		Stuff.snipers_onscreen = Stuff.vehicles_onscreen = Stuff.aircraft_onscreen = Stuff.mechs_onscreen = 1;
		Stuff.vehicle_wait_time = Stuff.aircraft_wait_time = Stuff.mech_wait_time = 1;
		Player();
		Positions(4, 0);
		var infantry = Spawner<InfantrySpawner_script>();
		infantry.spawn_point = Points("infantry_spawn", new Vector3(0, 0, 30), new Vector3(5, 0, 30), new Vector3(-5, 0, 30));
		var sniper = Spawner<SniperSpawner_script>();
		var vehicle = Spawner<VehicleSpawner_script>();
		var aircraft = Spawner<AircraftSpawner_script>();
		var mech = Spawner<MechSpawner_script>();
		sniper.spawn_point = Paths("SWS_path_sniper_");
		vehicle.spawn_point = Paths("SWS_path_ground_");
		aircraft.spawn_point = Paths("SWS_path_sky_");
		mech.spawn_point = Paths("path_mech_");
		Stuff.infantry_1 = Stuff.infantry_2 = Stuff.infantry_3 = Soldier("infantry_1");
		Stuff.sniper_1 = Stuff.sniper_2 = Stuff.sniper_3 = PathSniper("sniper_1");
		Stuff.vehicle_1 = Stuff.vehicle_2 = Stuff.vehicle_3 = Tank("tank_1");
		Stuff.aircraft_1 = Stuff.aircraft_2 = Stuff.aircraft_3 = Aircraft("aircraft_A");
		Stuff.mech_1 = Stuff.mech_2 = Stuff.mech_3 = Mech("mech_A");
		// Clearing ready holds every spawner on "_SuperSpawner", because they all share this one
		// spawner_global.
		Global.ready = false;

		Engine.RunSeconds(3f);
		Assert.Equal(0, Stuff.total_enemy_spawns);
		Assert.False(Stuff.enemy_approaching);

		Global.ready = true;
		Engine.RunSeconds(5.5f);
		// Each spawner fills up to its onscreen cap: 2 infantry plus one of each other kind, six
		// spawns in all.
		Assert.Equal((2, 1, 1, 1, 1), (infantry.enemy_amount, sniper.enemy_amount, vehicle.enemy_amount, aircraft.enemy_amount, mech.enemy_amount));
		Assert.Equal(6, Stuff.total_enemy_spawns);
		Assert.Equal(2, Clones("infantry_1").Length);
		Assert.Equal(2, Stuff.infantry_spawned_count);
		OnItsPath(sniper.enemy_spawned, sniper.enemy_spawned.GetComponent<sniper_control>().path_ID, "SWS_path_sniper_", sniper.path_occupied);
		OnItsPath(vehicle.enemy_spawned, vehicle.enemy_spawned.GetComponent<tank_control>().path_ID, "SWS_path_ground_", vehicle.path_occupied);
		OnItsPath(aircraft.enemy_spawned, aircraft.enemy_spawned.GetComponent<aircraft_control>().path_ID, "SWS_path_sky_", aircraft.path_occupied);
		// A mech's control and path sit on its mech_setup child, not on the clone's root.
		var mechSpawned = GameObject.Find("mech_A(Clone)");
		var legs = mechSpawned.transform.Find("mech_setup").GetComponent<mech_control>();
		Assert.Equal("path_mech_" + (legs.path_ID + 1), legs.path_name);
		OnItsPath(mechSpawned, legs.path_ID, "path_mech_", mech.path_occupied);
		Assert.True(Stuff.enemy_approaching);
		// The radio call only has to name one of the kinds that arrived; the test does not fix
		// which.
		Assert.Contains(Stuff.approach_type, new[] { "soldier", "tanks", "aircraft", "mech" });
		NoErrors();
	}

	[Fact]
	public void Soldier_runs_to_a_free_position_and_a_head_shot_kills_it_credits_the_kill_and_frees_its_place()
	{
		Mission("WAVE", 5);
		Stuff.infantry_onscreen = 1;
		var probe = Player().AddComponent<PlayerHitProbe>();
		var list = Positions(3, 0);
		// All three spawn points are the same place, so the soldier starts at z 30 whichever point
		// is chosen.
		var spawner = InfantryAt(new Vector3(0, 0, 30));
		Stuff.infantry_1 = Stuff.infantry_2 = Stuff.infantry_3 = Soldier("infantry_1");

		Engine.RunSeconds(5f);
		var soldier = spawner.enemy_spawned;
		var brain = soldier.GetComponent<Brain>();
		var sprite = soldier.transform.Find("sprite").GetComponent<exSpriteAnimation>();
		// The soldier's path target must be one of the open positions, and that slot must be
		// marked taken.
		int slot = System.Array.IndexOf(list.open_positions, soldier.GetComponent<AIPath>().target);
		Assert.True(slot >= 0 && list.open_selected[slot]);
		// It started at z 30 and the open positions lie at z 5, so a z between 6 and 28 means it
		// is still on its way.
		Assert.InRange(soldier.transform.position.z, 6f, 28f);
		Assert.True(sprite.IsPlaying(brain.current_mode == aiStates.Blitzing ? "run_forward" : "walk_backward"));
		Assert.Equal("soldier", Stuff.approach_type);

		// A shot to the sprite counts as a head shot; shots to the root transform, as in the body
		// test below, do not.
		Shoot(sprite, 150);
		Engine.RunFrames(1);
		Assert.Equal(aiStates.Dead, brain.current_mode);
		Assert.True(sprite.IsPlaying("headshot"));
		Assert.Equal("die", soldier.audio.clip.name);
		Assert.Equal((1, 1, 1), (Stuff.level_kills, Stuff.level_infantry_kills, Stuff.level_headshots));
		// A head shot pays 30 xp and 15 money, against 20 and 10 for a body or airstrike kill, so
		// the bonus is 10 xp and 5 money.
		Assert.Equal((30, 15), (Stuff.level_xp, Stuff.level_money_earned));
		Assert.Equal((0, 0), (spawner.enemy_amount, Stuff.infantry_spawned_count));
		Assert.False(list.open_selected[slot]);
		// The hit count is taken at the moment of death: if it is unchanged after 2.1 seconds, the
		// dead soldier fired no more before it was removed.
		int hits = probe.hits;
		Engine.RunSeconds(2.1f);
		Assert.False(soldier);
		Assert.Equal(hits, probe.hits);
		NoErrors();
	}

	[Fact]
	public void Tank_smokes_at_half_health_then_blows_up_credits_the_kill_and_frees_its_path()
	{
		Mission("WAVE", 5);
		Stuff.vehicles_onscreen = 1;
		Stuff.vehicle_wait_time = 1;
		Player();
		var spawner = Spawner<VehicleSpawner_script>();
		spawner.spawn_point = Paths("SWS_path_ground_");
		Stuff.vehicle_1 = Stuff.vehicle_2 = Stuff.vehicle_3 = Tank("tank_1");

		Engine.RunSeconds(1.5f);
		var tank = spawner.enemy_spawned;
		int path = tank.GetComponent<tank_control>().path_ID;
		var turret = tank.transform.Find("turret");
		// After 90 damage the tank does not smoke yet; the next 30 crosses the half-health point
		// and starts the smoke and one half explosion.
		Shoot(turret, 90);
		Assert.False(tank.transform.Find("smoke").GetComponent<ParticleEmitter>().emit);
		Shoot(turret, 30);
		Assert.True(tank.transform.Find("smoke").GetComponent<ParticleEmitter>().emit);
		Assert.Equal(1, Clones("half_explosion").Length);

		// The fatal shot does not remove the tank at once: at 0.3 seconds it still exists and
		// nothing is credited, and by 0.6 seconds it has blown up and the kill is counted.
		Shoot(turret, 100);
		Engine.RunSeconds(0.3f);
		Assert.True(tank);
		Assert.Equal(0, Stuff.level_kills);
		Engine.RunSeconds(0.3f);
		Assert.False(tank);
		Assert.Equal(1, Clones("explosion").Length);
		Assert.Equal((1, 1), (Stuff.level_kills, Stuff.level_vehicle_kills));
		Assert.Equal((50, 40), (Stuff.level_xp, Stuff.level_money_earned));
		// Its path must be free again, so the spawner can put a new vehicle on it.
		Assert.False(spawner.path_occupied[path]);
		Assert.Equal(0, spawner.enemy_amount);
		NoErrors();
	}

	[Fact]
	public void Defend_waves_walk_their_paths_the_points_bar_follows_them_and_the_mission_fails_at_the_cap()
	{
		var spawner = Defend(1000);
		Stuff.defend_enemy_1 = Stuff.defend_enemy_2 = Stuff.defend_enemy_3 = DefendSoldier("defend_infantry_1");
		// The bar's full width is 300 at the win points, so with 1000 points each point is 0.3
		// wide; with 2000, as in the defend-tank test, it is 0.15.
		var bar = PointsBar(out var label);

		Engine.RunSeconds(1.5f);
		var wave = Engine.Objects.Where(g => g.name == "defend_infantry_1(Clone)").ToList();
		Assert.Equal(2, wave.Count);
		Assert.All(wave, g => Assert.StartsWith("SWS_path_defend_", g.GetComponent<SWS.splineMove>().pathContainer.name));
		Assert.True(wave[0].transform.Find("sprite").GetComponent<exSpriteAnimation>().IsPlaying("run_forward"));
		// With no points yet the bar stays hidden and the label reads "0/1000".
		Assert.False(bar.enabled);
		Assert.Equal("0/1000", label.text);

		Engine.RunSeconds(3f);
		Assert.InRange(Stuff.current_enemy_points, 20f, 600f);
		Assert.True(bar.enabled);
		int shown = int.Parse(label.text.Split('/')[0]);
		// The label shows whole points while the bar follows the exact value, so the width may run
		// up to one point beyond the shown number.
		Assert.InRange(bar.transform.localScale.x, 0.3f * shown, 0.3f * (shown + 1));
		Assert.False(Stuff.mission_failed);

		// By 10.5 seconds both waves of two have spawned (defend_max_waves is 2), the points have
		// hit the 1000 cap and the mission has failed.
		Engine.RunSeconds(6f);
		Assert.Equal(4, Clones("defend_infantry_1").Length);
		Assert.True(Stuff.mission_failed);
		Assert.False(Stuff.mission_complete);
		Assert.Equal(1000f, Stuff.current_enemy_points);
		Assert.Equal("1000/1000", label.text);
		Assert.Equal(300f, bar.transform.localScale.x, 3);
		NoErrors();
	}

	// The spawners and the AI rest on these rules.

	[Fact]
	public void Soldiers_claim_distinct_places_by_temperament_and_cautious_ones_blitz_when_cover_is_full()
	{
		// A fixed seed makes the random temperaments and place choices repeat from run to run.
		Random.seed = 7;
		Mission("WAVE", 100);
		Player();
		var list = Positions(12, 1);
		Spawner<InfantrySpawner_script>();
		Global.ready = false;
		var aggressive = Soldier("aggressive", type.Aggressive);
		var cautious = Soldier("cautious", type.Caustious);
		// The soldiers alternate aggressive and cautious, six of each. They are placed directly
		// rather than spawned, and the cleared ready flag stops the spawner from adding more.
		var soldiers = Enumerable.Range(0, 12).Select(i =>
			(GameObject)Object.Instantiate(i % 2 == 0 ? aggressive : cautious, new Vector3(i, 0, 30), Quaternion.identity)).ToList();

		Engine.RunFrames(2);
		var brains = soldiers.Select(s => s.GetComponent<Brain>()).ToList();
		// Twelve distinct targets means no two soldiers chose the same place.
		Assert.Equal(12, brains.Select(b => b.AI_path.target).Distinct().Count());
		Assert.All(brains.Where(b => b.current_type == type.Aggressive), b => Assert.Contains(b.current_mode, new[] { aiStates.Blitzing, aiStates.Attacking }));
		var wary = brains.Where(b => b.current_type == type.Caustious).ToList();
		Assert.All(wary, b => Assert.Contains(b.current_mode, new[] { aiStates.Attacking, aiStates.Cover, aiStates.Blitzing }));
		// There is only one cover place, so at most one cautious soldier can hold it, and a
		// cautious soldier only blitzes once that place is taken.
		Assert.True(wary.Count(b => b.current_mode == aiStates.Cover) <= 1);
		if (wary.Any(b => b.current_mode == aiStates.Blitzing))
			Assert.True(list.cover_selected[0]);
		Assert.Equal(brains.Count(b => b.current_mode == aiStates.Cover), list.cover_selected.Count(s => s));
		// Every soldier holds exactly one place: with one soldier in cover, 11 open places are
		// taken.
		Assert.Equal(12 - list.cover_selected.Count(s => s), list.open_selected.Count(s => s));
		Assert.Contains(brains, b => b.current_mode == aiStates.Attacking);
		Assert.All(brains.Where(b => b.current_mode == aiStates.Attacking), b => Assert.False(b.transform.Find("sprite").GetComponent<anim_player>().top_speed_reached));
		NoErrors();
	}

	[Theory]
	[InlineData("body")]
	[InlineData("airstrike")]
	public void A_soldier_killed_through_its_body_or_by_two_airstrikes_pays_without_the_headshot_bonus(string how)
	{
		Mission("WAVE", 5);
		Stuff.infantry_onscreen = 1;
		Player();
		Positions(3, 0);
		var spawner = InfantryAt(new Vector3(0, 0, 30));
		Stuff.infantry_1 = Stuff.infantry_2 = Stuff.infantry_3 = Soldier("infantry_1");
		Engine.RunSeconds(4.5f);
		var soldier = spawner.enemy_spawned;

		if (how == "body")
			Shoot(soldier.transform, 150);
		else
		{
			soldier.SendMessage("Airstrike");
			// One airstrike takes 50 of the soldier's 100 hit points and it survives; the second
			// one kills it.
			Assert.Equal(50f, soldier.GetComponent<EnemyDamageReceiver>().hitPoints);
			Engine.RunFrames(1);
			Assert.False(soldier.GetComponent<Brain>().is_dead);
			soldier.SendMessage("Airstrike");
		}
		Engine.RunFrames(1);
		Assert.True(soldier.transform.Find("sprite").GetComponent<exSpriteAnimation>().IsPlaying("die"));
		Assert.Equal((1, 0), (Stuff.level_kills, Stuff.level_headshots));
		Assert.Equal((20, 10), (Stuff.level_xp, Stuff.level_money_earned));
		Assert.Equal(0, spawner.enemy_amount);
		NoErrors();
	}

	[Fact]
	public void A_hit_plays_hurt_once_and_a_pause_silences_the_soldiers_gun()
	{
		Mission("WAVE", 5);
		Stuff.infantry_onscreen = 1;
		var probe = Player().AddComponent<PlayerHitProbe>();
		Positions(3, 0);
		var spawner = InfantryAt(new Vector3(0, 0, 30));
		Stuff.infantry_1 = Stuff.infantry_2 = Stuff.infantry_3 = Soldier("infantry_1");
		Engine.RunSeconds(4.5f);
		var soldier = spawner.enemy_spawned;
		var sprite = soldier.transform.Find("sprite").GetComponent<exSpriteAnimation>();
		var player = sprite.GetComponent<anim_player>();

		// A 30-point hit plays hurt and leaves 70 of 100 health; the animation still runs at 0.3
		// seconds and is over by 0.9 seconds.
		Shoot(soldier.transform, 30);
		Engine.RunFrames(1);
		Assert.True(sprite.IsPlaying("hurt"));
		Assert.Equal("hurt", soldier.audio.clip.name);
		Engine.RunSeconds(0.3f);
		Assert.True(sprite.IsPlaying("hurt"));
		Engine.RunSeconds(0.6f);
		Assert.False(sprite.IsPlaying("hurt"));
		Assert.Equal(70f, player.current_health);
		// A second hit must start the hurt animation again, not only the first one.
		Shoot(soldier.transform, 30);
		Engine.RunFrames(1);
		Assert.True(sprite.IsPlaying("hurt"));

		Engine.RunSeconds(4.1f);
		int hits = probe.hits;
		Assert.True(hits >= 2);
		// While paused, the soldier's gun is disabled and the player takes no new hits; after
		// resuming, the gun is enabled again and the hit count grows.
		Stuff.paused = true;
		Engine.RunSeconds(4.1f);
		Assert.False(sprite.GetComponent<enemy_gun>().enabled);
		Assert.Equal(hits, probe.hits);
		Stuff.paused = false;
		Engine.RunSeconds(4.1f);
		Assert.True(sprite.GetComponent<enemy_gun>().enabled);
		Assert.True(probe.hits > hits);
		NoErrors();
	}

	[Fact]
	public void Sniper_soldier_runs_to_its_place_and_a_head_shot_closes_its_head_and_frees_its_place()
	{
		Mission("WAVE", 5);
		Stuff.infantry_onscreen = 1;
		Player();
		var list = Positions(3, 0);
		var spawner = InfantryAt(new Vector3(0, 0, 30));
		Stuff.infantry_1 = Stuff.infantry_2 = Stuff.infantry_3 = Soldier("sniper_soldier", sniper: true);
		Engine.RunSeconds(5f);
		var soldier = spawner.enemy_spawned;
		var brain = soldier.GetComponent<Brain_Sniper>();
		var sprite = soldier.transform.Find("sprite").GetComponent<exSpriteAnimation>();
		int slot = System.Array.IndexOf(list.open_positions, brain.AI_path.target);
		Assert.True(list.open_selected[slot]);
		Assert.True(sprite.IsPlaying("run_forward"));
		Shoot(soldier.transform, 30);
		Engine.RunSeconds(0.3f);
		Assert.True(sprite.IsPlaying("hurt"));

		Shoot(sprite, 150);
		// The head collider is switched off by the shot itself, before any frame runs, so no
		// second shot can hit the same head.
		Assert.False(sprite.GetComponent<Collider>().enabled);
		Engine.RunFrames(1);
		Assert.Equal(aiStates_Sniper.Dead, brain.current_mode);
		Assert.True(sprite.IsPlaying("headshot"));
		Assert.Equal((1, 1, 30), (Stuff.level_infantry_kills, Stuff.level_headshots, Stuff.level_xp));
		Assert.Equal(0, spawner.enemy_amount);
		Assert.False(list.open_selected[slot]);
		NoErrors();
	}

	[Fact]
	public void Soldiers_beyond_the_free_places_wait_for_one_and_a_soldier_that_bumps_into_something_frees_its_own()
	{
		Random.seed = 4;
		Mission("WAVE", 100);
		Player();
		// Only two open places exist for four soldiers, so the last two must wait with no target.
		var list = Positions(2, 0);
		Spawner<InfantrySpawner_script>();
		Global.ready = false;
		var soldier = Soldier("soldier", type.Aggressive);
		var sniper = Soldier("sniper", sniper: true);
		(sniper.GetComponent<Brain_Sniper>().random_type, sniper.GetComponent<Brain_Sniper>().current_type) = (false, type.Aggressive);
		// The sniper's temperament is fixed to aggressive with random choice off, so it claims an
		// open place just as the plain soldier does.
		var all = new[] { soldier, sniper, soldier, sniper }.Select((p, i) => (GameObject)Object.Instantiate(p, new Vector3(i, 0, 30), Quaternion.identity)).ToArray();
		Engine.RunFrames(2);
		var targets = all.Select(s => s.GetComponent<AIPath>()).ToArray();
		Assert.Equal(new[] { true, true, false, false }, targets.Select(t => t.target != null));
		Assert.All(list.open_selected, Assert.True);

		// The first two soldiers are bumped three times each and then killed. Either way their
		// places must pass to the waiting pair, so both slots are still taken and the waiting
		// soldiers' targets are exactly the two open positions.
		foreach (var bumped in all.Take(2))
			for (int i = 0; i < 3; i++)
				bumped.SendMessage("OnCollisionStay", null);
		Shoot(all[0].transform, 150);
		Engine.RunFrames(2);
		Shoot(all[1].transform, 150);
		Engine.RunFrames(2);
		Assert.All(list.open_selected, Assert.True);
		Assert.Equal(list.open_positions.OrderBy(t => t.name), targets.Skip(2).Select(t => t.target).OrderBy(t => t.name));
		NoErrors();
	}

	[Fact]
	public void A_soldier_reused_by_the_pool_comes_back_with_its_own_health_and_head()
	{
		Mission("WAVE", 100);
		// A health factor of 2 doubles a soldier's 100 hit points, so a respawned soldier must
		// come back with 200.
		TagMan.infantry_health_factor = 2;
		Player();
		Positions(3, 0);
		Spawner<InfantrySpawner_script>();
		Global.ready = false;
		var all = new[] { Soldier("soldier"), Soldier("sniper", sniper: true) }.Select(p => (GameObject)Object.Instantiate(p, new Vector3(0, 0, 30), Quaternion.identity)).ToArray();
		Engine.RunFrames(2);
		foreach (var s in all)
		{
			Shoot(s.transform.Find("sprite"), 150);
			Engine.RunFrames(1);
			// OnSpawned is what the pool sends when it reuses an object; it must reset health and
			// reopen the head collider closed by the first head shot.
			s.BroadcastMessage("OnSpawned");
			Assert.Equal(200f, s.GetComponent<EnemyDamageReceiver>().hitPoints);
			Assert.True(s.transform.Find("sprite").GetComponent<Collider>().enabled);
			Shoot(s.transform.Find("sprite"), 150);
			Engine.RunFrames(1);
		}
		// Two soldiers killed twice each make 4 head shots and 4 kills.
		Assert.Equal((4, 4), (Stuff.level_headshots, Stuff.level_kills));
		NoErrors();
	}

	[Fact]
	public void Boss_comes_after_a_third_of_the_quota_its_shield_fades_with_its_health_and_its_kill_wins()
	{
		Mission("BOSS", 3);
		Stuff.infantry_onscreen = 6;
		Stuff.boss_mission_count = 4;
		Player();
		Positions(3, 0);
		var spawner = InfantryAt(new Vector3(0, 0, 30));
		Stuff.infantry_1 = Stuff.infantry_2 = Stuff.infantry_3 = Soldier("infantry_1");
		Stuff.boss_prefab = Boss();

		// By 9 seconds only two soldiers have spawned and there is no boss; by 13 seconds the boss
		// is out and the infantry are gone.
		Engine.RunSeconds(9f);
		Assert.Equal(2, Stuff.total_enemy_spawns);
		Assert.Null(GameObject.Find("boss(Clone)"));
		Engine.RunSeconds(4f);
		var boss = GameObject.Find("boss(Clone)");
		Assert.Equal(0, Clones("infantry_1").Length);
		Assert.True(Stuff.boss_approaching);
		var rim = boss.transform.Find("shield").GetComponent<SM_TransRimShaderIrisator>();
		// The shield's rim strengths follow the boss's remaining health: 2 and 1 at 400 of 400,
		// then 1 and 0.5 after 200 damage.
		Assert.Equal((2f, 1f), (rim.topStr, rim.botStr));

		Shoot(boss.transform, 200);
		Engine.RunFrames(1);
		Assert.Equal((1f, 0.5f), (rim.topStr, rim.botStr));
		Assert.Equal(0.098f, boss.transform.Find("shield/shieldSphereInner1").renderer.material.colors["_TintColor"].a, 3);
		Assert.False(Stuff.mission_complete);

		Shoot(boss.transform, 200);
		Engine.RunFrames(1);
		Assert.True(Stuff.mission_complete);
		// Killing the boss wins the mission, counts a boss kill and zeroes boss_mission_count from
		// 4.
		Assert.Equal((1, 0), (Stuff.level_boss_kills, Stuff.boss_mission_count));
		NoErrors();
	}

	[Fact]
	public void Path_sniper_turns_its_sprite_with_its_path_and_its_head_shot_frees_its_path_for_another()
	{
		Mission("WAVE", 5);
		Stuff.snipers_onscreen = 1;
		Player();
		var spawner = Spawner<SniperSpawner_script>();
		spawner.spawn_point = Paths("SWS_path_sniper_");
		Stuff.sniper_1 = Stuff.sniper_2 = Stuff.sniper_3 = PathSniper("sniper_1");

		Engine.RunSeconds(7.5f);
		var sniper = spawner.enemy_spawned;
		int path = sniper.GetComponent<sniper_control>().path_ID;
		Assert.NotEqual(0, path);
		var sprite = sniper.transform.Find("sprite").GetComponent<exSpriteAnimation>();
		// The first leg of each path runs 10 to the right, so the sprite runs right; by 10.5
		// seconds it has turned onto the leg toward the player and faces front.
		Assert.Equal("right", sniper.GetComponent<defend_enemy_direction>().direction);
		Assert.True(sprite.IsPlaying("run_R"));
		Engine.RunSeconds(3f);
		Assert.Equal("front", sniper.GetComponent<defend_enemy_direction>().direction);
		Assert.True(sprite.IsPlaying("run_forward"));
		Shoot(sniper.transform, 30);
		Engine.RunSeconds(0.3f);
		Assert.True(sprite.IsPlaying("hurt"));
		Engine.RunSeconds(0.3f);
		Assert.True(sprite.IsPlaying("run_forward"));

		Shoot(sprite, 150);
		Engine.RunFrames(1);
		Assert.True(sprite.IsPlaying("headshot"));
		Assert.Equal((1, 1, 1), (Stuff.level_kills, Stuff.level_sniper_kills, Stuff.level_headshots));
		// A sniper head shot pays 45 xp and 30 money.
		Assert.Equal((45, 30), (Stuff.level_xp, Stuff.level_money_earned));
		Assert.False(spawner.path_occupied[path]);
		Assert.Equal(0, spawner.enemy_amount);

		Engine.RunSeconds(7.5f);
		Assert.False(sniper);
		// Its replacement must come on a different path from the one the dead sniper used.
		Assert.NotEqual(path, spawner.enemy_spawned.GetComponent<sniper_control>().path_ID);
		NoErrors();
	}

	[Fact]
	public void Vehicles_take_only_free_paths_and_a_vehicle_clear_mission_caps_them_at_its_total()
	{
		Mission("CLEAR", 10);
		Stuff.clear_type = "VEHICLE";
		// Three vehicles may be onscreen at once, but the clear total of 2 caps the whole mission
		// at two.
		Stuff.clear_total = 2;
		Stuff.vehicles_onscreen = 3;
		Stuff.vehicle_wait_time = 1;
		Player();
		var spawner = Spawner<VehicleSpawner_script>();
		spawner.spawn_point = Paths("SWS_path_ground_");
		Stuff.vehicle_1 = Stuff.vehicle_2 = Stuff.vehicle_3 = Tank("tank_1");

		Engine.RunSeconds(6f);
		var tanks = Engine.Objects.Where(g => g.name == "tank_1(Clone)").ToList();
		Assert.Equal(2, tanks.Count);
		var paths = tanks.Select(t => t.GetComponent<tank_control>().path_ID).ToList();
		// Each tank takes its own free path and keeps it marked occupied.
		Assert.NotEqual(paths[0], paths[1]);
		Assert.All(paths, p => Assert.True(spawner.path_occupied[p]));
		Assert.Equal((2, 2), (spawner.enemy_amount, Stuff.total_enemy_spawns));
		Assert.Equal("tanks", Stuff.approach_type);
		NoErrors();
	}

	[Fact]
	public void Aircraft_open_fire_after_their_delay_smoke_at_half_health_and_their_crash_frees_the_sky_path()
	{
		Mission("WAVE", 5);
		Stuff.aircraft_onscreen = 1;
		Stuff.aircraft_wait_time = 1;
		Player();
		var spawner = Spawner<AircraftSpawner_script>();
		spawner.spawn_point = Paths("SWS_path_sky_");
		Stuff.aircraft_1 = Stuff.aircraft_2 = Stuff.aircraft_3 = Aircraft("aircraft_A");

		Engine.RunSeconds(1.5f);
		var plane = spawner.enemy_spawned;
		int path = plane.GetComponent<aircraft_control>().path_ID;
		// The aircraft holds its fire for a while after it spawns: the flag is still false at 1.5
		// seconds and true by 5.5 seconds, with bullets in the scene.
		Assert.False(Stuff.take_out_aircraft);
		Engine.RunSeconds(4f);
		Assert.True(Stuff.take_out_aircraft);
		Assert.True(Clones("bullet").Length > 0);

		// 60 of its 100 hit points is past half, so smoke starts; the next 40 empties it, and
		// unlike a tank it is gone within a frame.
		Shoot(plane.transform, 60);
		Assert.True(plane.transform.Find("smoke").GetComponent<ParticleEmitter>().emit);
		Shoot(plane.transform, 40);
		Engine.RunFrames(1);
		Assert.False(plane);
		Assert.Equal((1, 1), (Stuff.level_kills, Stuff.level_aircraft_kills));
		// The 40 xp and 30 money are the xp_earn and money_earn set in Aircraft.
		Assert.Equal((40, 30), (Stuff.level_xp, Stuff.level_money_earned));
		Assert.False(spawner.path_occupied[path]);
		Assert.Equal(0, spawner.enemy_amount);
		NoErrors();
	}

	[Fact]
	public void Mech_loses_a_part_at_each_damage_stage_and_its_blast_credits_the_kill_and_frees_its_path()
	{
		Mission("WAVE", 1);
		Stuff.mechs_onscreen = 1;
		Stuff.mech_wait_time = 1;
		var player = Player();
		var spawner = Spawner<MechSpawner_script>();
		spawner.spawn_point = Paths("path_mech_");
		Stuff.mech_1 = Stuff.mech_2 = Stuff.mech_3 = Mech("mech_A");

		Engine.RunSeconds(1.5f);
		var legs = GameObject.Find("mech_A(Clone)/mech_setup");
		var hp = legs.GetComponent<MechDamageReceiver>();
		int path = legs.GetComponent<mech_control>().path_ID;
		var parts = new[] { hp.right_gun, hp.left_gun, hp.right_rockets, hp.left_rockets };
		// With 20000 hit points, 6000 damage is stage 1 and 16000 in total is stage 3. Each stage
		// strips one of the four weapon parts, to a scale of 0, and sets off one half explosion.
		Shoot(legs.transform, 6000);
		Assert.Equal((1, 1), (hp.stage_of_destruction, parts.Count(p => p.localScale.x == 0)));
		Assert.False(hp.smoke.emit);
		Shoot(legs.transform, 10000);
		Assert.Equal((3, 3), (hp.stage_of_destruction, parts.Count(p => p.localScale.x == 0)));
		Assert.True(hp.smoke.emit);
		Assert.Equal(3, Clones("half_explosion").Length);

		// The last 4000 empties its health and strips the fourth part, but the kill is only
		// credited after the blast, which comes more than a second later.
		Shoot(legs.transform, 4000);
		Assert.Equal(4, parts.Count(p => p.localScale.x == 0));
		Engine.RunSeconds(1f);
		Assert.Equal(0, Stuff.level_kills);
		Engine.RunSeconds(8f);
		Assert.False(legs);
		Assert.Empty(Clones("mech_A"));
		Assert.Equal((1, 1), (Stuff.level_kills, Stuff.level_vehicle_kills));
		// The 300 xp and 200 money are the xp_earn and money_earn set in Mech.
		Assert.Equal((300, 200), (Stuff.level_xp, Stuff.level_money_earned));
		Assert.False(spawner.path_occupied[path]);
		Assert.Equal(0, spawner.enemy_amount);
		// The blast must shake the player's camera through cam_animnode, which Player builds for
		// this, and leave the time scale at 1.
		Assert.Contains("camshake_tankshell", player.transform.Find("controlfreakA/controlfreakB/Weapon Camera/cam_animnode").GetComponent<Animation>().played);
		Assert.Equal(1f, Time.timeScale);
		NoErrors();
	}

	[Theory]
	[InlineData(false, "grenade_blast")]
	[InlineData(true, "dud")]
	public void A_shot_grenade_explodes_or_leaves_a_dud_once_the_mission_is_won(bool won, string left)
	{
		Stuff.mission_complete = won;
		var grenade = Make<GrenadeDamageReceiver>("grenade");
		// With 20 hit points, the first 10-damage shot leaves the grenade standing and the second
		// destroys it.
		grenade.hitPoints = 20;
		grenade.deathEffect = Effect("grenade_blast");
		grenade.dud = Effect("dud");
		Engine.RunFrames(1);

		Shoot(grenade, 10);
		Engine.RunFrames(1);
		Assert.True(grenade);
		Shoot(grenade, 10);
		Engine.RunFrames(1);
		Assert.False(grenade);
		Assert.Equal(1, Clones(left).Length);
		// Only one of the two effects may appear: the blast while the mission is open, the dud
		// once it is won.
		Assert.Equal(0, Clones(won ? "grenade_blast" : "dud").Length);
		NoErrors();
	}

	[Fact]
	public void Killing_every_defend_enemy_wins_and_only_the_last_spawn_of_the_last_wave_is_flagged()
	{
		Defend(1000);
		Stuff.defend_enemy_1 = Stuff.defend_enemy_2 = Stuff.defend_enemy_3 = DefendSoldier("defend_infantry_1");
		PointsBar(out _);

		Engine.RunSeconds(1.5f);
		// Killing the whole first wave of two counts two defend kills but neither flags the last
		// enemy nor wins.
		foreach (var enemy in Engine.Objects.Where(g => g.name == "defend_infantry_1(Clone)").ToList())
			Shoot(enemy.transform, 100);
		Engine.RunFrames(1);
		Assert.Equal(2, Stuff.defend_kills);
		Assert.False(Stuff.defend_last_enemy);
		Assert.False(Stuff.mission_complete);

		Engine.RunSeconds(4f);
		// Only the second spawn of the second and last wave carries last_spawn.
		var wave = Engine.Objects.Where(g => g.name == "defend_infantry_1(Clone)" && !g.GetComponent<defend_enemy_control>().is_dead).ToList();
		Assert.Equal(new[] { false, true }, wave.Select(g => g.GetComponent<defend_enemy_control>().last_spawn));
		foreach (var enemy in wave)
			Shoot(enemy.transform, 100);
		Engine.RunFrames(2);
		// Four kills at the defend soldier's 20 xp each make 80.
		Assert.Equal((4, 4, 80), (Stuff.defend_kills, Stuff.level_kills, Stuff.level_xp));
		Assert.True(Stuff.defend_last_enemy);
		Assert.True(Stuff.mission_complete);
		Assert.False(Stuff.mission_failed);
		NoErrors();
	}

	[Fact]
	public void A_defend_wave_of_fifteen_ends_and_the_next_wave_comes_after_its_pause()
	{
		// 100000 win points keep the mission from failing, so only the wave timing is tested.
		var spawner = Defend(100000, enemies: 15);
		Stuff.defend_enemy_1 = Stuff.defend_enemy_2 = Stuff.defend_enemy_3 = DefendSoldier("defend_infantry_1");
		Engine.RunSeconds(14f);
		Assert.Equal(1, spawner.wave_number);
		Assert.InRange(spawner.wave_count, 1, 3);
		NoErrors();
	}

	[Fact]
	public void A_defend_soldier_dies_to_a_head_shot_with_the_head_shot_bonus()
	{
		Defend(1000);
		Stuff.defend_enemy_1 = Stuff.defend_enemy_2 = Stuff.defend_enemy_3 = DefendSoldier("defend_infantry_1");
		Engine.RunSeconds(1.5f);
		var soldier = Clones("defend_infantry_1").First();
		var sprite = soldier.transform.Find("sprite").GetComponent<exSpriteAnimation>();

		Shoot(sprite, 150);
		Engine.RunFrames(1);
		Assert.True(sprite.IsPlaying("headshot"));
		Assert.Equal((1, 1, 1), (Stuff.defend_kills, Stuff.level_kills, Stuff.level_headshots));
		Assert.Equal((30, 15), (Stuff.level_xp, Stuff.level_money_earned));
		Engine.RunSeconds(2.1f);
		Assert.False(soldier);
		NoErrors();
	}

	[Fact]
	public void Defend_tanks_keep_to_the_first_path_of_their_group_and_destroying_the_last_one_wins()
	{
		var spawner = Defend(2000, enemies: 1);
		// With enemies set to 1, each of the two waves brings a single tank.
		Stuff.defend_enemy_1 = Stuff.defend_enemy_2 = Stuff.defend_enemy_3 = Tank("defend_tank_1", defend: true);
		var bar = PointsBar(out var label);

		Engine.RunSeconds(3f);
		var first = GameObject.Find("defend_tank_1(Clone)");
		Assert.Contains(first.GetComponent<SWS.splineMove>().pathContainer.name, new[] { "SWS_path_defend_1", "SWS_path_defend_B_1" });
		Assert.True(Stuff.current_enemy_points > 0);
		int shown = int.Parse(label.text.Split('/')[0]);
		// With 2000 win points each point is 0.15 of the bar's width.
		Assert.InRange(bar.transform.localScale.x, 0.15f * shown, 0.15f * (shown + 1));

		Engine.RunSeconds(3f);
		var last = Engine.Objects.Single(g => g.name == "defend_tank_1(Clone)" && g != first);
		Assert.Contains(last.GetComponent<SWS.splineMove>().pathContainer.name, new[] { "SWS_path_defend_1", "SWS_path_defend_B_1" });
		// Destroying only the tank flagged as the last spawn wins, while the first tank is still
		// alive.
		Assert.True(last.GetComponent<defend_vehicle_control>().last_spawn);
		Shoot(last.transform, 200);
		Engine.RunSeconds(0.6f);
		Assert.False(last);
		Assert.True(first);
		Assert.Equal(1, Stuff.defend_kills);
		Assert.True(Stuff.defend_last_enemy);
		Assert.True(Stuff.mission_complete);
		NoErrors();
	}

	// The aircraft health overlay
	[Fact]
	public void Aircraft_health_overlay_shows_the_idle_aircrafts_hit_points()
	{
		Make("_SuperSpawner");
		// Builds only the chain aircraft_idle/aircraft/spaceship_aim/ES_SpaceShip and the
		// "_SuperSpawner" object, which the overlay needs in order to find the aircraft's damage
		// receiver.
		var ship = Make("ES_SpaceShip", Make("spaceship_aim", Make("aircraft", Make("aircraft_idle").transform).transform).transform);
		ship.AddComponent<AircraftDamageReceiver>().smoke = Make("smoke", ship.transform).AddComponent<ParticleEmitter>();
		var overlay = Make<GUIText>("debug_aircrafthealth");
		overlay.gameObject.AddComponent<debug_aircrafthealth>();

		Engine.RunFrames(1);
		// The overlay shows hit points as whole numbers: 100, then 70 after a 30-point shot.
		Assert.Equal("100", overlay.text);
		Shoot(ship.transform, 30);
		Engine.RunFrames(1);
		Assert.Equal("70", overlay.text);
		NoErrors();
	}

	// ---- the scene's objects ----

	static void Mission(string type, int total)
	{
		Stuff.mission_type = type;
		Stuff.total_enemies = total;
		Stuff.location = "harbour";
		Stuff.clear_type = "none";
	}

	/// <summary>
	/// Builds the player's camera chain controlfreakA/controlfreakB/Weapon Camera, with a heart
	/// object and an Animation on cam_animnode, where the mech test reads the camera shake.
	/// </summary>
	static GameObject Player()
	{
		var player = Make("Player");
		player.tag = "Player";
		var camera = Make("Weapon Camera", Make("controlfreakB", Make("controlfreakA", player.transform).transform).transform).transform;
		Make("heart", camera);
		Make("cam_animnode", camera).AddComponent<Animation>();
		return player;
	}

	/// <summary>
	/// Looks the object up on every access, so it needs a Spawner call first, which creates
	/// "_SuperSpawner".
	/// </summary>
	static spawner_global Global => GameObject.Find("_SuperSpawner").GetComponent<spawner_global>();

	/// <summary>
	/// The first call creates "_SuperSpawner" with a spawner_global that is already ready; later
	/// calls add more spawners to that same object, so they all share one ready flag.
	/// </summary>
	static T Spawner<T>() where T : Component
	{
		var go = GameObject.Find("_SuperSpawner");
		if (go == null)
		{
			go = Make("_SuperSpawner");
			go.AddComponent<spawner_global>().ready = true;
		}
		return go.AddComponent<T>();
	}

	static InfantrySpawner_script InfantryAt(Vector3 at)
	{
		var spawner = Spawner<InfantrySpawner_script>();
		spawner.spawn_point = Points("infantry_spawn", at, at, at);
		return spawner;
	}

	/// <summary>
	/// Names the points name0, name1 and so on, in the order given.
	/// </summary>
	static Transform[] Points(string name, params Vector3[] at) => at.Select((p, i) => Point(name + i, p)).ToArray();

	/// <summary>Paths name1..name3, each from its spawn point right by 10, then 20 toward the player; returns the spawn points.</summary>
	static Transform[] Paths(string name) => Enumerable.Range(0, 3).Select(i =>
	{
		// For i = 0 the spawn point is (-30,0,40), and the path turns at (-20,0,40) and ends at
		// (-20,0,20); the next two lie 30 further right each time.
		var start = new Vector3(30 * i - 30, 0, 40);
		WaypointPath(name + (i + 1), start + new Vector3(10, 0, 0), start + new Vector3(10, 0, -20));
		return Point(name + "spawn" + i, start);
	}).ToArray();

	static position_list_script Positions(int open, int cover)
	{
		var list = Make<position_list_script>("position_list");
		// Open places are 4 apart at z 5, starting at x -4: with three places they sit at x -4, 0
		// and 4. Each cover place at z 12 has a suppress point 2 to its right, and every selected
		// flag starts false.
		list.open_positions = Enumerable.Range(0, open).Select(i => Point("open" + i, new Vector3(4 * i - 4, 0, 5))).ToArray();
		list.cover_positions = Enumerable.Range(0, cover).Select(i => Point("cover" + i, new Vector3(4 * i, 0, 12))).ToArray();
		list.cover_suppress = Enumerable.Range(0, cover).Select(i => Point("suppress" + i, new Vector3(4 * i + 2, 0, 12))).ToArray();
		list.open_selected = new bool[open];
		list.cover_selected = new bool[cover];
		list.suppress_selected = new bool[cover];
		return list;
	}

	static DefendSpawner_script Defend(int winPoints, int enemies = 2)
	{
		// A total of 0 leaves the defend mission to end through waves and points, with two waves
		// and a 3-second pause between them.
		Mission("DEFEND", 0);
		Stuff.defend_wave_enemy_amount = enemies;
		Stuff.defend_max_waves = 2;
		Stuff.time_to_next_wave = 3;
		Stuff.enemy_win_points = winPoints;
		var spawner = Spawner<DefendSpawner_script>();
		spawner.spawn_point = Points("defend_spawn", new Vector3(0, 0, 40), new Vector3(0, 0, 40), new Vector3(0, 0, 40));
		// Builds two path groups, SWS_path_defend_1..3 and SWS_path_defend_B_1..3, all running
		// from z 30 to z 20.
		foreach (var group in new[] { "SWS_path_defend_", "SWS_path_defend_B_" })
			for (int i = 1; i <= 3; i++)
				WaypointPath(group + i, new Vector3(0, 0, 30), new Vector3(0, 0, 20));
		return spawner;
	}

	static UISlicedSprite PointsBar(out UILabel label)
	{
		var bar = Make<UISlicedSprite>("Defend_enemy_points");
		label = Make<UILabel>("points_label", bar.transform);
		bar.gameObject.AddComponent<Defend_enemy_points>().label = label;
		return bar;
	}

	/// <summary>A soldier with 400 hit points and a shield child whose rim fades as the boss weakens.</summary>
	static GameObject Boss()
	{
		var boss = Soldier("boss");
		boss.GetComponent<Brain>().hitpoints_max = 400;
		var shield = Make("shield", boss.transform);
		shield.AddComponent<SM_TransRimShaderIrisator>();
		Make("shieldSphereInner1", shield.transform).AddComponent<Renderer>();
		Make("shieldSphereInner2", shield.transform).AddComponent<Renderer>();
		// The shield reads the boss's health through the head receiver on its sprite.
		shield.AddComponent<boss_shield>().health_head = boss.transform.Find("sprite").GetComponent<EnemyHeadDamageReceiver>();
		return Engine.MakePrefab(boss);
	}

	/// <summary>The defend soldier's head receiver keeps the sprite's run going and takes head shots; its head has no collider, shots hit the body.</summary>
	static GameObject DefendSoldier(string name)
	{
		var root = Enemy(name);
		root.AddComponent<Rigidbody>();
		root.AddComponent<SWS.splineMove>().speed = 10;
		// Each kill pays 20 xp and 10 money before any head-shot bonus, and the enemy carries 100
		// points.
		var control = root.AddComponent<defend_enemy_control>();
		(control.points, control.xp_earn, control.money_earn) = (100, 20, 10);
		root.AddComponent<EnemyDamageReceiver>();
		root.AddComponent<defend_enemy_direction>();
		root.AddComponent<Collider>();
		var sprite = Sprite(root, "run_forward");
		sprite.AddComponent<anim_player_Defend_PATH>();
		sprite.AddComponent<EnemyHeadDamageReceiver>();
		return Engine.MakePrefab(root);
	}

	static GameObject Aircraft(string name)
	{
		var root = Enemy(name);
		root.AddComponent<Rigidbody>();
		root.AddComponent<SWS.splineMove>().speed = 3;
		root.AddComponent<aircraft_control>();
		// These xp and money values are what the aircraft test expects its kill to pay.
		var hp = root.AddComponent<AircraftDamageReceiver>();
		(hp.hitPoints, hp.xp_earn, hp.money_earn) = (100, 40, 30);
		hp.deathEffect = Effect("explosion");
		hp.smoke = Make("smoke", root.transform).AddComponent<ParticleEmitter>();
		var aim = Make("spaceship_aim", Make("aircraft", root.transform).transform);
		aim.AddComponent<aircraft_aim>();
		var ship = Make("ES_SpaceShip", aim.transform).transform;
		var bullet = Make("bullet");
		bullet.AddComponent<Rigidbody>();
		// One bullet prefab is made for each aircraft prefab, and both guns fire it.
		Engine.MakePrefab(bullet);
		foreach (var gunName in new[] { "gun_shoot1", "gun_shoot2" })
		{
			var gun = Make(gunName, ship);
			gun.AddComponent<AudioSource>();
			var fire = gun.AddComponent<aircraft_fire>();
			(fire.bulletPrefab, fire.muzzleflash) = (bullet.transform, Effect("muzzleflash"));
		}
		return Engine.MakePrefab(root);
	}

	static GameObject Mech(string name)
	{
		var root = Enemy(name);
		root.AddComponent<SWS.splineMove>().speed = 1;
		var setup = Make("mech_setup", root.transform);
		// The damage receiver, control and rigidbody sit on mech_setup, not on the root, which is
		// why the tests look there.
		setup.AddComponent<Rigidbody>();
		setup.AddComponent<mech_control>();
		// These hit points, xp and money values are what the mech test's damage stages and payout
		// are built on.
		var hp = setup.AddComponent<MechDamageReceiver>();
		(hp.hitPoints, hp.xp_earn, hp.money_earn) = (20000, 300, 200);
		hp.smoke = Make("smoke", setup.transform).AddComponent<ParticleEmitter>();
		hp.half_explosion = Effect("half_explosion");
		hp.deathEffect = Effect("explosion");
		// The four weapon parts each get a shooter child, and the part order matches the tests'
		// list of parts.
		Transform Part(string part) => Make(part, setup.transform).transform;
		(hp.right_gun, hp.left_gun, hp.right_rockets, hp.left_rockets) = (Part("right_gun"), Part("left_gun"), Part("right_rockets"), Part("left_rockets"));
		hp.right_gun_shooter = Make("shooter", hp.right_gun);
		hp.left_gun_shooter = Make("shooter", hp.left_gun);
		hp.right_rockets_shooter = Make("shooter", hp.right_rockets);
		hp.left_rockets_shooter = Make("shooter", hp.left_rockets);
		(hp.chest_explode, hp.hips_explode) = (Part("chest"), Part("hips"));
		// Ten top and five bottom explosion points, all children of mech_setup.
		hp.multiexplode_top = Enumerable.Range(0, 10).Select(i => Part("top" + i)).ToArray();
		hp.multiexplode_bottom = Enumerable.Range(0, 5).Select(i => Part("bottom" + i)).ToArray();
		Make("mech_lookat_body", root.transform).AddComponent<mech_lookat>();
		return Engine.MakePrefab(root);
	}

	/// <summary>
	/// Path IDs count from 0 and path names from 1, so path_ID 0 means name1.
	/// </summary>
	static void OnItsPath(GameObject enemy, int path, string name, bool[] occupied)
	{
		Assert.True(occupied[path]);
		Assert.Same(GameObject.Find("Waypoint Manager/" + name + (path + 1)).GetComponent<SWS.PathManager>(), enemy.GetComponent<SWS.splineMove>().pathContainer);
	}
}

/// <summary>Counts the damage the enemies send the player.</summary>
public class PlayerHitProbe : MonoBehaviour
{
	/// <summary>
	/// How many times the enemies have damaged the player.
	/// </summary>
	public int hits;

	/// <summary>
	/// Counts calls only; the damage values are ignored.
	/// </summary>
	public void ApplyDamagetoPlayer(object[] damage) => hits++;
}
