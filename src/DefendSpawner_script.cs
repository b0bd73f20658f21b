/*
 * Spawns enemies for defend missions in waves, called every frame: one enemy every time_wait
 * seconds until the wave reaches Stuff.defend_wave_enemy_amount, then a pause of
 * Stuff.time_to_next_wave, for up to Stuff.defend_max_waves waves. Each enemy is placed at the
 * spawn point of the wave's path group and given a waypoint path found by name under Waypoint
 * Manager. Spawning needs the sibling spawner_global to report ready, a DEFEND mission and a
 * mission not yet complete.
 */
using System;
using UnityEngine;

[System.Serializable]
public class DefendSpawner_script : UnityEngine.MonoBehaviour
{
	public UnityEngine.GameObject[] enemy = new UnityEngine.GameObject[3];
	public UnityEngine.GameObject last_enemy;
	public UnityEngine.GameObject enemy_spawned;
	public int path_select;
	public int path_group = 0;
	public string[] path_name = new string[3];
	public string[] path_name_B = new string[3];
	public UnityEngine.Transform[] spawn_point = new UnityEngine.Transform[3];
	public  int wave_count = 0;
	public  int enemy_select = 0;
	public  float time_wait = 0.6f;
	public  float time_wait_count;
	public spawner_global spawnerglobal;
	public bool empty;

	public int wave_number;
	public int current_wave;
	
	public float time_to_next_wave_count;
	public bool start_wave_count = false;
	
	public SWS.splineMove SWS_splineMove;
	public SWS.PathManager SWS_pathname;


	public void Awake(){
		spawnerglobal = (spawner_global)GetComponent(typeof(spawner_global));
		// Starting the gap full means the first enemy appears one time_wait interval after the
		// scene starts.
		time_wait_count = time_wait;
	}
	
	public void Start(){
		
		path_name[0] = "SWS_path_defend_1";
		path_name[1] = "SWS_path_defend_2";
		path_name[2] = "SWS_path_defend_3";
		path_name_B[0] = "SWS_path_defend_B_1";
		path_name_B[1] = "SWS_path_defend_B_2";
		path_name_B[2] = "SWS_path_defend_B_3";
		
		// The enemy prefabs are read from globals only at Start.
		enemy[0] = Stuff.defend_enemy_1;
		enemy[1] = Stuff.defend_enemy_2;
		enemy[2] = Stuff.defend_enemy_3;

		current_wave = 0;
		wave_number = 0;
		
		wave_count = 0;
		
		empty = false;
	}

	public void Update(){
		SpawnDefender();	
	}
	
