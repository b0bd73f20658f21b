/*
 * Spawns infantry at random spawn points, and in BOSS missions a single boss, using prefabs taken
 * from Stuff in Start. Update calls SpawnEnemy while fewer than nine have spawned, and a countdown
 * sets the wait between spawns. Stuff.total_enemy_spawns and Stuff.total_enemies are shared with
 * other spawners such as EnemySpawner_script. SpawnEnemy also raises the soldier approach alert,
 * and RadioAlert allows it again once part of the wave pause has passed.
 */
using System.Collections;
using UnityEngine;

public class InfantrySpawner_script : MonoBehaviour
{
    public GameObject boss;
    public GameObject[] enemy = new GameObject[3];
    public Transform[] spawn_point = new Transform[3];
    public GameObject last_enemy;
    public GameObject enemy_spawned;
    public Color32[] spawn_color = { new Color32(0, 0, 0, 1), new Color32(0, 0, 0, 1), new Color32(0, 0, 0, 1) };
    public bool[] spawn_color_shadow = new bool[3];
    public int enemy_amount;
    public int enemy_select;
    public int spawn_point_select;
    public float time_wait = 4;
    public float time_wait_count;
    public spawner_global spawnerglobal;
    public bool empty;
    public float wave_wait_time = 4;
    public bool can_play_audio = true;

    public void Awake()
    {
    	enemy_select = Random.Range(0, enemy.Length);
    	spawn_point_select = Random.Range(0, spawn_point.Length);
    	time_wait_count = time_wait;
    	spawnerglobal = (spawner_global)GetComponent(typeof(spawner_global));
    	// Zeroing the shared counter in Awake happens before any Update can add to it.
    	Stuff.total_enemy_spawns = 0;
    }
    
    public void Start()
    {
    	enemy[0] = Stuff.infantry_1;
    	enemy[1] = Stuff.infantry_2;
    	enemy[2] = Stuff.infantry_3;
    	boss = Stuff.boss_prefab;
    	Stuff.boss_spawned = false;
    	
    	can_play_audio = true;
		// Caps the on-screen infantry at six whenever it is seven or more.
		if (Stuff.infantry_onscreen >= 7)
    		Stuff.infantry_onscreen = 6;
    }
    
    public void Update()
    {
        if (enemy_amount < 9 && Stuff.infantry_spawned_count < 9)
        	SpawnEnemy();
    }
    
    public void SpawnEnemy()
    {

    	// Once the total is reached, both waits stretch to 15 seconds; checking time_wait != 15
    	// makes this switch happen only once.
    	if (Stuff.total_enemy_spawns >= Stuff.total_enemies && time_wait != 15)
    	{
    		time_wait = 15;
		    wave_wait_time = 15;
		    time_wait_count = time_wait;
		}
        // && binds tighter than ||, so this passes when below the on-screen limit with spawns
        // still left, or whenever the total has already been reached.
        if (enemy_amount < Stuff.infantry_onscreen && Stuff.total_enemy_spawns < Stuff.total_enemies || Stuff.total_enemy_spawns >= Stuff.total_enemies)
        {
	        if (time_wait_count <= 0 && spawnerglobal.ready && !Stuff.mission_complete)
	        {
	        	System.GC.Collect();
	        	if (Stuff.mission_type != "DEFEND" && !Stuff.radio_busy && can_play_audio && Stuff.approach_type == "none")
	        	{
		        	if (Stuff.aircraft_onscreen == 0 || Stuff.vehicles_onscreen == 0)
		        	{
		        		Stuff.enemy_approaching = true;
			        	Stuff.approach_type = "soldier";
			        	can_play_audio = false;
			        }
	        		
	        	}
		        time_wait_count = time_wait;
		        enemy_select = Random.Range(0, enemy.Length);
		        spawn_point_select = Random.Range(0, spawn_point.Length);
		        if (Stuff.mission_type == "BOSS")
		        {
		        	// The boss appears once the count passes a third of the total: with 30
		        	// enemies, after 11 spawns have been counted. Other BOSS-mission ticks
		        	// instantiate nothing but still count.
		        	if (Stuff.total_enemy_spawns > (Stuff.total_enemies / 3) && !Stuff.boss_spawned)
		        	{
			        	Stuff.boss_spawned = true;
			        	enemy_spawned = (GameObject)Instantiate(boss, spawn_point[spawn_point_select].position, Quaternion.identity);

		        	}
			        
		        }
		        else
		        {
			        enemy_spawned = (GameObject)Instantiate(enemy[enemy_select], spawn_point[spawn_point_select].position, Quaternion.identity);
			        enemy_spawned.transform.Find("gun_aim").renderer.material.SetColor ("_Emission",spawn_color[spawn_point_select]);
			        ((in_shadow)enemy_spawned.GetComponent(typeof(in_shadow))).xt = spawn_color_shadow[spawn_point_select];
		        }
		        enemy_amount ++;
		        Stuff.total_enemy_spawns ++;
		        last_enemy = enemy[enemy_select];
		    }
		    else
		    {
		    	if (Stuff.total_enemy_spawns >= Stuff.total_enemies && !empty)
		    	{
		    		empty = true;
		    		
		    	}
		    	else
			    if (enemy_amount == Stuff.infantry_onscreen)
			    {
			    	time_wait_count = wave_wait_time;
			    	StartCoroutine(RadioAlert());
			    }
			    else
			    {
		    		time_wait_count = Mathf.Max(0, time_wait_count - Time.deltaTime);
		    	}
	    	 }
    	}
    }
    
    public IEnumerator RadioAlert()
    {
    	// With wave_wait_time 4 this is about 2.67 seconds; after the switch to 15 it is 10.
    	yield return new WaitForSeconds(wave_wait_time / 1.50f);
    	can_play_audio = true;
    }
}
