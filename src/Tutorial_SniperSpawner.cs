/*
 * Spawns sniper enemies at random free spawn points while shared Stuff limits, a countdown and
 * Tutorial_Control's sniper_go flag all allow it. Each new sniper gets its path index and the
 * matching PathManager from the Waypoint Manager, and that path is marked occupied. When nothing
 * can spawn, the countdown is either held full, while the on-screen cap is reached, or run down
 * toward zero.
 */
using UnityEngine;
using SWS;

[System.Serializable]
public class Tutorial_SniperSpawner : MonoBehaviour {
	public GameObject enemy;
	GameObject enemy_spawned;
	private int path_select;
	public string[] path_name;
	public bool[] path_occupied;
	public Transform[] spawn_point;
	public int enemy_amount;
	public float time_wait;
	public float time_wait_count;
	public Tutorial_Control control;
	public bool empty;
	public int sniper_spawn;
	public int sniper_spawn_max;
	public splineMove SWS_splineMove;
	public PathManager SWS_pathname;

	/// <summary>
	/// Sizes the path, occupancy and spawn point arrays for three paths and sets a 7 second gap
	/// between spawns.
	/// </summary>
	public Tutorial_SniperSpawner () {
		path_name = new string[3];
		path_occupied = new bool[3];
		spawn_point = new Transform[3];
		time_wait = 7;
	}

	public virtual void Awake () {
		control = (GetComponent(typeof(Tutorial_Control)) as Tutorial_Control);
		time_wait_count = time_wait;
	}

	public virtual void Start () {
		// All three indices use the same path object, so only the spawn point differs between
		// choices.
		path_name[0] = "SWS_path_sniper_1";
		path_name[1] = "SWS_path_sniper_1";
		path_name[2] = "SWS_path_sniper_1";
		if (Stuff.clear_type == "SNIPER")
			sniper_spawn_max = Stuff.clear_total;
		else
			sniper_spawn_max = 100;
		sniper_spawn = 0;
	}

	public virtual void Update () {
		// A spawn needs every gate at once: below the on-screen cap, countdown at zero, global
		// spawn budget left, tutorial gate open, mission still running and the per-level sniper
		// cap not reached.
		if (enemy_amount < Stuff.snipers_onscreen && 0 >= time_wait_count && Stuff.total_enemy_spawns < Stuff.total_enemies && control.sniper_go && !Stuff.mission_complete && sniper_spawn < sniper_spawn_max) {
			System.GC.Collect();
			time_wait_count = time_wait;
			// Retries random indices until it finds one whose path is not flagged occupied.
			while (true) {
				path_select = UnityEngine.Random.Range(0, path_name.Length);
				if (!path_occupied[path_select]) break;
			}
			enemy_spawned = (UnityEngine.Object.Instantiate(enemy, spawn_point[path_select].position, Quaternion.identity) as GameObject);
			(enemy_spawned.GetComponent(typeof(sniper_control)) as sniper_control).path_ID = path_select;
			SWS_pathname = (GameObject.Find("Waypoint Manager/" + path_name[path_select]).GetComponent(typeof(PathManager)) as PathManager);
			SWS_splineMove = (enemy_spawned.GetComponent(typeof(splineMove)) as splineMove);
			SWS_splineMove.SetPath(SWS_pathname);
			path_occupied[path_select] = true;
			enemy_amount++;
			Stuff.total_enemy_spawns++;
			sniper_spawn++;
		}
		else if (Stuff.total_enemy_spawns >= Stuff.total_enemies && !empty) {
			empty = true;
		}
		else if (enemy_amount == Stuff.snipers_onscreen) {
			time_wait_count = time_wait;
		}
		else {
			// Clamped so the countdown stops at 0 instead of going negative.
			time_wait_count = Mathf.Max(0, time_wait_count - Time.deltaTime);
		}
	}
}
