/*
 * Spawns enemy aircraft one at a time from Update, pacing them with a countdown. A spawn happens
 * only when all of these hold: fewer than Stuff.aircraft_onscreen are alive, the countdown has run
 * out, the global spawn total allows more, the spawner_global component reports ready, the mission
 * is not complete, and this spawner's own cap is not reached. Each spawn picks a random prefab and
 * a free path, then places the aircraft at that path's spawn point. It then gives the aircraft's
 * aircraft_control the path index and points its splineMove at the matching PathManager.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class AircraftSpawner_script : MonoBehaviour
{
	/// <summary>
	/// Filled in Start from Stuff's three aircraft prefabs; enemy_select indexes it.
	/// </summary>
	public GameObject[] enemy = new GameObject[3];
	public GameObject last_enemy;
	public GameObject enemy_spawned;	
	
	public int path_select;
	
	public string[] path_name = new string[3];
	
	/// <summary>
	/// Indexed in step with path_name and spawn_point; a spawn sets its path's flag, and the picker
	/// in Update only accepts paths whose flag is clear.
	/// </summary>
	public bool[] path_occupied = new bool[3];
	public Transform[] spawn_point= new Transform[3];
	public int enemy_amount;
	
	public int enemy_select = 0;
	
	public float time_wait_count = 0;
	
	public spawner_global spawnerglobal;
	
	/// <summary>
	/// Set once the cap or the global total is reached; nothing in this class clears it.
	/// </summary>
	public bool empty= false;
	
	public int aircraft_spawn = 0;
	public int aircraft_spawn_max;
	
	public bool can_play_audio = true;

	public SWS.splineMove SWS_splineMove;
	public SWS.PathManager SWS_pathname;

	public void Awake()
	{
		spawnerglobal = GetComponent(typeof(spawner_global)) as spawner_global;
		// Starting from the full wait delays the first spawn by Stuff.aircraft_wait_time seconds.
		time_wait_count = Stuff.aircraft_wait_time;
	}

	public void Start()
	{
		// These names must match children of the "Waypoint Manager" object looked up in Update.
		if(Stuff.location == "TEST")
		{
			path_name[0] = "ruined_city_path_sky_1";
			path_name[1] = "ruined_city_path_sky_2";
			path_name[2] = "ruined_city_path_sky_3";
		}
		else
		{
			path_name[0] = "SWS_path_sky_1";
			path_name[1] = "SWS_path_sky_2";
			path_name[2] = "SWS_path_sky_3";
		}
		
		//load enemy list
		enemy[0] = Stuff.aircraft_1;
		enemy[1] = Stuff.aircraft_2;
		enemy[2] = Stuff.aircraft_3;
		
		// When the mission is cleared by downing aircraft, this spawner stops at the clear total.
		if(Stuff.clear_type == "AIRCRAFT")
			aircraft_spawn_max = Stuff.clear_total;
		else
			aircraft_spawn_max = 100;
		aircraft_spawn = 0;
	}

	public void Update ()
	{
		if(enemy_amount < Stuff.aircraft_onscreen)
		{
			if(time_wait_count <= 0)
			{
			 	if(Stuff.total_enemy_spawns < Stuff.total_enemies)
				{
					if(spawnerglobal.ready == true)
					{
						if(Stuff.mission_complete == false)
						{
							if(aircraft_spawn < aircraft_spawn_max)
							{																	
								System.GC.Collect();
								// The approach alert is raised only when the radio is free, and
								// the gate then closes until RadioAlert reopens it.
								if(Stuff.radio_busy == false && can_play_audio == true)
								{
									Stuff.enemy_approaching = true;
									Stuff.approach_type = "aircraft";
									can_play_audio = false;
								}
								//instantiate enemy
								time_wait_count = Stuff.aircraft_wait_time;
								
								enemy_select = Random.Range(0, enemy.Length);
								
								// Redraws until a path whose occupied flag is clear comes up.
								do
								{
									path_select = Random.Range(0, path_name.Length);
								}while(path_occupied[path_select]);
								
								enemy_spawned = Instantiate(enemy[enemy_select], spawn_point[path_select].position, Quaternion.identity) as GameObject;
								
								(enemy_spawned.GetComponent(typeof(aircraft_control)) as aircraft_control).path_ID = path_select;
																						
								SWS_pathname = (GameObject.Find("Waypoint Manager/" + path_name[path_select]).GetComponent(typeof(SWS.PathManager))as SWS.PathManager);
								
								SWS_splineMove = (enemy_spawned.GetComponent(typeof(SWS.splineMove)) as SWS.splineMove);
								SWS_splineMove.SetPath(SWS_pathname);
								
								//set selected paths to true
								path_occupied[path_select] = true;
								
								//keep track of last enemy spawned
								last_enemy = enemy[enemy_select];
								
								enemy_amount++;
								Stuff.total_enemy_spawns++;
								aircraft_spawn++;
							}
							else if(empty == false)
								empty = true;
						}
					}
				}
				else
				{
				 	if(empty == false)
						empty = true;
				}
			}
			else if(time_wait_count > 0)
				time_wait_count = Mathf.Max(0,time_wait_count - Time.deltaTime);
		}
		else if(enemy_amount == Stuff.aircraft_onscreen)
		{
			// At the on-screen limit the countdown is held at the full wait, so a freed slot is
			// refilled only after a whole wait period.
			time_wait_count = Stuff.aircraft_wait_time;
			StartCoroutine(RadioAlert());
		}
	}
	
	IEnumerator RadioAlert()
	{
		// With a 6 s aircraft wait, the alert gate reopens after 4 s.
		yield return new WaitForSeconds(Stuff.aircraft_wait_time/1.5f);
		can_play_audio = true;
	}
}
