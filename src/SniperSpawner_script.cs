/*
 * Spawns sniper enemies one at a time onto spline paths. A spawn needs the countdown at zero, room
 * under the on-screen cap, remaining global and per-spawner quota, a ready spawner_global and an
 * unfinished mission. Awake fetches spawner_global and primes the countdown. Start then picks path
 * names by location and loads the prefabs from Stuff.
 */
using UnityEngine;

[System.Serializable]
public class SniperSpawner_script : MonoBehaviour {

	public GameObject[] enemy = new GameObject[3];
	
	public GameObject last_enemy;
	public GameObject enemy_spawned;
	
	public int path_select;
	public int last_path_select;
	
	public string[] path_name = new string[3];
	public bool[] path_occupied = new bool[3];
	
	public Transform[] spawn_point = new Transform[3];
	
	public int enemy_amount ;
	public int enemy_select;
	
	public float time_wait = 7;
	public float time_wait_count;
	
	public spawner_global spawnerglobal;
	
	public bool empty;
	
	public int sniper_spawn;
	public int sniper_spawn_max;
    
    // SWS scripts
	public SWS.splineMove SWS_splineMove;
	public SWS.PathManager SWS_pathname;
 

	public virtual void  Awake (){
		spawnerglobal = (spawner_global) GetComponent(typeof(spawner_global));
		time_wait_count = time_wait;
    }
	
	public virtual void  Start (){
		if(Stuff.location == "TEST"){
		path_name[0] = "ruined_city_path_sniper_1";
		path_name[1] = "ruined_city_path_sniper_2";
		path_name[2] = "ruined_city_path_sniper_3";
		}else{
		path_name[0] = "SWS_path_sniper_1";
		path_name[1] = "SWS_path_sniper_2";
		path_name[2] = "SWS_path_sniper_3";
		}
		
		enemy[0] = Stuff.sniper_1;
		enemy[1] = Stuff.sniper_2;
		enemy[2] = Stuff.sniper_3;
		
		  // A SNIPER clear goal caps this spawner at the kills required; other goals allow up to
		  // 100.
		  if(Stuff.clear_type == "SNIPER")   sniper_spawn_max = Stuff.clear_total;
	      else sniper_spawn_max =  100; 
		  sniper_spawn=0;
    }
	
	public virtual void  Update (){
		if( enemy_amount < Stuff.snipers_onscreen &&
			time_wait_count <= 0 && //Wait time
			Stuff.total_enemy_spawns  < Stuff.total_enemies && //Total number of enemies
			spawnerglobal.ready == true &&
			Stuff.mission_complete == false &&
			sniper_spawn < sniper_spawn_max
			)
		{
			System.GC.Collect();
			
			time_wait_count = time_wait;
			enemy_select = UnityEngine.Random.Range(0, enemy.Length);
			
			// With one sniper on screen, the new path must differ from the previous one: with
			// three paths and last_path_select 0, only 1 or 2 is accepted.
			if(Stuff.snipers_onscreen == 1) {
				while(true) {
					path_select = UnityEngine.Random.Range(0, path_name.Length);
					
					if(path_select != last_path_select)
						break;   
				}
				last_path_select = path_select;
			} else {
				// Otherwise paths are redrawn until an unoccupied one comes up.
				while(true) {
					path_select = UnityEngine.Random.Range(0, path_name.Length);
					
					if(!path_occupied[path_select])
						break;   
				}
			}
			
			// path_select indexes spawn_point, path_name and path_occupied together, so those
			// arrays must have matching lengths.
			enemy_spawned = (GameObject)Object.Instantiate(enemy[enemy_select], spawn_point[path_select].position, Quaternion.identity);
			((sniper_control)enemy_spawned.GetComponent(typeof(sniper_control))).path_ID = path_select;
			// The path component is found by name under the "Waypoint Manager" object.
			SWS_pathname = (SWS.PathManager)GameObject.Find("Waypoint Manager/" + path_name[path_select]).GetComponent(typeof(SWS.PathManager));
			SWS_splineMove = (SWS.splineMove)enemy_spawned.GetComponent(typeof(SWS.splineMove));
			SWS_splineMove.SetPath(SWS_pathname);
			path_occupied[path_select] = true;
			last_enemy = enemy[enemy_select];
			enemy_amount++;
			Stuff.total_enemy_spawns++;
			sniper_spawn++;
		} else {
			if(Stuff.total_enemy_spawns  >= Stuff.total_enemies && empty == false) {
				empty = true;
			}else if(enemy_amount == Stuff.snipers_onscreen) {
				// At the cap the countdown stays full, so the next sniper appears a full time_wait
				// after enemy_amount drops.
				time_wait_count = time_wait;
			} else {
				// The countdown is clamped at zero so it never goes negative.
				time_wait_count = Mathf.Max(0, time_wait_count - Time.deltaTime);
			}
		}
	}

}
