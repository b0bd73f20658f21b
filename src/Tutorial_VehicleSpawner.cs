/*
 * Spawns one tutorial vehicle each time control.tank_go is raised and sends it along the fixed
 * ground path SWS_path_ground_1. Update follows the same four-way branch as the infantry spawner,
 * but takes its wait from Stuff.vehicle_wait_time and also stops at vehicle_spawn_max.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Tutorial_VehicleSpawner : MonoBehaviour
{
	public GameObject enemy;
	private GameObject enemy_spawned;
	public string path_name;
	public Transform spawn_point;
	public int enemy_amount;
	public float time_wait_count;
	public Tutorial_Control control;
	public bool empty;
	public int vehicle_spawn;
	public int vehicle_spawn_max;
	public bool can_play_audio = true;
	public SWS.splineMove SWS_splineMove;
	public SWS.PathManager SWS_pathname;
	
	public virtual void Awake ()
	{
		control = GetComponent (typeof(Tutorial_Control))as Tutorial_Control;
		time_wait_count = Stuff.vehicle_wait_time;
	}
	
	public virtual void Start ()
	{
		path_name = "SWS_path_ground_1";
		// A VEHICLE clear mission caps spawns at clear_total; any other mission caps them at 100.
		if (Stuff.clear_type == "VEHICLE") {
			vehicle_spawn_max = Stuff.clear_total;
		} else {
			vehicle_spawn_max = 100;
		}
		vehicle_spawn = 0;
	}
	
	public virtual void Update ()
	{
		if (enemy_amount < Stuff.vehicles_onscreen && !(time_wait_count > 0) && Stuff.total_enemy_spawns < Stuff.total_enemies && control.tank_go && !Stuff.mission_complete && vehicle_spawn < vehicle_spawn_max) {
			
			// The flag is cleared straight away, so each raise of tank_go yields a single vehicle
			// and it must be set again before the next spawn.
			control.tank_go = false;
			
			if (!Stuff.radio_busy && (can_play_audio)) {
				Stuff.enemy_approaching = true;
				Stuff.approach_type = "tanks";
				can_play_audio = false;
			}
			
			
			time_wait_count = Stuff.vehicle_wait_time;
			
			enemy_spawned = Object.Instantiate (enemy, spawn_point.position, spawn_point.rotation)as GameObject;
			
			// Finds the path object under "Waypoint Manager" by name and gives its PathManager to
			// the new vehicle's splineMove.
			SWS_pathname = GameObject.Find ("Waypoint Manager/" + path_name).GetComponent (typeof(SWS.PathManager))as SWS.PathManager;
			SWS_splineMove = enemy_spawned.GetComponent (typeof(SWS.splineMove))as SWS.splineMove;
			SWS_splineMove.SetPath (SWS_pathname);
			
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
		// The delay is two thirds of vehicle_wait_time; for example, 6 seconds gives 4.
		yield return new WaitForSeconds (Stuff.vehicle_wait_time / 1.5f);
		can_play_audio = true;
	}
}
