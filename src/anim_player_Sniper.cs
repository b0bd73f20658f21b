/*
 * Drives the sprite animation and voice of a sniper enemy from its CharacterController velocity
 * and its damage receivers' hit points. Start caches components from the parent object and this
 * object, then Update checks each frame in priority order: a new hit, then death, then movement.
 * Run chooses which run or turn clip to start from the direction of travel. Update then plays a
 * stop clip once the enemy slows below a threshold, and an idle or crouch clip once it stands
 * still. Several flags are shared between Update and Run to stop clips restarting each other.
 */
using UnityEngine;

[System.Serializable]
public class anim_player_Sniper : MonoBehaviour
{
	public exSpriteAnimation ex_SpriteAnimation;
	public EnemyDamageReceiver enemy_damage;
	public EnemyHeadDamageReceiver_Sniper head_damage;
	public CharacterController controller;
	public Brain_Sniper brain_script;
	public AIPath AI_path;
	public bool is_playing;
	/// <summary>
	/// Speed threshold that decides "running fast" versus "slowing down"; Start overwrites it with
	/// half the AIPath speed.
	/// </summary>
	public float speed_from_AI = 9f;
	/// <summary>
	/// Latched when either horizontal axis passes the threshold; a stop clip plays only after this
	/// has been set.
	/// </summary>
	public bool top_speed_reached;
	/// <summary>
	/// While true, Run will not start a new run_forward, run_backward, run_L or run_R clip, so a
	/// stop clip can finish.
	/// </summary>
	public bool playing_slowdown;
	public bool dead;
	public bool was_walking;
	public bool stopped = true;
	/// <summary>
	/// Set when run_R slows down, so that run_45R_to_forward is followed by run_to_stop.
	/// </summary>
	public bool R45_to_stop;
	/// <summary>
	/// Last hit point value already reacted to; a lower value on the damage receiver means a new
	/// hit.
	/// </summary>
	public float current_health;
	public bool acting_hurt;
	public bool is_crouching;
	public enemy_voice voice;
	public string current_mode_memory;
	public bool dead_once;
	
	public virtual  void Start ()
	{
		AI_path = transform.parent.GetComponent(typeof(AIPath)) as AIPath;
		controller = transform.parent.GetComponent(typeof(CharacterController)) as CharacterController;
		brain_script = transform.parent.GetComponent(typeof(Brain_Sniper)) as Brain_Sniper;
		ex_SpriteAnimation = gameObject.GetComponent(typeof(exSpriteAnimation)) as exSpriteAnimation;
		enemy_damage = transform.parent.GetComponent(typeof(EnemyDamageReceiver)) as EnemyDamageReceiver;
		head_damage = gameObject.GetComponent(typeof(EnemyHeadDamageReceiver_Sniper)) as EnemyHeadDamageReceiver_Sniper;
		// Seeding from the receiver stops the first Update from treating the starting hit points
		// as damage.
		current_health = enemy_damage.hitPoints;
		// For example, an AIPath speed of 18 gives a threshold of 9.
		speed_from_AI = AI_path.speed / 2;
		voice = transform.parent.GetComponent(typeof(enemy_voice)) as enemy_voice;
	}
	
