/*
 * Sets up a base class for the game's tests. For each test, xUnit builds a new instance, whose
 * constructor gives the test its own temporary data folder. It then puts every public static field
 * of Stuff and TagMan back to the values captured when the class first loaded, and restarts
 * Engine. The static helpers build game objects by hand, wiring components the way a scene or
 * prefab would hold them: plain objects, positioned points, SWS waypoint paths, sprite children
 * with named clips, and soldier, path-sniper and tank enemies passed through Engine.MakePrefab.
 * Other helpers write balances in their plain and encoded slots, read the saved player file, send
 * OnClick and ApplyDamage messages, and search the collected Debug messages for errors or
 * exceptions.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.Json.Nodes;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts the program afresh: an empty scene, a new data folder, Stuff in a new player's
/// state. The helpers build objects as a scene would hold them.
/// </summary>
public abstract class Scene
{
	/// <summary>
	/// The data path is set before Relaunch, so the reset never runs while the previous test's
	/// folder is still current.
	/// </summary>
	protected Scene()
	{
		// A new GUID per test gives each test an empty folder under the temp directory, so one
		// test cannot read another's player.txt. The "N" format writes the GUID as 32 hex digits
		// with no dashes.
		Application.persistentDataPath = Path.Combine(Path.GetTempPath(), "game_tests", Guid.NewGuid().ToString("N"));
		Relaunch();
	}

	/// <summary>Stuff's and TagMan's fields as the program starts, taken before any test runs (a type initializer does not run twice).</summary>
	static readonly (FieldInfo field, object value)[] fresh = typeof(Stuff).GetFields(BindingFlags.Static | BindingFlags.Public)
		.Concat(typeof(TagMan).GetFields(BindingFlags.Static | BindingFlags.Public)).Select(f => (f, f.GetValue(null))).ToArray();

	/// <summary>A fresh start of the program that keeps the saved data, as a player's next launch does.</summary>
	protected static void Relaunch()
	{
		// Arrays are cloned so that a test writing into, say, Stuff.mg_bin_array changes its own
		// copy and the snapshot keeps the start values. Clone is shallow, so non-array values and
		// array elements go back as the same references.
		foreach (var (field, value) in fresh) field.SetValue(null, value is Array a ? a.Clone() : value);
		// The data folder is not cleared here, so files saved before a Relaunch stay on disk.
		Engine.Restart();
	}

	/// <summary>
	/// Creates a named object under the given parent (a root object when the parent is null) and
	/// returns the one component of type T added to it.
	/// </summary>
	protected static T Make<T>(string name, Transform parent = null) where T : Component
	{
		var go = new GameObject(name);
		go.transform.parent = parent;
		return go.AddComponent<T>();
	}

	protected static GameObject Make(string name, Transform parent = null)
	{
		var go = new GameObject(name);
		go.transform.parent = parent;
		return go;
	}

	/// <summary>Balances set with the code's own encoding (display_error18, display_hex128).</summary>
	protected static void SetMoney(int money)
	{
		// Slot 10 of mg_player_array holds the plain value, and slots 4 and 5 of mg_bin_array hold
		// two encodings of it. For 100 money, slot 4 = (100 + 1283) × 9 = 12447 and slot 5 = 100 ×
		// 7 + 15987 = 16687.
		Stuff.mg_player_array[10] = money;
		Stuff.mg_bin_array[4] = (money + 1283) * 9;
		Stuff.mg_bin_array[5] = money * 7 + 15987;
	}

	protected static void SetGold(int gold)
	{
		// Gold follows the same pattern in plain slot 11 and bin slots 7 and 10. For 10 gold, slot
		// 7 = (10 + 1457) × 6 = 8802 and slot 10 = 10 × 13 + 2763 = 2893.
		Stuff.mg_player_array[11] = gold;
		Stuff.mg_bin_array[7] = (gold + 1457) * 6;
		Stuff.mg_bin_array[10] = gold * 13 + 2763;
	}

	/// <summary>A value that MasterSave_ES2 saved in player.txt, under its tag.</summary>
	protected static JsonNode Saved(string tag) =>
		JsonNode.Parse(File.ReadAllText(Path.Combine(Application.persistentDataPath, "player.txt")))[tag];

	/// <summary>
	/// Fails when any collected message begins with "Error"; a message with the word elsewhere
	/// passes.
	/// </summary>
	protected static void NoErrors() => Assert.DoesNotContain(Debug.messages, m => m.StartsWith("Error"));

	/// <summary>
	/// Unlike NoErrors, this matches "Exception" anywhere in a message.
	/// </summary>
	protected static void AssertNoExceptions() => Assert.DoesNotContain(Debug.messages, s => s.Contains("Exception"));

	/// <summary>
	/// Finds instantiated copies by the "(Clone)" suffix Unity gives them, so the prefab itself,
	/// named without the suffix, is left out.
	/// </summary>
	protected static GameObject[] Clones(string name) => Engine.Objects.Where(g => g.name == name + "(Clone)").ToArray();

	/// <summary>
	/// DontRequireReceiver keeps the send silent when nothing on the object handles OnClick, so a
	/// mis-wired button shows up only as a failed assertion.
	/// </summary>
	protected static void Click(Component button) => button.SendMessage("OnClick", null, SendMessageOptions.DontRequireReceiver);

	/// <summary>
	/// Damage and false travel together as a single object[] argument to ApplyDamage.
	/// </summary>
	protected static void Shoot(Component part, float damage) =>
		part.SendMessage("ApplyDamage", new object[] { damage, false }, SendMessageOptions.DontRequireReceiver);

	protected static Transform Point(string name, Vector3 at, Transform parent = null)
	{
		var t = Make(name, parent).transform;
		t.position = at;
		return t;
	}

	/// <summary>An SWS path under "Waypoint Manager", its waypoints at the points given.</summary>
	protected static SWS.PathManager WaypointPath(string name, params Vector3[] at)
	{
		// An existing Waypoint Manager is reused, so every path made in one test shares one
		// parent.
		var manager = GameObject.Find("Waypoint Manager") ?? Make("Waypoint Manager");
		var path = Make<SWS.PathManager>(name, manager.transform);
		// Each point becomes a child named waypoint0, waypoint1 and so on, in the order given.
		path.waypoints = at.Select((p, i) => Point("waypoint" + i, p, path.transform)).ToArray();
		return path;
	}

	/// <summary>
	/// Builds a named object, hands it to Engine.MakePrefab and returns the transform of what that
	/// returns.
	/// </summary>
	protected static Transform Effect(string name) => Engine.MakePrefab(Make(name)).transform;

	/// <summary>
	/// Clip names that get loop set to true.
	/// </summary>
	static readonly string[] Looping = { "run_forward", "run_backward", "run_45L", "run_45R", "run_R", "run_L", "walk_forward", "walk_backward", "stopped", "crouch", "die", "headshot" };
	/// <summary>
	/// Clip names that keep loop at its default and last 0.5 each.
	/// </summary>
	static readonly string[] Once = { "hurt", "run_to_stop", "run_backward_stop", "run_45L_stop", "run_L_stop", "run_45R_to_forward", "run_45L_to_forward", "run_forward_to_R", "run_forward_to_L", "run_back_to_L", "run_L_to_back", "run_R_to_back", "walk_forward_to_stop", "stop_to_walk_backwards", "crouch_to_stand" };

	/// <summary>The sprite child with its clips (death clips hold their last frame).</summary>
	protected static GameObject Sprite(GameObject root, string defaultClip = null)
	{
		var sprite = Make("sprite", root.transform);
		var anim = sprite.AddComponent<exSpriteAnimation>();
		anim.animations = Looping.Select(n => new exSpriteAnimClip { name = n, loop = true })
			.Concat(Once.Select(n => new exSpriteAnimClip { name = n, length = 0.5f })).ToList();
		// List.Find returns null when no clip matches, so the default null name leaves the sprite
		// with no default clip.
		anim.defaultAnimation = anim.animations.Find(c => c.name == defaultClip);
		return sprite;
	}

	protected static GameObject Enemy(string name)
	{
		var root = Make(name);
		// The Enemy tag is the one thing every enemy helper below shares.
		root.tag = "Enemy";
		return root;
	}

	/// <summary>A soldier prefab: its brain, body and head receivers, voice, sprite and gun.</summary>
	protected static GameObject Soldier(string name, type? temper = null, bool sniper = false)
	{
		// The sniper flag picks Brain_Sniper, the sniper animation and the sniper head receiver,
		// and leaves out enemy_gun. Both brains get 100 hitpoints, 20 xp and 10 money.
		var root = Enemy(name);
		root.AddComponent<CharacterController>();
		root.AddComponent<AIPath>().speed = 3;
		if (sniper)
		{
			var brain = root.AddComponent<Brain_Sniper>();
			(brain.hitpoints_max, brain.xp_earn, brain.money_earn) = (100, 20, 10);
		}
		else
		{
			var brain = root.AddComponent<Brain>();
			(brain.hitpoints_max, brain.xp_earn, brain.money_earn) = (100, 20, 10);
			// A given temper turns off random_type and fixes current_type; without one the brain
			// keeps its own defaults.
			if (temper != null)
				(brain.random_type, brain.current_type) = (false, temper.Value);
		}
		root.AddComponent<EnemyDamageReceiver>();
		root.AddComponent<AudioSource>();
		var voice = root.AddComponent<enemy_voice>();
		(voice.hurt, voice.attack, voice.die) = (new AudioClip { name = "hurt" }, new AudioClip { name = "attack" }, new AudioClip { name = "die" });
		root.AddComponent<in_shadow>();
		Make("gun_aim", root.transform).AddComponent<Renderer>();
		var sprite = Sprite(root);
		if (sniper)
		{
			sprite.AddComponent<anim_player_Sniper>();
			sprite.AddComponent<EnemyHeadDamageReceiver_Sniper>();
		}
		else
		{
			sprite.AddComponent<anim_player>();
			sprite.AddComponent<EnemyHeadDamageReceiver>();
			sprite.AddComponent<enemy_gun>();
		}
		// The collider sits on the sprite child, beside the head receiver, not on the root.
		sprite.AddComponent<Collider>();
		return Engine.MakePrefab(root);
	}

	protected static GameObject PathSniper(string name)
	{
		var root = Enemy(name);
		root.AddComponent<Rigidbody>();
		root.AddComponent<SWS.splineMove>().speed = 5;
		// A sniper that follows a path is moved by splineMove at speed 5 and paid for by
		// sniper_control (30 xp, 20 money) instead of a Brain.
		var control = root.AddComponent<sniper_control>();
		(control.xp_earn, control.money_earn) = (30, 20);
		root.AddComponent<EnemyDamageReceiver>();
		root.AddComponent<defend_enemy_control>();
		root.AddComponent<defend_enemy_direction>();
		var sprite = Sprite(root);
		sprite.AddComponent<anim_player_Defend_PATH_sniper>();
		sprite.AddComponent<EnemyHeadDamageReceiver_Sniper_PATH>();
		sprite.AddComponent<Collider>();
		return Engine.MakePrefab(root);
	}

	protected static GameObject Tank(string name, bool defend = false)
	{
		var root = Enemy(name);
		root.AddComponent<Rigidbody>();
		root.AddComponent<SWS.splineMove>().speed = 10;
		// defend picks defend_vehicle_control worth 100 points, otherwise tank_control; the damage
		// receiver is the same in both cases.
		if (defend)
			root.AddComponent<defend_vehicle_control>().points = 100;
		else
			root.AddComponent<tank_control>();
		var hp = root.AddComponent<VehicleDamageReceiver>();
		(hp.hitPoints, hp.xp_earn, hp.money_earn, hp.effectDelay) = (200, 50, 40, 0.5f);
		// Smoke is an emitter on a child. The two explosions are separate prefabs made by Effect,
		// not children of the tank.
		hp.smoke = Make("smoke", root.transform).AddComponent<ParticleEmitter>();
		hp.half_explosion = Effect("half_explosion");
		hp.deathEffect = Effect("explosion");
		Make("half_explode_from", root.transform);
		Make("turret", root.transform).AddComponent<Vehicle_TransferDamage>();
		return Engine.MakePrefab(root);
	}
}
