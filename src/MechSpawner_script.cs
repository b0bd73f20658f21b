/// <summary>
/// Spawns mech enemies along up to three paths. Start fills the path names by location, takes the
/// mech prefabs from Stuff, and sets a per-mission cap. Update spawns one mech when the on-screen
/// count, the wait timer, the global and per-mission totals, spawner_global's ready flag and the
/// mission state all allow it; otherwise it counts the timer down. Each spawn marks its path
/// occupied and passes the path name and index to the mech's mech_control and mech_lookat children.
/// RadioAlert later lets the approach alert be raised again.
/// </summary>
[System.Serializable]
public class MechSpawner_script : UnityEngine.MonoBehaviour
{
	public UnityEngine.GameObject[] enemy;
	public UnityEngine.GameObject last_enemy;
	private UnityEngine.GameObject enemy_spawned;
	private int path_select;
	public string[] path_name;
	public bool[] path_occupied;
	public UnityEngine.Transform[] spawn_point;
	public int enemy_amount;
	private int enemy_select;
	public float time_wait_count;
	public spawner_global spawnerglobal;
	public bool empty;
	public int mech_spawn;
	public int mech_spawn_max;
	public bool can_play_audio;
	
	public MechSpawner_script()
	{
		// Three slots by default; path_select indexes these arrays, so Stuff.mechpath_count must
		// not exceed their length.
		enemy = new UnityEngine.GameObject[3];
		path_name = new string[3];
		path_occupied = new bool[3];
		spawn_point = new UnityEngine.Transform[3];
		can_play_audio = true;
	}
	
	public void Awake()
	{
		spawnerglobal = (spawner_global)GetComponent( typeof(spawner_global) );
		time_wait_count = Stuff.mech_wait_time;
	}
	
	public void Start()
	{
		if (Stuff.location == "TEST")
		{
			path_name[0] = "ruined_city_path_mech_1";
			path_name[1] = "ruined_city_path_mech_2";
			path_name[2] = "ruined_city_path_mech_3";
		}
		else
		{
			path_name[0] = "path_mech_1";
			path_name[1] = "path_mech_2";
			path_name[2] = "path_mech_3";
		}
		enemy[0] = Stuff.mech_1;
		enemy[1] = Stuff.mech_2;
		enemy[2] = Stuff.mech_3;
		// A MECH clear mission caps spawns at the number of targets to clear; any other mission
		// caps them at 100.
		if (Stuff.clear_type == "MECH")
		{
			mech_spawn_max = Stuff.clear_total;
		}
		else
		{
			mech_spawn_max = 100;
		}
		mech_spawn = 0;
	}
	
	public void Update()
	{
		if (enemy_amount < Stuff.mechs_onscreen && !(time_wait_count > 0) && Stuff.total_enemy_spawns < Stuff.total_enemies && spawnerglobal.ready && !Stuff.mission_complete && mech_spawn < mech_spawn_max)
		{
			System.GC.Collect();
			if (!Stuff.radio_busy && can_play_audio)
			{
				Stuff.enemy_approaching = true;
				Stuff.approach_type = "mech";
				can_play_audio = false;
			}
			time_wait_count = Stuff.mech_wait_time;
			enemy_select = UnityEngine.Random.Range(0, enemy.Length);
			// Retries random indices in 0 to mechpath_count-1 until one is not marked occupied, so
			// the loop only ends when at least one of those paths is free.
			while (true)
			{
				path_select = UnityEngine.Random.Range(0, Stuff.mechpath_count);
				if (!path_occupied[path_select])
				{
					break;
				}
			}
			enemy_spawned = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(enemy[enemy_select], spawn_point[path_select].position, UnityEngine.Quaternion.identity);
			((mech_control)enemy_spawned.transform.Find("mech_setup").GetComponent( typeof(mech_control) )).path_name = path_name[path_select];
			((mech_control)enemy_spawned.transform.Find("mech_setup").GetComponent( typeof(mech_control) )).path_ID = path_select;
			((mech_lookat)enemy_spawned.transform.Find("mech_lookat_body").GetComponent( typeof(mech_lookat) )).path_name = path_name[path_select];
			((mech_lookat)enemy_spawned.transform.Find("mech_lookat_body").GetComponent( typeof(mech_lookat) )).path_ID = path_select;
			path_occupied[path_select] = true;
			last_enemy = enemy[enemy_select];
			enemy_amount++;
			Stuff.total_enemy_spawns++;
			mech_spawn++;
		}
		else
		{
			if (Stuff.total_enemy_spawns >= Stuff.total_enemies && !empty)
			{
				empty = true;
			}
			else
			{
				// While the screen is full, the timer is held at the full wait and a new
				// RadioAlert coroutine starts on each such frame.
				if (enemy_amount == Stuff.mechs_onscreen)
				{
					time_wait_count = Stuff.mech_wait_time;
					StartCoroutine(RadioAlert());
				}
				else
				{
					time_wait_count = UnityEngine.Mathf.Max(0, time_wait_count-UnityEngine.Time.deltaTime);
				}
			}
		}
	}
	
	public System.Collections.IEnumerator RadioAlert()
	{
		// With a mech_wait_time of 6 s, can_play_audio is set again after 4 s.
		yield return new UnityEngine.WaitForSeconds((Stuff.mech_wait_time/1.5f));
		can_play_audio = true;
	}
}
