/*
 * Spawns enemy vehicles from three prefabs taken from Stuff onto three waypoint paths, gated by
 * Stuff counters and spawner_global.ready. Update picks a random prefab and a random path not
 * marked in path_occupied, spawns at that path's spawn point, tags the tank with the path index
 * and marks the path occupied. RadioAlert re-enables the approach call after a delay.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class VehicleSpawner_script : MonoBehaviour
{
	public GameObject[] enemy = new GameObject[3];
	public GameObject last_enemy;
	public GameObject enemy_spawned;
	public int path_select;
	public string[] path_name = new string[3];
	public bool[] path_occupied = new bool[3];
	public Transform[] spawn_point = new Transform[3];
	public int enemy_amount;
	public int enemy_select;
	public float time_wait_count;
	public spawner_global spawnerglobal;
	public bool empty;
	public int vehicle_spawn; // how many did the final wave spawn (or any wave spawn)
	public int vehicle_spawn_max;
	public bool can_play_audio = true;
	public SWS.splineMove SWS_splineMove;
	public SWS.PathManager SWS_pathname;
	
	
	public virtual void Awake ()
	{
		spawnerglobal = GetComponent (typeof(spawner_global))as spawner_global;
		time_wait_count = Stuff.vehicle_wait_time;
	}
	
	public virtual void Start ()
	{
		// The TEST location uses the ruined_city path set and every other location uses the SWS
		// names; index i of path_name pairs with spawn_point[i] and path_occupied[i].
		if (Stuff.location == "TEST") {
			path_name [0] = "ruined_city_path_ground_1";
			path_name [1] = "ruined_city_path_ground_2";
			path_name [2] = "ruined_city_path_ground_3";
		} else {
			path_name [0] = "SWS_path_ground_1";
			path_name [1] = "SWS_path_ground_2";
			path_name [2] = "SWS_path_ground_3";
		}
		enemy [0] = Stuff.vehicle_1;
		enemy [1] = Stuff.vehicle_2;
		enemy [2] = Stuff.vehicle_3;
		
		
		if (Stuff.clear_type == "VEHICLE") {
			vehicle_spawn_max = Stuff.clear_total;
		} else {
			vehicle_spawn_max = 100;
		}
		vehicle_spawn = 0;
	}
	
	public virtual void Update ()
	{
		if (enemy_amount < Stuff.vehicles_onscreen && !(time_wait_count > 0) && Stuff.total_enemy_spawns < Stuff.total_enemies && spawnerglobal.ready && !Stuff.mission_complete && vehicle_spawn < vehicle_spawn_max) {
			System.GC.Collect ();
			if (!Stuff.radio_busy && (can_play_audio)) {
				Stuff.enemy_approaching = true;
				Stuff.approach_type = "tanks";
				can_play_audio = false;
			}
			time_wait_count = Stuff.vehicle_wait_time;
			enemy_select = Random.Range (0, enemy.Length);
			// Re-rolls until it lands on a free path; for example, with paths 0 and 2 occupied,
			// only index 1 ends the loop.
			do {
				path_select = Random.Range (0, path_name.Length);
				
			} while (path_occupied [path_select]);

			
			enemy_spawned = Object.Instantiate (enemy [enemy_select], spawn_point [path_select].position, Quaternion.identity)as GameObject;
			(enemy_spawned.GetComponent(typeof(tank_control)) as tank_control).path_ID = path_select;
			
			SWS_pathname = GameObject.Find ("Waypoint Manager/" + path_name [path_select]).GetComponent (typeof(SWS.PathManager))as SWS.PathManager;
			SWS_splineMove = enemy_spawned.GetComponent (typeof(SWS.splineMove))as SWS.splineMove;
			SWS_splineMove.SetPath (SWS_pathname);
			
			path_occupied [path_select] = true;
			last_enemy = enemy [enemy_select];
			enemy_amount++;
			Stuff.total_enemy_spawns++;
			vehicle_spawn++;
		} else if (Stuff.total_enemy_spawns >= Stuff.total_enemies && !empty) {
			empty = true;
		} else if (enemy_amount == Stuff.vehicles_onscreen) {
			time_wait_count = Stuff.vehicle_wait_time;
			StartCoroutine (RadioAlert ());
		} else {
			time_wait_count = Mathf.Max (0, time_wait_count - Time.deltaTime);
		}
	}
	
	public virtual IEnumerator RadioAlert ()
	{
		// Waits two thirds of vehicle_wait_time before the next approach call is allowed.
		yield return new WaitForSeconds (Stuff.vehicle_wait_time / 1.5f);
		can_play_audio = true;
	}
}
