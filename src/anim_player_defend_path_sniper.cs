/*
 * Animates a path-following sniper enemy's sprite from its damage state and the direction string
 * in defend_enemy_direction. Update checks in order for hurt, death, headshot and then locomotion,
 * and it skips Run while the hurt clip plays. Run animates only while body and head hit points are
 * both positive. It uses run_R and run_L for side runs, with transition clips for turns to and
 * from the forward run.
 */
using UnityEngine;

public class anim_player_Defend_PATH_sniper : MonoBehaviour {

	public exSpriteAnimation 			ex_SpriteAnimation;		
	public EnemyDamageReceiver 		enemy_damage;
	public EnemyHeadDamageReceiver_Sniper_PATH	head_damage;
	public Rigidbody 						controller;
	public defend_enemy_control		brain_script;
	public bool 							is_playing;
	public bool 							top_speed_reached;
	public bool								dead;
	public bool								was_walking;
	public bool								stopped = true;
	public bool								R45_to_stop;
	public float							current_health;
	public bool								acting_hurt;
	public bool								is_crouching;
	public defend_enemy_direction	enemy_direction;
	/// <summary>
	/// Set when a side-to-forward transition starts. Nothing in this class sets it back to false,
	/// so after the first transition any later front direction goes straight to run_forward.
	/// </summary>
	public bool								transition_played;
	
	public void Start () 
	{
		controller = transform.parent.GetComponent(typeof(Rigidbody)) as Rigidbody;
		brain_script = transform.parent.GetComponent(typeof(defend_enemy_control)) as defend_enemy_control;
		
		ex_SpriteAnimation = gameObject.GetComponent(typeof(exSpriteAnimation)) as exSpriteAnimation;
		enemy_damage = transform.parent.GetComponent(typeof(EnemyDamageReceiver)) as EnemyDamageReceiver;	
		// Head hit points come from the sniper-path receiver on this object, and Run requires them
		// to be positive.
		head_damage = gameObject.GetComponent(typeof(EnemyHeadDamageReceiver_Sniper_PATH)) as EnemyHeadDamageReceiver_Sniper_PATH;
		
		current_health = enemy_damage.hitPoints;
		
		enemy_direction = transform.parent.GetComponent(typeof(defend_enemy_direction)) as defend_enemy_direction;
	}
	
	public void Update ()
	{		
		//dead or hurt	
		if(		enemy_damage.hitPoints < current_health 
			&&	enemy_damage.hitPoints > 0 
			&& 	!ex_SpriteAnimation.IsPlaying("hurt") 
			&&	!acting_hurt 
			) 
		{
			
			// Hurt plays once per health drop. For example, if health falls from 50 to 30, this
			// branch starts hurt. After the clip, the next branch sets current_health to 30, and
			// then locomotion resumes. No voice line plays here.
			ex_SpriteAnimation.Play("hurt");
			
			acting_hurt = true;
		}
		else if(		enemy_damage.hitPoints < current_health 
					&&	enemy_damage.hitPoints > 0 
					&& 	!ex_SpriteAnimation.IsPlaying("hurt") 
					&&	acting_hurt
			) 
		{						
			// The drop is acknowledged only after the hurt clip ends, so further damage during the
			// clip is absorbed into this update.
			current_health = enemy_damage.hitPoints;
			
			acting_hurt = false;
		}		
		//dead or headshot
		else if( 		enemy_damage.hitPoints <= 0 
			&&	!brain_script.headshot 
			&&	!ex_SpriteAnimation.IsPlaying("die")
			&&	!ex_SpriteAnimation.IsPlaying( "headshot" )
			)
		{
			// The IsPlaying guards keep the death clip from restarting every frame while it runs.
			dead = true;
			
			ex_SpriteAnimation.Play("die");			
		}
		else if(	brain_script.headshot 
			&&	!ex_SpriteAnimation.IsPlaying("die")
			&&	!ex_SpriteAnimation.IsPlaying( "headshot" )
			)
		{
			dead = true;
			
			ex_SpriteAnimation.Play("headshot");			
		}		
		else if( !ex_SpriteAnimation.IsPlaying("hurt") )
		{			
			// Reached only when no hurt clip is playing, so locomotion waits for the hurt clip to
			// finish.
			Run();	
		}	
	}// -------------------------------------------------------------------
	
	public void Run()
	{
		if( enemy_damage.hitPoints > 0 && head_damage.hitPoints > 0 )
		{
			if( enemy_direction.direction == "right" )
			{	
				if( ex_SpriteAnimation.IsPlaying("run_forward") ) 
				{
					ex_SpriteAnimation.Play("run_forward_to_R");
				}
				else if( !ex_SpriteAnimation.IsPlaying("run_45R_to_forward") && !ex_SpriteAnimation.IsPlaying("run_forward_to_R") && !ex_SpriteAnimation.IsPlaying("run_R") )
				{
					// Side runs use run_R and run_L, while turns back to front still use the
					// 45-degree transition clips.
					ex_SpriteAnimation.Play("run_R");				
				}

			}
			else if( enemy_direction.direction == "left" )
			{
				if( ex_SpriteAnimation.IsPlaying("run_forward") ) 
				{
					ex_SpriteAnimation.Play("run_forward_to_L");
				}
				else if( !ex_SpriteAnimation.IsPlaying("run_45L_to_forward") && !ex_SpriteAnimation.IsPlaying("run_forward_to_L") && !ex_SpriteAnimation.IsPlaying("run_L") )
				{
					ex_SpriteAnimation.Play("run_L");		
				}							
			}
			else if( enemy_direction.direction == "front" )
			{
				// A side run plays its transition to forward once, and run_forward follows after
				// the transition ends. Both halves run in the same frame.
				if( ex_SpriteAnimation.IsPlaying("run_R") && !transition_played )
				{
					ex_SpriteAnimation.Play("run_45R_to_forward");
					
					transition_played = true;
				}
				else if( transition_played && !ex_SpriteAnimation.IsPlaying("run_45R_to_forward") && !ex_SpriteAnimation.IsPlaying("run_45L_to_forward") && !ex_SpriteAnimation.IsPlaying("run_forward") ) 
				{
					ex_SpriteAnimation.Play("run_forward");				
				}
				
				if( ex_SpriteAnimation.IsPlaying("run_L") && !transition_played )
				{
					ex_SpriteAnimation.Play("run_45L_to_forward");
					
					transition_played = true;
				}
				else if( transition_played && !ex_SpriteAnimation.IsPlaying("run_45L_to_forward") && !ex_SpriteAnimation.IsPlaying("run_45R_to_forward") && !ex_SpriteAnimation.IsPlaying("run_forward") ) 
				{
					ex_SpriteAnimation.Play("run_forward");				
				}					
			}
			else if( enemy_direction.direction == string.Empty && !ex_SpriteAnimation.IsPlaying("run_forward") )
			{
				// An empty direction starts run_forward directly, with no transition.
				ex_SpriteAnimation.Play("run_forward");				
			}
		}
	}
}