	public void SpawnDefender()
	{		
		if(wave_count < Stuff.defend_wave_enemy_amount && time_wait_count <= 0 && spawnerglobal.ready && !Stuff.mission_complete && wave_number < Stuff.defend_max_waves && !start_wave_count && Stuff.mission_type == "DEFEND")
		{		
			time_wait_count = time_wait;
	
			// An enemy prefab is drawn for each spawn, while path_group stays the same for a whole
			// wave.
			enemy_select = UnityEngine.Random.Range(0,enemy.Length);
			if (path_group == 0)
			{
				path_select = UnityEngine.Random.Range(0,path_name.Length);
				enemy_spawned = (GameObject)UnityEngine.Object.Instantiate(enemy[enemy_select], spawn_point[path_group].position, Quaternion.identity);
				// The tank route depends on the name of enemy[0], not on the prefab drawn. In that
				// case every spawn takes the group's first path and is flagged through
				// defend_vehicle_control.
				if(enemy[0].name.Substring(0,11) == "defend_tank"){
					SWS_pathname = (SWS.PathManager)GameObject.Find("Waypoint Manager/"+path_name[0]).GetComponent(typeof(SWS.PathManager));
					SWS_splineMove = (SWS.splineMove)enemy_spawned.GetComponent(typeof(SWS.splineMove));
					SWS_splineMove.SetPath(SWS_pathname);
					// Only the last enemy of the last wave gets last_spawn: with 5 per wave and 3
					// waves, that is wave_count 4 during wave_number 2.
					if(wave_count == Stuff.defend_wave_enemy_amount -1 && wave_number == Stuff.defend_max_waves - 1)((defend_vehicle_control)enemy_spawned.GetComponent(typeof(defend_vehicle_control))).last_spawn = true;
				} else {
					SWS_pathname = (SWS.PathManager)GameObject.Find("Waypoint Manager/"+path_name[path_select]).GetComponent(typeof(SWS.PathManager));
					SWS_splineMove = (SWS.splineMove)enemy_spawned.GetComponent(typeof(SWS.splineMove));
					SWS_splineMove.SetPath(SWS_pathname);
					if(wave_count == Stuff.defend_wave_enemy_amount -1 && wave_number == Stuff.defend_max_waves - 1)((defend_enemy_control)enemy_spawned.GetComponent(typeof(defend_enemy_control))).last_spawn = true;
				}
			} else if (path_group == 1) {
				path_select = UnityEngine.Random.Range(0,path_name_B.Length);
				enemy_spawned = (GameObject)UnityEngine.Object.Instantiate(enemy[enemy_select], spawn_point[path_group].position, Quaternion.identity);
				
				// Group 1 follows the same steps as group 0, using the B path names and the second
				// spawn point.
				if(enemy[0].name.Substring(0,11) == "defend_tank"){
					SWS_pathname = (SWS.PathManager)GameObject.Find("Waypoint Manager/"+path_name_B[0]).GetComponent(typeof(SWS.PathManager));
					SWS_splineMove = (SWS.splineMove)enemy_spawned.GetComponent(typeof(SWS.splineMove));
					SWS_splineMove.SetPath(SWS_pathname);
					if(wave_count == Stuff.defend_wave_enemy_amount -1 && wave_number == Stuff.defend_max_waves - 1)((defend_vehicle_control)enemy_spawned.GetComponent(typeof(defend_vehicle_control))).last_spawn = true;
				} else {
					SWS_pathname = (SWS.PathManager)GameObject.Find("Waypoint Manager/"+path_name_B[path_select]).GetComponent(typeof(SWS.PathManager));
					SWS_splineMove = (SWS.splineMove)enemy_spawned.GetComponent(typeof(SWS.splineMove));
					SWS_splineMove.SetPath(SWS_pathname);
					if(wave_count == Stuff.defend_wave_enemy_amount -1 && wave_number == Stuff.defend_max_waves - 1)((defend_enemy_control)enemy_spawned.GetComponent(typeof(defend_enemy_control))).last_spawn = true;
				}
				
				
			}			
			wave_count += 1;	
		}
		else if (wave_count >= Stuff.defend_wave_enemy_amount && wave_number < Stuff.defend_max_waves){
			// Ending a wave starts the pause and picks path group 0 or 1 for the next wave.
			wave_number += 1;
			
			wave_count = 0;
			start_wave_count = true;
			
			path_group = UnityEngine.Random.Range(0,2);
			// The spawn gap keeps counting down in the final else during the pause, so if the
			// pause is longer than time_wait, the next wave's first enemy appears as soon as the
			// pause ends.
			time_wait_count = time_wait;
		}
		else if(wave_count >= Stuff.defend_wave_enemy_amount && wave_number >= Stuff.defend_max_waves)
		{
			empty = true;			
		}
		
		else time_wait_count = UnityEngine.Mathf.Max(0, time_wait_count - Time.deltaTime);	
		
		// The pause timer is loaded once per new wave, detected by wave_number passing
		// current_wave; after that it counts down and stops at zero.
		if(wave_number > current_wave && start_wave_count){
			time_to_next_wave_count = Stuff.time_to_next_wave;
			current_wave = wave_number;
		}
		else if(start_wave_count) time_to_next_wave_count = UnityEngine.Mathf.Max(0, time_to_next_wave_count - Time.deltaTime);
		
		// At zero the pause ends and the first branch can spawn again; before any wave has ended
		// the timer is 0, so start_wave_count stays false.
		if(time_to_next_wave_count <= 0) start_wave_count = false;	
	
	}
}
