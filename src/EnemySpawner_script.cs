/*
 * Spawns enemies at timed intervals from a set of prefabs and spawn points. Each spawner holds at
 * most enemy_amount_max of its own, while the level-wide totals live in Stuff. Update waits for
 * the ready flag, which WaitForMission raises two seconds after the first frame. After that it
 * spawns whenever the countdown has run out.
 */
using System.Collections;
using UnityEngine;

public class EnemySpawner_script : MonoBehaviour
{
    public int rowNumber;
    public level_INIT level_init;
    public GameObject[] enemy = new GameObject[3];
    public Transform[] spawn_point = new Transform[3];
    public GameObject last_enemy;
    private GameObject enemy_spawned;
    public Color32[] spawn_color = { new Color32(0, 0, 0, 1), new Color32(0, 0, 0, 1), new Color32(0, 0, 0, 1) };
    public bool[] spawn_color_shadow = new bool[3];
    public int enemy_amount_max = 4;
    public int enemy_amount;
    private int enemy_select;
    private int spawn_point_select;
    public float time_wait = 5.0f;
    public float time_wait_count;
    public bool ready;
    public bool empty;
    
    public void Awake()
    {
    	// Random.Range with int arguments excludes the upper bound, so with three entries this
    	// yields 0, 1 or 2.
    	enemy_select = Random.Range(0, enemy.Length);
    	spawn_point_select = Random.Range(0, spawn_point.Length);
    	time_wait_count = time_wait;
    	level_init = (level_INIT)GameObject.Find("INIT").GetComponent(typeof(level_INIT));
    	ready = false;
    }
    public void Update()
    {
    	// Each coroutine started before ready is set waits two seconds; once ready is set, later
    	// ones end at once.
    	StartCoroutine(WaitForMission());
        if (enemy_amount < enemy_amount_max && time_wait_count <= 0 && Stuff.total_enemy_spawns < Stuff.total_enemies && ready && !Stuff.mission_complete)
        {
        	System.GC.Collect();
            time_wait_count = time_wait;
            enemy_select = Random.Range(0, enemy.Length);
            spawn_point_select = Random.Range(0, spawn_point.Length);
            // The colour and shadow flag are picked by spawn point index, so spawn_color and
            // spawn_color_shadow need at least as many entries as spawn_point.
            enemy_spawned = (GameObject)Instantiate(enemy[enemy_select], spawn_point[spawn_point_select].position, Quaternion.identity);
            enemy_spawned.transform.Find("gun_aim").renderer.material.SetColor ("_Emission",spawn_color[spawn_point_select]); 
            ((in_shadow)enemy_spawned.GetComponent(typeof(in_shadow))).xt = spawn_color_shadow[spawn_point_select];
            last_enemy = enemy[enemy_select];
            enemy_amount ++;
            Stuff.total_enemy_spawns ++;
        }
        else
        {
        	if (Stuff.total_enemy_spawns >= Stuff.total_enemies && !empty)
        		empty = true;
    		// The countdown only runs in this branch and is clamped at zero, so with time_wait 5 a
    		// spawner spawns at most once every 5 seconds.
    		time_wait_count = Mathf.Max(0, time_wait_count - Time.deltaTime);
    	}
	}
	public IEnumerator WaitForMission()
	{
		if (!ready)
		{
			yield return new WaitForSeconds (2.0f);
			ready = true;
		}
	}
}