	public virtual  void Update ()
	{
		// A hit is handled in two phases. Example: current_health is 100 and hitPoints drops to
		// 80, so this branch plays hurt and sets acting_hurt. While hurt plays, no branch runs.
		// When it ends, the next branch stores 80 and clears the flag.
		if (enemy_damage.hitPoints < current_health && enemy_damage.hitPoints > 0 && !ex_SpriteAnimation.IsPlaying("hurt") && !acting_hurt) {
			ex_SpriteAnimation.Play("hurt");
			voice.PlayVoice("hurt");
			acting_hurt = true;
		}
		else if (enemy_damage.hitPoints < current_health && enemy_damage.hitPoints > 0 && !ex_SpriteAnimation.IsPlaying("hurt") && acting_hurt) {
			current_health = enemy_damage.hitPoints;
			acting_hurt = false;
		}
		else if (enemy_damage.hitPoints <= 0 && !brain_script.headshot && !ex_SpriteAnimation.IsPlaying("die") && !ex_SpriteAnimation.IsPlaying("headshot")) {
			dead = true;
			PlayDead();
		}
		else if (brain_script.headshot && !ex_SpriteAnimation.IsPlaying("die") && !ex_SpriteAnimation.IsPlaying("headshot")) {
			dead = true;
			PlayDead();
		}
		else if (!ex_SpriteAnimation.IsPlaying("hurt")) {
			// Movement handling runs only when no hurt clip is playing; this check latches top
			// speed for the stop transitions below.
			if (Mathf.Abs(controller.velocity.z) > speed_from_AI || Mathf.Abs(controller.velocity.x) > speed_from_AI) {
				if (!top_speed_reached) {
					top_speed_reached = true;
					playing_slowdown = false;
				}
			}
			// Moving along z while crouched, once the crouch clip has ended, stands the enemy up
			// first. Run returns without starting a clip while crouch_to_stand plays.
			if (controller.velocity.z != 0 && is_crouching && !ex_SpriteAnimation.IsPlaying("crouch")) {
				ex_SpriteAnimation.Play("crouch_to_stand");
				is_crouching = false;
				Run();
			}
			else {
				Run();
			}
			// Each stop check needs the matching run clip to be playing, both axes to be below the
			// threshold and top speed to have been reached. It then sets playing_slowdown so Run
			// cannot cut the stop clip short.
			if (ex_SpriteAnimation.IsPlaying("run_forward")) {
				if (Mathf.Abs(controller.velocity.z) < speed_from_AI) {
					if (Mathf.Abs(controller.velocity.x) < speed_from_AI && top_speed_reached) {
						is_playing = true;
						playing_slowdown = true;
						ex_SpriteAnimation.Play("run_to_stop");
						top_speed_reached = false;
					}
				}
			}
			if (ex_SpriteAnimation.IsPlaying("run_backward")) {
				if (Mathf.Abs(controller.velocity.z) < speed_from_AI) {
					if (Mathf.Abs(controller.velocity.x) < speed_from_AI && top_speed_reached) {
						is_playing = true;
						playing_slowdown = true;
						ex_SpriteAnimation.Play("run_backward_stop");
						top_speed_reached = false;
					}
				}
			}
			if (ex_SpriteAnimation.IsPlaying("run_L")) {
				if (Mathf.Abs(controller.velocity.z) < speed_from_AI) {
					if (Mathf.Abs(controller.velocity.x) < speed_from_AI && top_speed_reached) {
						is_playing = true;
						playing_slowdown = true;
						ex_SpriteAnimation.Play("run_L_stop");
						top_speed_reached = false;
					}
				}
			}
			// run_R does not stop directly: it turns to forward first, and R45_to_stop chains the
			// stop clip after it.
			if (ex_SpriteAnimation.IsPlaying("run_R")) {
				if (Mathf.Abs(controller.velocity.z) < speed_from_AI) {
					if (Mathf.Abs(controller.velocity.x) < speed_from_AI && top_speed_reached) {
						is_playing = true;
						playing_slowdown = true;
						ex_SpriteAnimation.Play("run_45R_to_forward");
						top_speed_reached = false;
						R45_to_stop = true;
					}
				}
			}
			// Once the turn to forward has ended, play the forward stop clip and the attack voice.
			if (R45_to_stop && !ex_SpriteAnimation.IsPlaying("run_45R_to_forward")) {
				R45_to_stop = false;
				ex_SpriteAnimation.Play("run_to_stop");
				voice.PlayVoice("attack");
			}
			if (controller.velocity.z == 0) {
				// Standing still outside Attacking mode, with no stop or turn clip still playing,
				// goes to the stopped clip. Clearing playing_slowdown here lets Run start run
				// clips again.
				if (controller.velocity.y == 0 && is_playing && !ex_SpriteAnimation.IsPlaying("run_to_stop") && !ex_SpriteAnimation.IsPlaying("run_backward_stop") && !ex_SpriteAnimation.IsPlaying("run_L_stop") && !ex_SpriteAnimation.IsPlaying("walk_forward_to_stop") && !ex_SpriteAnimation.IsPlaying("run_45R_to_forward") && !was_walking && !R45_to_stop && brain_script.current_mode != aiStates_Sniper.Attacking) {
					is_playing = false;
					playing_slowdown = false;
					ex_SpriteAnimation.Play("stopped");
					top_speed_reached = false;
					was_walking = false;
					stopped = true;
				}
			}
			if (controller.velocity.z == 0) {
				if (controller.velocity.y == 0 && is_playing && was_walking && !ex_SpriteAnimation.IsPlaying("walk_forward_to_stop")) {
					ex_SpriteAnimation.Play("walk_forward_to_stop");
					was_walking = false;
				}
			}
			if (controller.velocity.z == 0) {
				// The same standstill check, but in Attacking mode the enemy crouches instead.
				// is_crouching makes the next z movement play crouch_to_stand.
				if (controller.velocity.y == 0 && is_playing && !ex_SpriteAnimation.IsPlaying("run_to_stop") && !ex_SpriteAnimation.IsPlaying("run_backward_stop") && !ex_SpriteAnimation.IsPlaying("run_L_stop") && !ex_SpriteAnimation.IsPlaying("walk_forward_to_stop") && !ex_SpriteAnimation.IsPlaying("run_45R_to_forward") && !was_walking && !R45_to_stop && brain_script.current_mode == aiStates_Sniper.Attacking) {
					is_playing = false;
					playing_slowdown = false;
					ex_SpriteAnimation.Play("crouch");
					top_speed_reached = false;
					was_walking = false;
					stopped = true;
					is_crouching = true;
				}
			}
		}
	}
	
