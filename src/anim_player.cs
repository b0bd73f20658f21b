/*
 * Drives an enemy's sprite animations and voice lines each frame from components on its parent
 * object: the damage receiver, the AI mode in brain_script and the CharacterController velocity.
 * Each frame Update picks one branch in priority order: hurt, then death or headshot, then
 * locomotion. Locomotion therefore never starts while the hurt clip plays. The locomotion branch
 * calls Run for the running modes, then checks for stop transitions and the idle clip. These steps
 * coordinate through shared flags such as top_speed_reached, playing_slowdown, was_walking and
 * stopped. Pause handling for the gun runs after all of this on every frame.
 */
using UnityEngine;

public class anim_player : MonoBehaviour {

	public exSpriteAnimation 		ex_SpriteAnimation;		
	public EnemyDamageReceiver 	enemy_damage;
	public EnemyHeadDamageReceiver head_damage;
	public CharacterController 	controller;
	public Brain 					brain_script;
	public AIPath 				AI_path;
	public bool 						is_playing;
	/// <summary>
	/// The inspector value is only a default, because Start overwrites it with the AIPath speed. It
	/// is the threshold both for marking top speed and for detecting a slowdown.
	/// </summary>
	public float 					speed_from_AI = 9;
	public bool 						top_speed_reached;
	public bool 						playing_slowdown;
	public bool						dead;
	public bool						was_walking;
	/// <summary>
	/// True while idle. It starts true so that the first backward movement in Attacking plays
	/// stop_to_walk_backwards before walk_backward.
	/// </summary>
	public bool						stopped = true;
	/// <summary>
	/// Set when run_45R is cut short by run_45R_to_forward. Once that clip ends, Update plays
	/// run_to_stop and clears the flag.
	/// </summary>
	public bool						R45_to_stop;
	/// <summary>
	/// Health last acknowledged by the hurt logic, compared with enemy_damage.hitPoints to detect
	/// new damage.
	/// </summary>
	public float					current_health;
	public bool						acting_hurt;
	public enemy_voice			voice;
	/// <summary>
	/// Name of the last AI mode seen, so the attack voice plays only on entering Blitzing or
	/// Suppressing rather than every frame.
	/// </summary>
	public string					current_mode_memory;
	public bool						dead_once;
	public float						stop_timer = 10;
	public enemy_gun				enemygun;
	/// <summary>
	/// Remembers that the gun was disabled for a pause, so it is toggled only once per pause and
	/// once per resume.
	/// </summary>
	public bool						gun_turned_off;
	
