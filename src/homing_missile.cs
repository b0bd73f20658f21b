using UnityEngine;

// Homing Missile attaches to a particle emitter but can be modified
// to attach to anything as long as it has a world-space option.
// The script picks a random object with the tag "Enemy" and
// points itself toward that object.
public class homing_missile : MonoBehaviour {
	public GameObject target;
	public float speed;
	public float homingSensitivity = 0.1f;
	public GameObject[] all_enemies;

	/// <summary>
	/// Runs once per missile, so the target is fixed at spawn. If no "Enemy" object exists, target
	/// stays unset and the missile flies straight.
	/// </summary>
	public virtual void Start () {
		all_enemies = GameObject.FindGameObjectsWithTag("Enemy");
		if(all_enemies.Length > 0){
			target = all_enemies[Random.Range(0,all_enemies.Length)];	
		}	
	}

	/// <summary>
	/// Each frame it turns part of the way toward the target, then moves forward along its own
	/// facing.
	/// </summary>
	public virtual void Update () {
	    if (target != null){
			Vector3 relativePos = target.transform.position - transform.position;
			Quaternion rot = Quaternion.LookRotation(relativePos);
		    // Slerp with a fixed factor closes that share of the remaining angle each frame. At
		    // 0.1 it turns a tenth of the gap per frame, so turn speed depends on frame rate.
		    transform.rotation = Quaternion.Slerp(transform.rotation, rot, homingSensitivity);
	     }
	    // Moves in local space even with no target, so the missile keeps travelling in its current
	    // facing.
	    transform.Translate(0,0, speed * Time.deltaTime, Space.Self);
	}
}