	public virtual void Run ()
	{
		// No run clip starts during either crouch clip, or once either the body or the head damage
		// receiver is at zero or below.
		if (!ex_SpriteAnimation.IsPlaying("crouch_to_stand") && !ex_SpriteAnimation.IsPlaying("crouch") && enemy_damage.hitPoints > 0 && head_damage.hitPoints > 0) {
			// The ratio |z|/|x| picks a clip group. Example: z = -6 and x = 2 give 3, above 1.7,
			// so this group applies and run_forward starts. z = 2 and x = 4 give 0.5, so the side
			// group applies and run_R starts. x = 0 with z nonzero gives infinity, which falls
			// into this group. Both zero gives NaN, which also lands here, but no clip matches z =
			// 0.
			if (!(Mathf.Abs(controller.velocity.z) / Mathf.Abs(controller.velocity.x) <= 1.7f)) {
				if (controller.velocity.z > 0 && !ex_SpriteAnimation.IsPlaying("run_L_to_back") && !ex_SpriteAnimation.IsPlaying("run_R_to_back") && !ex_SpriteAnimation.IsPlaying("run_L") && !ex_SpriteAnimation.IsPlaying("run_R") && !ex_SpriteAnimation.IsPlaying("run_backward") && !playing_slowdown) {
					ex_SpriteAnimation.Play("run_backward");
					is_playing = true;
					was_walking = false;
					stopped = false;
				}
				// Already running sideways turns into the backward run through a transition clip
				// instead of cutting straight to it.
				if (controller.velocity.z > 0 && ex_SpriteAnimation.IsPlaying("run_L")) {
					ex_SpriteAnimation.Play("run_L_to_back");
					is_playing = true;
					stopped = false;
				}
				if (controller.velocity.z > 0 && ex_SpriteAnimation.IsPlaying("run_R")) {
					ex_SpriteAnimation.Play("run_R_to_back");
					is_playing = true;
					stopped = false;
				}
				if (controller.velocity.z < 0 && !ex_SpriteAnimation.IsPlaying("run_45R_to_forward") && !ex_SpriteAnimation.IsPlaying("run_forward_to_R") && !ex_SpriteAnimation.IsPlaying("run_R") && !ex_SpriteAnimation.IsPlaying("run_forward") && !playing_slowdown) {
					ex_SpriteAnimation.Play("run_forward");
					is_playing = true;
					was_walking = false;
					stopped = false;
				}
				if (controller.velocity.z < 0 && ex_SpriteAnimation.IsPlaying("run_R")) {
					ex_SpriteAnimation.Play("run_45R_to_forward");
					is_playing = true;
					stopped = false;
				}
			}
			else if (Mathf.Abs(controller.velocity.z) / Mathf.Abs(controller.velocity.x) <= 1.7f) {
				// Sideways motion while a forward or backward run is playing first plays a turn
				// clip.
				if (controller.velocity.x > 0 && ex_SpriteAnimation.IsPlaying("run_forward")) {
					ex_SpriteAnimation.Play("run_forward_to_R");
					is_playing = true;
					stopped = false;
				}
				if (controller.velocity.x < 0 && ex_SpriteAnimation.IsPlaying("run_forward")) {
					ex_SpriteAnimation.Play("run_forward_to_L");
					is_playing = true;
					stopped = false;
				}
				if (controller.velocity.x < 0 && ex_SpriteAnimation.IsPlaying("run_backward")) {
					ex_SpriteAnimation.Play("run_back_to_L");
					is_playing = true;
					stopped = false;
				}
				// A sideways run latches top_speed_reached at once, so a stop can follow even if
				// the threshold was never passed.
				if (controller.velocity.x > 0 && !ex_SpriteAnimation.IsPlaying("run_45R_to_forward") && !ex_SpriteAnimation.IsPlaying("run_forward_to_R") && !ex_SpriteAnimation.IsPlaying("run_forward") && !ex_SpriteAnimation.IsPlaying("run_R") && !playing_slowdown) {
					ex_SpriteAnimation.Play("run_R");
					top_speed_reached = true;
					is_playing = true;
					was_walking = false;
					stopped = false;
				}
				if (controller.velocity.x < 0 && !ex_SpriteAnimation.IsPlaying("run_forward_to_L") && !ex_SpriteAnimation.IsPlaying("run_back_to_L") && !ex_SpriteAnimation.IsPlaying("run_forward") && !ex_SpriteAnimation.IsPlaying("run_L") && !playing_slowdown) {
					ex_SpriteAnimation.Play("run_L");
					top_speed_reached = true;
					is_playing = true;
					was_walking = false;
					stopped = false;
				}
			}
		}
	}
	
	public virtual void  PlayDead ()
	{
		// The headshot flag picks the death clip; both clips use the same voice.
		if (brain_script.headshot) {
			ex_SpriteAnimation.Play("headshot");
			voice.PlayVoice("die");
		}
		else {
			ex_SpriteAnimation.Play("die");
			voice.PlayVoice("die");
		}
	}

	public virtual void Main ()
	{
	}
}
