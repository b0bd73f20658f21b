/*
 * Shows the enemy's points as a bar and a label, hides the bar at zero points, and sets the global
 * mission failed or complete flags.
 */
using UnityEngine;

[System.Serializable]
public class Defend_enemy_points : MonoBehaviour {
	public float factor;
	public UILabel label;
	public UISlicedSprite sprite_script;
	public bool visible = false;
	public DefendSpawner_script defend_spawner;
	
	public void Start () {
		defend_spawner = (DefendSpawner_script)GameObject.Find("_SuperSpawner").GetComponent(typeof(DefendSpawner_script));
		sprite_script = (UISlicedSprite)transform.GetComponent(typeof(UISlicedSprite));
		sprite_script.enabled = false;
		// The bar is 300 units wide at the win threshold: 200 points give 1.5, 1000 give 0.3.
		factor = 300f/Stuff.enemy_win_points;
	}
	
	public void Update () {
		
		if(Stuff.current_enemy_points <= 0 && visible){
			sprite_script.enabled = false;
			visible = false;
		}
		else if(Stuff.current_enemy_points > 0 && !visible){
			sprite_script.enabled = true;
			visible = true;
		}
		
		// Points are clamped to the threshold, so the bar stops at full width, and reaching the
		// threshold fails the mission.
		if(Stuff.current_enemy_points > Stuff.enemy_win_points) Stuff.current_enemy_points = Stuff.enemy_win_points;
		if(Stuff.current_enemy_points >= Stuff.enemy_win_points && !Stuff.mission_failed) Stuff.mission_failed = true;
		
		// With a 200-point threshold, 100 points give a width of 150.
		float bar_width = Stuff.current_enemy_points*factor;
		Vector3 bar_scale = transform.localScale;
		bar_scale.x = bar_width;
		transform.localScale = bar_scale;
		
		
		// Shows whole points, such as 120/200.
		label.text = "" + (int)Stuff.current_enemy_points + "/" + Stuff.enemy_win_points;
		
		
		// Completion needs a mission not yet failed and either the last-enemy flag or kills
		// reaching every spawn: 5 per wave over 3 waves needs 15.
		if(Stuff.defend_last_enemy && Stuff.current_enemy_points < Stuff.enemy_win_points && !Stuff.mission_failed) Stuff.mission_complete = true;
		if(Stuff.defend_kills >= Stuff.defend_wave_enemy_amount * Stuff.defend_max_waves && !Stuff.mission_failed)Stuff.mission_complete = true;
	}

}
