/*
 * Drives an enemy soldier that finds its way to slots in a position list shared by the scene,
 * walks to them, and chooses its next slot or action after it arrives. Init resets state on each
 * spawn and rolls a temperament that limits which movement modes the soldier may draw. Each frame
 * Update does three things: it claims a free slot when none is set, it checks for death and low
 * health, and on arrival it starts a coroutine that later clears position_target_set so that a
 * following frame picks again. The selected flags in the position list are shared by all soldiers
 * using it, so each claim has to be matched by release_old_position.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Brain_Sniper : MonoBehaviour
{
	public aiStates_Sniper current_mode = aiStates_Sniper.Attacking;
	public type current_type = type.Normal;
	public bool random_type = true;
	
	/// <summary>
	/// Holds only the roll made on arriving at cover; it borrows the mode enum as a three-way
	/// choice and is never assigned to current_mode.
	/// </summary>
	private aiStates_Sniper cover_mode;
	public InfantrySpawner_script enemy_spawner;

	public AIPath AI_path;
	public EnemyDamageReceiver Health;
	public bool position_target_set;
	public position_list_script position_list;
	/// <summary>
	/// Index of the held cover slot; it also indexes suppress_selected and cover_suppress, so those
	/// arrays run parallel to cover_positions.
	/// </summary>
	private int random_cover_position;
	private int random_open_position;
	private float normal_speed;
	private float hitpoints_base;

	/// <summary>
	/// Gates the arrival handler in Update so that one arrival starts only one decision; coroutines
	/// set it back to true when their delay ends.
	/// </summary>
	private bool waited_enough = true;
	private float half_health;
	private bool half_health_checked;
	private float quarter_health;
	private bool quarter_health_checked;
	/// <summary>
	/// Delay before GetNewPosition acts, drawn between 3 and 5 seconds per spawn and set to zero
	/// when health first drops below a quarter.
	/// </summary>
	private float wait_time;

	public bool headshot;
	public bool is_dead;

	public float hitpoints_max;
	public float xp_earn;
	public float money_earn;
	public bool cover_position_open = true;

	public bool is_Boss;

	public void OnSpawned(){
		Init ();
	}

	public void Start(){
		Init ();
	}

	public void Awake(){
		// Components are looked up once per object, and normal_speed and hitpoints_base capture
		// the inspector values so the speed multipliers and the health factor in Init apply to
		// these bases and not to values already changed.
		position_list = (position_list_script)GameObject.Find("position_list").GetComponent(typeof(position_list_script));
		AI_path = (AIPath)transform.GetComponent(typeof(AIPath));
		Health = (EnemyDamageReceiver)transform.GetComponent(typeof(EnemyDamageReceiver));
		enemy_spawner = (InfantrySpawner_script)GameObject.Find("_SuperSpawner").GetComponent(typeof(InfantrySpawner_script));
		normal_speed = AI_path.speed;
		hitpoints_base = hitpoints_max;
	}

	public void Init(){
		// Matched by the decrement in despawn_enemy.
		Stuff.infantry_spawned_count ++;
		AI_path.canSearch = true;
		AI_path.canMove = true;
		AI_path.speed = normal_speed;
		collider.enabled = true;
		is_dead = false;
		headshot = false;
		quarter_health_checked = false;
		
		// The health factor is clamped to 0.5..3 before use, so hitpoints_max is at most three
		// times the starting value.
		if(TagMan.infantry_health_factor < 0.5f) TagMan.infantry_health_factor = 0.5f;
		if(TagMan.infantry_health_factor > 3) TagMan.infantry_health_factor = 3;
		
		// This scales the starting value kept at Awake, so a repeated Init gives the same maximum;
		// with a factor of 2, 100 becomes 200.
		hitpoints_max = hitpoints_base * TagMan.infantry_health_factor;
		Health.hitPoints = hitpoints_max;
		
		// Thresholds are taken from the scaled maximum: with 200 hit points, half is 100 and a
		// quarter is 50.
		half_health = Health.hitPoints * 0.5f;
		quarter_health = Health.hitPoints * 0.25f;
		
		wait_time = Random.Range(3f,5f);
		
		// Random.Range with int arguments excludes the upper bound, so this draws enum value 0, 1
		// or 2.
		if(random_type) current_type = (type)Random.Range(0,3);
		
		// Each temperament limits the starting mode: Aggressive draws mode value 0 or 1, Normal 0
		// to 2, and Caustious 1 or 2.
		switch(current_type){
		case type.Aggressive:
			current_mode = (aiStates_Sniper)Random.Range(0,2);
			break;
		case type.Normal:
			current_mode = (aiStates_Sniper)Random.Range(0,3);
			break;
		case type.Caustious:
			current_mode = (aiStates_Sniper)Random.Range(1,3);
			break;		
		}
		
		position_target_set = false;
		
		is_Boss = Stuff.boss_spawned;
		if(is_Boss && Stuff.mission_type == "BOSS"){
			Stuff.boss_approaching = true;
		}
	}

	public void Update(){
		// Runs only while no slot is held, so a soldier picks once and keeps its target until a
		// coroutine clears the flag or a collision replaces the target.
		if(!position_target_set && current_mode != aiStates_Sniper.Dead && !is_dead){	
			switch(current_mode){
			case aiStates_Sniper.Blitzing:
				AI_path.speed = normal_speed*1.7f;
				
				// This loop exits only when a free slot exists, so with none free (or no open slot
				// at all) the soldier waits for one.
				if(System.Array.IndexOf(position_list.open_selected, false, 0, position_list.open_positions.Length) < 0) break;
				while(true){
					random_open_position = Random.Range(0,position_list.open_positions.Length);
					if(!position_list.open_selected[random_open_position]){
							break;
					}
				}
				// Claiming the slot at once keeps other soldiers' loops from choosing it;
				// release_old_position later clears it by the same index.
				position_list.open_selected[random_open_position] = true;
				AI_path.target = position_list.open_positions[random_open_position];			
				position_target_set = true;
				break;
			// Claims an open slot the same way as Blitzing; the two modes differ in
			// GetNewLocation, where Attacking moves at normal speed.
			case aiStates_Sniper.Attacking:	
				AI_path.speed = normal_speed*1.7f;
				
				if(System.Array.IndexOf(position_list.open_selected, false, 0, position_list.open_positions.Length) < 0) break;
				while(true){
					random_open_position = Random.Range(0,position_list.open_positions.Length);
					if(!position_list.open_selected[random_open_position]){
							break;
					}
				}
				position_list.open_selected[random_open_position] = true;
				AI_path.target = position_list.open_positions[random_open_position];			
				position_target_set = true;
				break;
			case aiStates_Sniper.Cover:
				AI_path.speed = normal_speed*1.7f;
					
				cover_position_open = false;
				for(int i = 0; i<position_list.cover_selected.Length; i++){
					if(!position_list.cover_selected[i]) cover_position_open = true;
				}
				
				// With no free cover the mode becomes Blitzing while position_target_set stays
				// false, so the next frame claims an open slot instead.
				if(position_list.cover_positions.Length == 0 || !cover_position_open) current_mode = aiStates_Sniper.Blitzing;
				else if(cover_position_open){	
					while(true){
						random_cover_position = Random.Range(0,position_list.cover_positions.Length);
						if(!position_list.cover_selected[random_cover_position]){
							break;
						}
					}
					position_list.cover_selected[random_cover_position] = true;		
					AI_path.target = position_list.cover_positions[random_cover_position];
					position_target_set = true;
					cover_position_open = false;
				}
				break;
			}	
		}
		
		// A headshot pays an extra half of the rewards here, on top of the full rewards in
		// despawn_enemy: with xp_earn 100 the level gains 50 + 100 = 150. The int casts drop
		// fractions.
		if(headshot && !is_dead){
			is_dead = true;
			// The slot is released before current_mode becomes Dead because release_old_position
			// chooses the array by the current mode.
			release_old_position();
			current_mode = aiStates_Sniper.Dead;
			AI_path.canMove = false;
			collider.enabled = false;

			Stuff.level_headshots ++;
			Stuff.level_kills ++;
			Stuff.level_infantry_kills ++;
			Stuff.level_xp = (int)(Stuff.level_xp + xp_earn*0.5f);
			Stuff.level_money_earned = (int)(Stuff.level_money_earned + money_earn*0.5f);
			
			despawn_enemy();
		}
		else if(Health.hitPoints <= 0 && !headshot && !is_dead){
			is_dead = true;
			release_old_position();
			current_mode = aiStates_Sniper.Dead;
			AI_path.canMove = false;
			collider.enabled = false;
			
			Stuff.level_kills ++;
			Stuff.level_infantry_kills ++;

			despawn_enemy();
		}
		else if(Health.hitPoints < quarter_health && Health.hitPoints > 0 && !quarter_health_checked && !is_dead){
			wait_time = 0;
			StartCoroutine(GetNewPosition());		
			quarter_health_checked = true;
		}
		
		
		if(AI_path.TargetReached && waited_enough && current_mode != aiStates_Sniper.Dead && !is_dead){	
			waited_enough = false;

			if(current_mode == aiStates_Sniper.Cover){
				// The draw is cast to the mode enum: Blitzing waits in place, Attacking moves on,
				// and Cover switches to the paired suppress point.
				cover_mode = (aiStates_Sniper)Random.Range(0,3);
				switch(cover_mode){
				case aiStates_Sniper.Blitzing:
					StartCoroutine(WaitHere());
					break;
				case aiStates_Sniper.Attacking:
					StartCoroutine(GetNewPosition());
					break;
				case aiStates_Sniper.Cover:
					// The suppress point uses the same index as the cover slot being released.
					// Suppressing has no case in the pick switch, so clearing position_target_set
					// starts no new pick, and a later arrival there goes to GetNewPosition.
					current_mode = aiStates_Sniper.Suppressing;
					AI_path.speed = normal_speed*1.5f;
					position_list.cover_selected[random_cover_position] = false;
					position_list.suppress_selected[random_cover_position] = true;
					AI_path.target = position_list.cover_suppress[random_cover_position];
					position_target_set = false;
					StartCoroutine(Suppressing());
					break;
				}
			}
			else StartCoroutine(GetNewPosition());			
		}
	}

	public IEnumerator GetNewPosition(){	
		yield return new WaitForSeconds(wait_time);
		// A soldier killed during the wait stops here, since death has already released its slot.
		if(is_dead) yield break;
		// The release comes before the mode is redrawn because it has to use the mode under which
		// the slot was claimed.
		release_old_position();
		switch(current_type){
		case type.Aggressive:
			current_mode = (aiStates_Sniper)Random.Range(0,2);
			break;
		case type.Normal:
			current_mode = (aiStates_Sniper)Random.Range(0,3);
			break;
		case type.Caustious:
			if(Health.hitPoints < quarter_health && Health.hitPoints > 0) current_mode = aiStates_Sniper.Cover;
			else current_mode = (aiStates_Sniper)Random.Range(1,3);
			break;
		}
		if(current_mode != aiStates_Sniper.Dead){
			// Clearing the flag makes the next Update claim a slot for the new mode, while
			// waited_enough stays false for 3 more seconds so that arrival is not handled again
			// too soon.
			position_target_set = false;
	
			yield return new WaitForSeconds(3f);
			waited_enough = true;
		}
	
	}

	public IEnumerator WaitHere(){
		yield return new WaitForSeconds(2f);
		// Staying in cover lasts 2 seconds here plus wait_time inside GetNewPosition before the
		// soldier moves on.
		StartCoroutine(GetNewPosition());
	}

	public IEnumerator Suppressing(){
		yield return new WaitForSeconds(2f);
		waited_enough = true;
	}

	/// <summary>
	/// Called every physics frame while touching something, so a live soldier keeps retargeting;
	/// these picks do not check or claim the selected flags, and the held slot stays recorded for
	/// its release.
	/// </summary>
	public void OnCollisionStay(Collision collisionInfo){	
		if(current_mode != aiStates_Sniper.Dead) GetNewLocation();
	}

	public void GetNewLocation(){
		switch(current_mode){
		case aiStates_Sniper.Blitzing:
			AI_path.speed = normal_speed*1.7f;
			
			AI_path.target = position_list.open_positions[Random.Range(0,position_list.open_positions.Length)];			
			position_target_set = true;
			
			break;
		case aiStates_Sniper.Attacking:
			AI_path.speed = normal_speed;
			
			AI_path.target = position_list.open_positions[Random.Range(0,position_list.open_positions.Length)];
			position_target_set = true;
			
			break;
		case aiStates_Sniper.Cover:
			AI_path.speed = normal_speed*1.7f;
			
			AI_path.target = position_list.cover_positions[Random.Range(0,position_list.cover_positions.Length)];
			position_target_set = true;
			
			break;
		case aiStates_Sniper.Dead:
			position_target_set = true;
			break;
		}
	}

	public void despawn_enemy(){
		// Lowers the spawner's count of living enemies; the object is destroyed two seconds later,
		// so the body stays in the scene until then.
		enemy_spawner.enemy_amount -= 1;

		Stuff.level_xp = (int)(Stuff.level_xp + xp_earn);
		Stuff.level_money_earned = (int)(Stuff.level_money_earned + money_earn);
		
		// A boss kill is counted in any mission, but it completes the mission and resets the boss
		// mission count only in a BOSS mission.
		if(is_Boss && Stuff.mission_type == "BOSS"){
			Stuff.mission_complete = true;
			Stuff.level_boss_kills ++;
			Stuff.boss_mission_count = 0;
		}
		
		if(is_Boss && Stuff.mission_type != "BOSS"){
			Stuff.level_boss_kills ++;
		}
		
		Stuff.infantry_spawned_count --;
		Destroy(this.gameObject,2);
	}

	public void release_old_position(){
		switch(current_mode){
		case aiStates_Sniper.Blitzing:
			position_list.open_selected[random_open_position] = false;
			break;
		case aiStates_Sniper.Attacking:	
			position_list.open_selected[random_open_position] = false;
			break;
		case aiStates_Sniper.Cover:
			position_list.cover_selected[random_cover_position] = false;
			break;
		case aiStates_Sniper.Suppressing:
			position_list.suppress_selected[random_cover_position] = false;
			break;
		}
	}

	public void Airstrike(){
		// Halves health while it is above half the spawn maximum and otherwise kills: with a
		// maximum of 200, 150 becomes 75 but 80 becomes 0. Update's hit point check then handles
		// the death.
		if(Health.hitPoints > half_health) Health.hitPoints = Health.hitPoints*0.5f;
		else Health.hitPoints = 0;
	}
}
