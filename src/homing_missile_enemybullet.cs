/*
 * Enemy missile that is pushed upward at spawn, then steers ever harder toward the object named
 * Barrier_System while flying forward. It blows up on a solid surface or layer 11, on touching the
 * player or barrier, or when timeOut runs out. The player receives a two-slot array via an upward
 * message and the barrier a plain damage value. Both of those hits spawn the explosion and shake
 * the weapon camera.
 */
using UnityEngine;

//*****************************************************HOMING MISSILE THAT SEEKS THE BARRIER *************************************************************

public class homing_missile_enemybullet : MonoBehaviour {
	public float delay = 1.0f;
	public float timeOut = 1.0f;
	public bool detachChildren = false;
	public Transform explosion;
	private bool hasCollided = false;
	private float explodeTime;

	public float damage=0;

	/// <summary>
	/// Slot 0 carries the damage; slot 1 is set to false before sending.
	/// </summary>
	public object[] sendArray = new object[2];

	public bool hit_barrier =false;


	//********  HOMING SCRIPT VAR  ********
	public Transform target;
	public float speed;
	public float homingSensitivity = 0.1f;

	public GameObject cam_anim;

	public virtual void Start () {
		explodeTime=Time.time+timeOut;
		hit_barrier=false;
		target = GameObject.Find("Barrier_System").transform;
		cam_anim=GameObject.Find("Player/controlfreakA/controlfreakB/Weapon Camera/cam_animnode");

		// A single upward push at launch lifts the missile before homing turns it.
		rigidbody.AddForce(0, 4000, 0);
	}

	public virtual void OnTriggerStay (Collider collisionInfo) {
		
		if (collisionInfo.transform.tag == "Solid" || collisionInfo.gameObject.layer == 11)
		{

				DestroyNow();
		}
			
			
			// Player and barrier hits deal damage only while the mission is unfinished.
			if (!Stuff.mission_complete) {
				
				if (collisionInfo.transform.tag == "Player") {

					sendArray[0] = damage;
					sendArray[1] = false;
				
					// DontRequireReceiver lets the hit pass silently when nothing up the hierarchy
					// handles it. The missile goes with its hit, as on the barrier.
					collisionInfo.transform.SendMessageUpwards("ApplyDamagetoPlayer",sendArray,SendMessageOptions.DontRequireReceiver);
					cam_anim.animation.Play("camshake_tankshell");
					Instantiate(explosion, transform.position , Quaternion.identity);
					Destroy(this.gameObject);
				}
				
				if (collisionInfo.transform.tag == "Barrier") {
							
							collisionInfo.transform.SendMessage("ApplyBarrierDamage",damage);
							Destroy(this.gameObject);
							Instantiate(explosion, transform.position , Quaternion.identity);
							cam_anim.animation.Play("camshake_tankshell");
				}
			}
	}

	public virtual void DestroyNow () {
		if (detachChildren) 	transform.DetachChildren();
			DestroyObject (this.gameObject);
			// The explosion spawns only if one is assigned and hit_barrier is false; Start resets
			// it.
			if (explosion && !hit_barrier)
			Instantiate(explosion, transform.position, transform.rotation);

	}



	public virtual void Update () {
		// Rotate towards the target
	    if (target != null){
			Vector3 relativePos = target.position - transform.position;
			Quaternion rot = Quaternion.LookRotation(relativePos);
		    transform.rotation = Quaternion.Slerp(transform.rotation, rot, homingSensitivity);
	     }
	     
	     // Quaternion.Slerp clamps its fraction to 1. From the default 0.1, gaining 0.4 per second
	     // reaches 1 after about 2.25 s, after which the missile faces the target fully each
	     // frame.
	     homingSensitivity += 0.4f * Time.deltaTime;
	     
	    transform.Translate(0,0, speed * Time.deltaTime, Space.Self);
	    //destroy self
	    if (Time.time > explodeTime) DestroyNow();

	}
}