	public void Start () 
	{
		// AIPath, CharacterController, Brain, damage and voice are read from the parent, while the
		// sprite animation, head damage and gun are on this object.
		AI_path = transform.parent.GetComponent(typeof(AIPath)) as AIPath;
		controller = transform.parent.GetComponent(typeof(CharacterController)) as CharacterController;
		brain_script = transform.parent.GetComponent(typeof(Brain)) as Brain;
		
		ex_SpriteAnimation = gameObject.GetComponent(typeof(exSpriteAnimation)) as exSpriteAnimation;
		enemy_damage = transform.parent.GetComponent(typeof(EnemyDamageReceiver)) as EnemyDamageReceiver;	
		head_damage = gameObject.GetComponent(typeof(EnemyHeadDamageReceiver)) as EnemyHeadDamageReceiver;		
		
		// Snapshot of starting health, used as the baseline for the first hurt check.
		current_health = enemy_damage.hitPoints;
		speed_from_AI = AI_path.speed;
		
		voice = transform.parent.GetComponent(typeof(enemy_voice)) as enemy_voice;	
		
		stop_timer = 10;
		
		enemygun = gameObject.GetComponent(typeof(enemy_gun)) as enemy_gun;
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
			
			// Runs on the first frame after a hit that leaves the enemy alive. For example, if
			// health drops from 100 to 80, this plays hurt and every branch is skipped while it
			// plays. When it ends, the next branch sets current_health to 80, and because 80 < 80
			// is false, locomotion resumes.
			ex_SpriteAnimation.Play("hurt");
			voice.PlayVoice("hurt");
			
			acting_hurt = true;
		}
		else if(		enemy_damage.hitPoints < current_health 
					&&	enemy_damage.hitPoints > 0 
					&& 	!ex_SpriteAnimation.IsPlaying("hurt") 
					&&	acting_hurt
			) 
		{						
			// The hit is acknowledged only after the hurt clip finishes, so damage taken during
			// the clip is folded into this update.
			current_health = enemy_damage.hitPoints;
			
			acting_hurt = false;
		}
		else if(		enemy_damage.hitPoints <= 0 
			&&	!brain_script.headshot 
			&& 	!ex_SpriteAnimation.IsPlaying("die") 
			&&	!ex_SpriteAnimation.IsPlaying( "headshot" ) 
			) 
		{	
			// Death outranks locomotion, and the IsPlaying guards keep die or headshot from
			// restarting every frame while it runs.
			dead = true;
			
			PlayDead();	
		}
		else if(	brain_script.headshot 
			&& 	!ex_SpriteAnimation.IsPlaying("die") 
			&&	!ex_SpriteAnimation.IsPlaying( "headshot" ) 
			) 
		{	
			// This branch tests brain_script.headshot without looking at hitPoints, so the
			// headshot flag alone starts death.
			dead = true;
			
			PlayDead();	
		}
		else if( !ex_SpriteAnimation.IsPlaying("hurt") )
		{						
			
			// set top_speed_reached 
			if( Mathf.Abs( controller.velocity.z ) > speed_from_AI || Mathf.Abs( controller.velocity.x ) > speed_from_AI )
			{
				// Either velocity axis above the AI speed marks top speed. Clearing
				// playing_slowdown lets Run start a run clip again.
				if( !top_speed_reached )
				{
					top_speed_reached = true;
					
					playing_slowdown = false;
				}
			}
			
			//brain play behaviour
			switch( brain_script.current_mode )
			{
				case aiStates.Blitzing:
					
					Run();
					
					if( current_mode_memory != "Blitzing" )
					{
						voice.PlayVoice("attack");
						
						current_mode_memory = "Blitzing";
					}
				break;	
				
				// Cover records its mode without a voice line, so a later switch back to Blitzing
				// or Suppressing plays attack again.
				case aiStates.Cover:
					
					Run();
					
					current_mode_memory = "Cover";
				break;	
				
				case aiStates.Suppressing:
				
					Run();
					
					if( current_mode_memory != "Suppressing" )
					{
						voice.PlayVoice("attack");
						
						current_mode_memory = "Suppressing";
					}
				break;	
				
				case aiStates.Attacking:
				
					// Attacking walks instead of running. It walks forward for z >= 0. For z <= 0
					// it plays stop_to_walk_backwards once (gated by stopped) and then
					// walk_backward after that clip ends. At exactly z == 0 the forward and
					// backward tests both hold.
					current_mode_memory = "Attacking";
					
					if( controller.velocity.z >= 0 && !ex_SpriteAnimation.IsPlaying("walk_forward") ) 
					{
						ex_SpriteAnimation.Play("walk_forward");
					
						is_playing = true;
						
						was_walking = true;
					}
					
					if( controller.velocity.z <= 0 && !ex_SpriteAnimation.IsPlaying("stop_to_walk_backwards") && stopped ) 
					{
						ex_SpriteAnimation.Play("stop_to_walk_backwards");
					
						is_playing = true;
							
						was_walking = true;
						
						stopped = false;
					}				
					
					if( controller.velocity.z <= 0 && !ex_SpriteAnimation.IsPlaying("stop_to_walk_backwards") && !ex_SpriteAnimation.IsPlaying("walk_backward") && !stopped ) 
					{
						ex_SpriteAnimation.Play("walk_backward");
					
						is_playing = true;
							
						was_walking = true;
					}					
				break;
			}
			
			//check if stop
			if( ex_SpriteAnimation.IsPlaying("run_forward") ) 
	        {
				// Fires when, after top speed, both axes fall below the AI speed. It plays the
				// stop clip matching the current run clip once, and playing_slowdown keeps Run
				// from restarting a run until the flag is cleared.
				if( Mathf.Abs( controller.velocity.z ) < speed_from_AI )
		        {
					if( Mathf.Abs( controller.velocity.x ) < speed_from_AI && top_speed_reached ) 
		            {
		            	is_playing = true;
		            
		            	playing_slowdown = true;

			            ex_SpriteAnimation.Play("run_to_stop");
		            
		            	top_speed_reached = false;
		            }
		        }
	        }
			
			//check if stop
			if( ex_SpriteAnimation.IsPlaying("run_backward") ) 
	        {
				if( Mathf.Abs( controller.velocity.z ) < speed_from_AI )
		        {
					if( Mathf.Abs( controller.velocity.x ) < speed_from_AI && top_speed_reached ) 
		            {
		            	is_playing = true;
		            
		            	playing_slowdown = true;

			            ex_SpriteAnimation.Play("run_backward_stop");
		            
		            	top_speed_reached = false;
		            }
		        }
	        }			
			
			//check if stop
			if( ex_SpriteAnimation.IsPlaying("run_45L") ) 
	        {
				if( Mathf.Abs( controller.velocity.z ) < speed_from_AI ) 
		        {
					if( Mathf.Abs( controller.velocity.x ) < speed_from_AI && top_speed_reached ) 
		            {
		            	is_playing = true;
		            
		            	playing_slowdown = true;

			            ex_SpriteAnimation.Play("run_45L_stop");
		            
		            	top_speed_reached = false;
		            }
		        }
	        }
			
			//check if stop
			if( ex_SpriteAnimation.IsPlaying("run_45R") ) 
	        {
				if( Mathf.Abs( controller.velocity.z ) < speed_from_AI ) 
		        {
					if( Mathf.Abs( controller.velocity.x ) < speed_from_AI && top_speed_reached ) 
		            {
		            	is_playing = true;
		            
		            	playing_slowdown = true;

			            // run_45R stops through run_45R_to_forward, and R45_to_stop chains
			            // run_to_stop after it.
			            ex_SpriteAnimation.Play("run_45R_to_forward");
		            
		            	top_speed_reached = false;
						
						R45_to_stop = true;
		            }
		        }
	        }		
			
			//check if stop
			if( R45_to_stop )
			{
				// Waits until the transition clip is no longer playing before starting the final
				// stop clip.
				if( !ex_SpriteAnimation.IsPlaying("run_45R_to_forward") )
				{
					R45_to_stop = false;
					
					ex_SpriteAnimation.Play("run_to_stop");
				}
			}
			
			//enter idle loop
			if( controller.velocity.z == 0 )
			{
				// Idle requires exactly zero z and y velocity, no stop clip playing, no pending
				// walk stop and no pending R45 chain. It then resets all the locomotion flags.
				if( controller.velocity.y == 0 )
		        {
			        if( is_playing && !ex_SpriteAnimation.IsPlaying("run_to_stop") && !ex_SpriteAnimation.IsPlaying("run_backward_stop") && !ex_SpriteAnimation.IsPlaying("run_45L_stop") && !ex_SpriteAnimation.IsPlaying("walk_forward_to_stop") && !ex_SpriteAnimation.IsPlaying("run_45R_to_forward") &&  !was_walking && !R45_to_stop )
			        {
			            is_playing = false;
		            
		            	playing_slowdown = false;
			          
			            ex_SpriteAnimation.Play("stopped");
		            
		            	top_speed_reached = false;
						
						was_walking = false;
						
						stopped = true;
			        }
		        }
			}
			
			//check if stop
			if( controller.velocity.z == 0 )
			{
				if( controller.velocity.y == 0 )
		        {
			        // Walking ends with walk_forward_to_stop. Clearing was_walking lets the idle
			        // check above play stopped on a later frame, once this clip has finished.
			        if( is_playing && was_walking && !ex_SpriteAnimation.IsPlaying("walk_forward_to_stop") ) 
			        {
			            ex_SpriteAnimation.Play("walk_forward_to_stop");
		            
						was_walking = false;
			        }
		        }	
			}
			
		}
	
