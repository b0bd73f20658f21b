/*
 * Spawns tutorial infantry one at a time at a single point, gated by the shared Stuff counters and
 * Tutorial_Control.infantry_go. Each frame Update either spawns, marks the spawner empty, holds
 * the timer at the wave pause, or counts it down, and RadioAlert later re-enables the approach
 * call.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Tutorial_InfantrySpawner : MonoBehaviour
{
	public GameObject[] enemy = new GameObject[3];
	public Transform spawn_point;
	public GameObject last_enemy;
	private GameObject enemy_spawned;
	public Color32 spawn_color = new Color32 (128, 128, 128, 1);
	public bool spawn_color_shadow;
	public int enemy_amount;
	private int enemy_select;
	public float time_wait = 4;
	public float time_wait_count;
	public Tutorial_Control control;
	public bool empty;
	public float wave_wait_time = 4;
	public bool can_play_audio = true;
	
	
	public virtual void Awake ()
	{
		enemy_select = Random.Range (0, enemy.Length);
		time_wait_count = time_wait;
		// Tutorial_Control must sit on the same GameObject, because Update reads
		// control.infantry_go every frame.
		control = GetComponent (typeof(Tutorial_Control))as Tutorial_Control;
	}

	
	public virtual void Start ()
	{
		can_play_audio = true;
	}

	
	public virtual void Update ()
	{
		if (enemy_amount < Stuff.infantry_onscreen && !(time_wait_count > 0) && Stuff.total_enemy_spawns < Stuff.total_enemies && control.infantry_go && !Stuff.mission_complete) {
			System.GC.Collect ();
			// The approach call is raised only when no other approach is claimed (approach_type
			// "none") and this spawner has not called since its last RadioAlert.
			if (Stuff.mission_type != "DEFEND" && !Stuff.radio_busy && (can_play_audio) && Stuff.approach_type == "none") {
				if (Stuff.aircraft_onscreen == 0 || Stuff.vehicles_onscreen == 0) {
					Stuff.enemy_approaching = true;
					Stuff.approach_type = "soldier";
					can_play_audio = false;
				}
			}
			time_wait_count = time_wait;
			enemy_select = Random.Range (0, enemy.Length);
			enemy_spawned = Object.Instantiate (enemy [enemy_select], spawn_point.position, Quaternion.identity)as GameObject;
			// Tints the soldier's gun_aim child with spawn_color through the emission property.
			enemy_spawned.transform.Find ("gun_aim").renderer.material.SetColor ("_Emission", spawn_color);
			(enemy_spawned.GetComponent(typeof(in_shadow)) as in_shadow).xt = spawn_color_shadow;
			last_enemy = enemy [enemy_select];
			enemy_amount++;
			Stuff.total_enemy_spawns++;
		} else if (Stuff.total_enemy_spawns >= Stuff.total_enemies && !empty) {
			empty = true;
		} else if (enemy_amount == Stuff.infantry_onscreen) {
			time_wait_count = wave_wait_time;
			StartCoroutine (RadioAlert ());
		} else {
			time_wait_count = Mathf.Max (0, time_wait_count - Time.deltaTime);
		}
	}
	
	public virtual IEnumerator RadioAlert ()
	{
		// With the default wave_wait_time of 4, this waits about 2.67 seconds.
		yield return new WaitForSeconds (wave_wait_time / 1.5f);
		can_play_audio = true;
	}
}
