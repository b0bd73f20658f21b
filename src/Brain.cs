/*
 * Runs one infantry soldier, which claims a spot in the shared position_list, walks to it with
 * AIPath, and rolls a new behaviour on arrival. Init runs on pool spawn and on Start. It resets
 * movement, scales hit points by a clamped global factor, and picks a temperament and a starting
 * mode. Update claims a free open slot for Blitzing or Attacking, or a free cover slot for Cover,
 * whenever no target is set. After arrival, GetNewPosition frees that slot, rerolls the mode and
 * clears position_target_set, so Update claims again. The selected arrays are shared by every
 * soldier. release_old_position frees a slot according to current_mode, so it must run before the
 * mode changes. Death is detected in Update; it frees the slot, adds to the level stats and calls
 * despawn_enemy.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Brain : MonoBehaviour 
{
	public aiStates current_mode = aiStates.Attacking;
	public type current_type = type.Normal;
	public bool random_type = true;
	/// <summary>
	/// Holds the three-way roll made on reaching cover, kept apart from current_mode.
	/// </summary>
	aiStates cover_mode;
	
	public InfantrySpawner_script enemy_spawner;
	public AIPath AI_path;
	public EnemyDamageReceiver Health;
	
	public bool position_target_set;
	
	public position_list_script position_list;
	
	/// <summary>
	/// Index of the claimed cover slot, reused for the matching suppress slot.
	/// </summary>
	int random_cover_position;
	int random_open_position;
	
	float normal_speed;
	float hitpoints_base;
	
	/// <summary>
	/// Lets the arrival handling in Update run once per arrival; cleared on arrival, and set again
	/// by GetNewPosition or Suppressing.
	/// </summary>
	bool waited_enough = true;
	
	float half_health;
	bool half_health_checked;
	float quarter_health;
	bool quarter_health_checked;
	
	float wait_time;
	
	public bool headshot;
	public bool is_dead;
	
	public float hitpoints_max;
	
	public float xp_earn;
	public float money_earn;
	
	public bool cover_position_open =  true;
	
	public bool is_Boss;
	
	//used for pooling
	public void OnSpawned()
	{ 
		Init();
	}
	
	public void Start()
	{ 
		Init();
	}
	
	public void Awake()
	{
		position_list = GameObject.Find("position_list").GetComponent(typeof(position_list_script)) as position_list_script;
		AI_path = transform.GetComponent(typeof(AIPath)) as AIPath;
		Health = transform.GetComponent(typeof(EnemyDamageReceiver)) as EnemyDamageReceiver;
		enemy_spawner = GameObject.Find("_SuperSpawner").GetComponent(typeof(InfantrySpawner_script)) as InfantrySpawner_script;
		normal_speed = AI_path.speed;
		// Captured once, so each respawn scales from the inspector value and does not compound:
		// with base 100 and factor 1.5, every life gets 150, not 150 and then 225.
		hitpoints_base = hitpoints_max;
	}

	public void Init()
	{
		// Matched by the decrement in despawn_enemy.
		Stuff.infantry_spawned_count++;
		AI_path.canSearch = true;
		AI_path.canMove = true;
		AI_path.speed = normal_speed;
		collider.enabled = true;
		is_dead = false;
		headshot = false;
		quarter_health_checked = false;
		
		// Clamps the shared factor in place to 0.5..3, so a factor of 4 is written back as 3.
		if(TagMan.infantry_health_factor < 0.5f)
			TagMan.infantry_health_factor = 0.5f;
		if (TagMan.infantry_health_factor > 3)
			TagMan.infantry_health_factor = 3;
		
		hitpoints_max = hitpoints_base * TagMan.infantry_health_factor;
		
		Health.hitPoints = hitpoints_max;
			
		// Thresholds come from the scaled maximum, so with 150 hit points they are 75 and 37.5.
		half_health = Health.hitPoints * 0.5f;
		quarter_health = Health.hitPoints * 0.25f;
		
		
		wait_time = Random.Range(1.0f, 3.0f);
		if(random_type == true)
			current_type = (type)Random.Range(0, 3);
		switch (current_type)
		{
			case type.Aggressive: current_mode = (aiStates)Random.Range(0, 2); break;
			case type.Normal: current_mode = (aiStates)Random.Range(0, 3); break;
			case type.Caustious: current_mode = (aiStates)Random.Range(1, 3); break;
		}
		position_target_set = false;
		
		is_Boss = Stuff.boss_spawned;

		if(is_Boss == true && Stuff.mission_type == "BOSS")
			Stuff.boss_approaching = true;
	}
	
	public void Update()
	{
		//make sure target is set
		if(position_target_set == false && current_mode != aiStates.Dead && is_dead == false)
		{
			switch (current_mode)
			{
				case aiStates.Blitzing:
				{
					AI_path.speed = normal_speed * 1.7f;
					// With no open slot free the soldier waits for one, as the draw below would never end.
					if(System.Array.IndexOf(position_list.open_selected, false, 0, position_list.open_positions.Length) < 0)
						break;
					do
					{
						random_open_position = Random.Range(0,position_list.open_positions.Length);
					}while (position_list.open_selected[random_open_position] == true);
					
					position_list.open_selected[random_open_position] = true;
					AI_path.target = position_list.open_positions[random_open_position];
					position_target_set = true;	
				}
				break;
				
				case aiStates.Attacking:
				{	
					AI_path.speed = normal_speed;
					if(System.Array.IndexOf(position_list.open_selected, false, 0, position_list.open_positions.Length) < 0)
						break;
					do
					{
						random_open_position = Random.Range(0,position_list.open_positions.Length);
					}while (position_list.open_selected[random_open_position] == true);
					
					position_list.open_selected[random_open_position] = true;
					AI_path.target = position_list.open_positions[random_open_position];
					position_target_set = true;	
				}
				break;
				
				case aiStates.Cover:
				{	
					AI_path.speed = normal_speed * 1.7f;
					
					// Any one false flag in cover_selected means a cover slot is still free.
					cover_position_open = false;
					for(int i= 0; i < position_list.cover_selected.Length; i++)
						if(position_list.cover_selected[i] == false)
							cover_position_open = true;
					
					//if there are no cover positions, blitz instead
					if(position_list.cover_positions.Length == 0 ||cover_position_open == false)
						current_mode = aiStates.Blitzing;
					else if(cover_position_open == true)
					{
						do
						{
							random_cover_position = Random.Range(0, position_list.cover_positions.Length);
						} while (position_list.cover_selected[random_cover_position] == true);
						
						//set selected as true
						position_list.cover_selected[random_cover_position] = true;
						AI_path.target = position_list.cover_positions[random_cover_position];
						position_target_set = true;	
						cover_position_open = false;
					}
				}
				break;
			}
		}
			
		// A headshot pays half xp and money here plus the full amount in despawn_enemy, so with
		// xp_earn 20 it gives 10 + 20 = 30.
		if(headshot == true && is_dead == false)
		{
			is_dead = true;
			// The release must come before the mode becomes Dead, because release_old_position has
			// no Dead case.
			release_old_position();
			current_mode = aiStates.Dead;
			AI_path.canMove = false;
			collider.enabled = false;
			Stuff.level_headshots++;
			Stuff.level_kills++;
			Stuff.level_infantry_kills++;
			Stuff.level_xp = (int)(Stuff.level_xp + (xp_earn * 0.5f));
			Stuff.level_money_earned = (int)(Stuff.level_money_earned + (money_earn * 0.5f));
			despawn_enemy();
		}
		else if(Health.hitPoints <= 0 && headshot == false && is_dead == false)
		{
			is_dead = true;
			release_old_position();
			current_mode = aiStates.Dead;
			AI_path.canMove = false;
			collider.enabled = false;
			Stuff.level_kills++;
			Stuff.level_infantry_kills++;
			despawn_enemy();
		}
		else if(Health.hitPoints < quarter_health && Health.hitPoints > 0 && quarter_health_checked == false && is_dead == false)
		{
			wait_time = 0;
			StartCoroutine(GetNewPosition());
			quarter_health_checked = true;
		}
		
		if(AI_path.TargetReached == true && waited_enough == true && current_mode != aiStates.Dead && is_dead == false)
		{
			waited_enough = false;
			if (current_mode == aiStates.Cover)
			{
				cover_mode = (aiStates)Random.Range(0,3);
				switch (cover_mode)
				{
					case aiStates.Blitzing:
						StartCoroutine(WaitHere());//dont move in cover
						break;
					case aiStates.Attacking:
						StartCoroutine(GetNewPosition());//cover complete
						break;
					case aiStates.Cover:
						{//suppressing
							current_mode = aiStates.Suppressing;
							AI_path.speed = normal_speed * 1.5f;
							// Moves the claim from the cover slot to the suppress slot at the same
							// index, since cover_suppress is paired with cover_positions by index.
							// Update's switch has no Suppressing case, so clearing
							// position_target_set keeps this target. The next arrival takes the
							// else branch, and GetNewPosition frees the suppress slot.
							position_list.cover_selected[random_cover_position] = false;
							position_list.suppress_selected[random_cover_position] = true;
							AI_path.target = position_list.cover_suppress[random_cover_position];
							position_target_set = false;
							StartCoroutine(Suppressing());
						}
						break;
				}
			}
			else
				StartCoroutine(GetNewPosition());
		}
	}
	
	public IEnumerator GetNewPosition()
	{
		yield return new WaitForSeconds(wait_time);
		// The soldier may have died during the wait, and its slot was already freed then.
		if(is_dead) yield break;
		release_old_position();

		switch (current_type)
		{
			case type.Aggressive: current_mode = (aiStates)Random.Range(0, 2); break;
			case type.Normal: current_mode = (aiStates)Random.Range(0, 3); break;
			case type.Caustious: 
				{
					// A Caustious soldier below a quarter of its health always heads for cover.
					if(Health.hitPoints < quarter_health && Health.hitPoints > 0)
						current_mode = aiStates.Cover;
					else
						current_mode = (aiStates)Random.Range(1, 3);
				} break;
		}
		if (current_mode != aiStates.Dead)
		{
			position_target_set = false;
			// Keeps the arrival handling blocked for 3 s after re-targeting.
			yield return new WaitForSeconds(3);
			waited_enough = true;
		}
	}
	
	public IEnumerator WaitHere()
	{
		yield return new WaitForSeconds(2);
		StartCoroutine(GetNewPosition());
	}
	
	public IEnumerator Suppressing()
	{
		yield return new WaitForSeconds(2);
		waited_enough = true;
	}
	
	/// <summary>
	/// Fires every physics step while touching something, so the soldier keeps re-targeting until
	/// the contact ends.
	/// </summary>
	public void OnCollisionStay(Collision collisionInfo)
	{
		if(current_mode != aiStates.Dead)
			GetNewLocation();
	}

	public void GetNewLocation ()
	{
		// These picks skip the taken flags and claim nothing, so they can land on a slot another
		// soldier holds; the slot this soldier holds stays recorded, so its release frees that one.
		switch (current_mode)
		{
			case aiStates.Blitzing:
			{
				AI_path.speed = normal_speed * 1.7f;
				AI_path.target = position_list.open_positions[Random.Range(0,position_list.open_positions.Length)];
				position_target_set = true;	
			}
			break;
			
			case aiStates.Attacking:
			{	
				AI_path.speed = normal_speed;
				AI_path.target = position_list.open_positions[Random.Range(0,position_list.open_positions.Length)];
				position_target_set = true;	
			}
			break;
			
			case aiStates.Cover:
			{	
				AI_path.speed = normal_speed * 1.7f;
				AI_path.target = position_list.cover_positions[Random.Range(0,position_list.cover_positions.Length)];
				position_target_set = true;	
			}
			break;
			
			case aiStates.Dead:
			{
				position_target_set = true;
			}
			break;
		}
	}

	public void despawn_enemy ()
	{
		// Frees a place in the infantry spawner's alive count.
		enemy_spawner.enemy_amount --;
		Stuff.level_xp = (int)(Stuff.level_xp + xp_earn);
		Stuff.level_money_earned = (int)(Stuff.level_money_earned + money_earn);
		//if boss, end level
		if(is_Boss == true && Stuff.mission_type == "BOSS")
		{
			Stuff.mission_complete = true;
			Stuff.level_boss_kills++;
			Stuff.boss_mission_count = 0;
		}
		else if(is_Boss == true && Stuff.mission_type != "BOSS")
		{
			Stuff.level_boss_kills++;
		}
		
		Stuff.infantry_spawned_count--;
		// The object is removed 2 s after death.
		Destroy(gameObject, 2);
	}
	
	public void release_old_position()
	{
		switch (current_mode)
		{
			case aiStates.Blitzing:
			{
				position_list.open_selected[random_open_position] = false;
			}
			break;
			
			case aiStates.Attacking:
			{	
				position_list.open_selected[random_open_position] = false;
			}
			break;
			
			case aiStates.Cover:
			{	
				position_list.cover_selected[random_cover_position] = false;
			}
			break;
			
			case aiStates.Suppressing:
			{
				position_list.suppress_selected[random_cover_position] = false;
			}
			break;
		}
		
	}

	public void Airstrike()
	{
		// With 100 maximum hit points, half_health is 50, so 80 becomes 40 but 40 becomes 0; the
		// death is then handled in the next Update.
		if(Health.hitPoints > half_health)
			Health.hitPoints = Health.hitPoints * 0.5f;
		else
			Health.hitPoints = 0;
	}
}