		// Runs every frame whatever branch ran above. gun_turned_off makes the disable and the
		// re-enable happen once per change of Stuff.paused.
		if( Stuff.paused && !gun_turned_off )
		{
			enemygun.enabled = false;
			
			gun_turned_off = true;
		}

		if( !Stuff.paused && gun_turned_off )
		{
			gun_turned_off = false;
			
			EnableGun();
		}	
	}// -------------------------------------------------------------------
	
	public void Run()
	{
		// The ratio picks the dominant axis. For z=-5, x=2 it is 2.5 > 1.7, so the z branch plays
		// run_forward. For z=3, x=4 it is 0.75, so the x branch plays run_45R. With x = 0 and z
		// nonzero the ratio is infinity, which takes the z branch. With both zero it is NaN, both
		// comparisons fail and nothing plays.
		if( Mathf.Abs( controller.velocity.z ) / Mathf.Abs( controller.velocity.x ) > 1.7f ) //mostly running parallel to z axis
		{
			if( controller.velocity.z > 0 && !ex_SpriteAnimation.IsPlaying("run_L_to_back")  && !ex_SpriteAnimation.IsPlaying("run_R_to_back") && !ex_SpriteAnimation.IsPlaying("run_45L") && !ex_SpriteAnimation.IsPlaying("run_45R") && !ex_SpriteAnimation.IsPlaying("run_backward") && !playing_slowdown ) 
			{
				ex_SpriteAnimation.Play("run_backward");
			
				is_playing = true;
				
				was_walking = false;
				
				stopped = false;
			}
				
			// Moving from a diagonal run to positive z plays a turn clip instead of jumping
			// straight to run_backward.
			if( controller.velocity.z > 0 && ex_SpriteAnimation.IsPlaying("run_45L") ) 
			{
				ex_SpriteAnimation.Play("run_L_to_back");
			
				is_playing = true;
			
				stopped = false;
			}
			
			if( controller.velocity.z > 0 && ex_SpriteAnimation.IsPlaying("run_45R") ) 
			{
				ex_SpriteAnimation.Play("run_R_to_back");
			
				is_playing = true;
			
				stopped = false;
			}
			
			if( controller.velocity.z < 0 && !ex_SpriteAnimation.IsPlaying("run_45R_to_forward") && !ex_SpriteAnimation.IsPlaying("run_forward_to_R")  && !ex_SpriteAnimation.IsPlaying("run_45R") && !ex_SpriteAnimation.IsPlaying("run_forward") && !playing_slowdown ) 
			{
				ex_SpriteAnimation.Play("run_forward");
			
				is_playing = true;
				
				was_walking = false;
				
				stopped = false;
			}
				
			if( controller.velocity.z < 0 && ex_SpriteAnimation.IsPlaying("run_45R") ) 
			{
				ex_SpriteAnimation.Play("run_45R_to_forward");
			
				is_playing = true;
			
				stopped = false;
			}
		}
		else if( Mathf.Abs( controller.velocity.z ) / Mathf.Abs( controller.velocity.x ) <= 1.7f ) //mostly running parallel to x axis
		{
			// Turning out of run_forward or run_backward plays a turn clip first. The diagonal
			// clips below wait until that turn clip and run_forward are no longer playing.
			if( controller.velocity.x > 0 && ex_SpriteAnimation.IsPlaying("run_forward") ) 
			{
				ex_SpriteAnimation.Play("run_forward_to_R");
			
				is_playing = true;
			
				stopped = false;
			}
				
			if( controller.velocity.x < 0 && ex_SpriteAnimation.IsPlaying("run_forward") ) 
			{
				ex_SpriteAnimation.Play("run_forward_to_L");
			
				is_playing = true;
			
				stopped = false;
			}
			
			if( controller.velocity.x < 0 && ex_SpriteAnimation.IsPlaying("run_backward") ) 
			{
				ex_SpriteAnimation.Play("run_back_to_L");
			
				is_playing = true;
			
				stopped = false;
			}
			
			if( controller.velocity.x > 0 && !ex_SpriteAnimation.IsPlaying("run_45R_to_forward") && !ex_SpriteAnimation.IsPlaying("run_forward_to_R") && !ex_SpriteAnimation.IsPlaying("run_forward") && !ex_SpriteAnimation.IsPlaying("run_45R") && !playing_slowdown ) 
			{
				// Starting a diagonal run counts as top speed, so the stop checks in Update can
				// fire for it.
				ex_SpriteAnimation.Play("run_45R");
			
				top_speed_reached = true;
				
				is_playing = true;
				
				was_walking = false;
				
				stopped = false;
			}
				
			if( controller.velocity.x < 0 && !ex_SpriteAnimation.IsPlaying("run_forward_to_L") && !ex_SpriteAnimation.IsPlaying("run_back_to_L") && !ex_SpriteAnimation.IsPlaying("run_forward") && !ex_SpriteAnimation.IsPlaying("run_45L") && !playing_slowdown ) 
			{
				ex_SpriteAnimation.Play("run_45L");
			
				top_speed_reached = true;
				
				is_playing = true;
				
				was_walking = false;
				
				stopped = false;
			}			
		}
	}
	
	/// <summary>
	/// Both outcomes play the die voice, and only the clip differs.
	/// </summary>
	public void PlayDead()
	{
		if( brain_script.headshot ) 
		{
			ex_SpriteAnimation.Play("headshot");
			
			voice.PlayVoice("die");			
		}
		else 
		{
			ex_SpriteAnimation.Play("die");	
			
			voice.PlayVoice("die");
		}
	}
	
	/// <summary>
	/// Called by Update to restore the gun after a pause.
	/// </summary>
	public void EnableGun()
	{
		enemygun.enabled = true;
	}	
}
