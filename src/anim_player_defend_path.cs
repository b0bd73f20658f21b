/*
 * Animates a path-following enemy's sprite from its damage state and the direction string in
 * defend_enemy_direction, with no hurt reaction. Update plays die or headshot once health reaches
 * zero or the brain flags a headshot, and otherwise calls Run each frame. Run animates only while
 * both body and head hit points are positive, and it passes through transition clips between
 * diagonal and forward runs.
 */
using UnityEngine;

public class anim_player_Defend_PATH : MonoBehaviour {

	public exSpriteAnimation 			ex_SpriteAnimation;		
	public EnemyDamageReceiver 		enemy_damage;
	public EnemyHeadDamageReceiver	head_damage;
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
	/// Set when a diagonal-to-forward transition starts. Nothing in this class sets it back to
	/// false, so after the first transition any later front direction goes straight to run_forward.
	/// </summary>
	public bool								transition_played;
	
	public void Start () 
	{
		// The Rigidbody, control, body damage and direction come from the parent, while the sprite
		// animation and head damage come from this object.
		controller = transform.parent.GetComponent(typeof(Rigidbody)) as Rigidbody;
		brain_script = transform.parent.GetComponent(typeof(defend_enemy_control)) as defend_enemy_control;
		
		ex_SpriteAnimation = gameObject.GetComponent(typeof(exSpriteAnimation)) as exSpriteAnimation;
		enemy_damage = transform.parent.GetComponent(typeof(EnemyDamageReceiver)) as EnemyDamageReceiver;	
		head_damage = gameObject.GetComponent(typeof(EnemyHeadDamageReceiver)) as EnemyHeadDamageReceiver;
		
		current_health = enemy_damage.hitPoints;
		
		enemy_direction = transform.parent.GetComponent(typeof(defend_enemy_direction)) as defend_enemy_direction;
	}
	
	public void Update ()
	{		
		//dead or headshot
		if( 		enemy_damage.hitPoints <= 0 
			&&	!brain_script.headshot 
			&&	!ex_SpriteAnimation.IsPlaying("die")
			&&	!ex_SpriteAnimation.IsPlaying( "headshot" )
			)
		{
			dead = true;
			
			// The IsPlaying guards keep the death clip from restarting every frame while it runs.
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
		else 
		{			
			Run();	
		}	
	}// -------------------------------------------------------------------
	
	public void Run()
	{
		// Head hit points are checked as well, so losing either body or head health stops
		// locomotion changes.
		if( enemy_damage.hitPoints > 0 && head_damage.hitPoints > 0 )
		{
			if( enemy_direction.direction == "right" )
			{	
				// Coming out of run_forward, the turn clip plays first. run_45R starts only once
				// no turn or diagonal clip is playing.
				if( ex_SpriteAnimation.IsPlaying("run_forward") ) 
				{
					ex_SpriteAnimation.Play("run_forward_to_R");
				}
				else if( !ex_SpriteAnimation.IsPlaying("run_45R_to_forward") && !ex_SpriteAnimation.IsPlaying("run_forward_to_R") && !ex_SpriteAnimation.IsPlaying("run_45R") )
				{
					ex_SpriteAnimation.Play("run_45R");				
				}

			}
			else if( enemy_direction.direction == "left" )
			{
				if( ex_SpriteAnimation.IsPlaying("run_forward") ) 
				{
					ex_SpriteAnimation.Play("run_forward_to_L");
				}
				else if( !ex_SpriteAnimation.IsPlaying("run_45L_to_forward") && !ex_SpriteAnimation.IsPlaying("run_forward_to_L") && !ex_SpriteAnimation.IsPlaying("run_45L") )
				{
					ex_SpriteAnimation.Play("run_45L");		
				}							
			}
			else if( enemy_direction.direction == "front" )
			{
				// For a front direction, a diagonal run plays its transition once, and run_forward
				// follows after the transition ends. Both halves run in the same frame, so either
				// diagonal can trigger the transition.
				if( ex_SpriteAnimation.IsPlaying("run_45R") && !transition_played )
				{
					ex_SpriteAnimation.Play("run_45R_to_forward");
					
					transition_played = true;
				}
				else if( transition_played && !ex_SpriteAnimation.IsPlaying("run_45R_to_forward") && !ex_SpriteAnimation.IsPlaying("run_45L_to_forward") && !ex_SpriteAnimation.IsPlaying("run_forward") ) 
				{
					ex_SpriteAnimation.Play("run_forward");				
				}
				
				if( ex_SpriteAnimation.IsPlaying("run_45L") && !transition_played )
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
