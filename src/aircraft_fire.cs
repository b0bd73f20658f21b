/*
 * Every frame, this turret eases its facing toward target, and while ready_to_fire is on it calls
 * Shoot. Shoot spawns a spread-jittered bullet and a muzzle flash, then waits out a cooldown.
 * Update and Shoot share time_wait_count, and Shoot both fires and counts down the delay.
 */
using UnityEngine;


[System.Serializable]
public class aircraft_fire : MonoBehaviour {
	
    public bool ready_to_fire = false;
	public float damping;
	public GameObject target = null;
	
    public Transform bulletPrefab;
    public Transform muzzleflash;
    public float speed = 8000f;
    public object faireFeu;
    public float cadence = 4f;
    public AudioClip gunshot;
    public float time_wait = 0.8f;
    public float time_wait_count;
    private float actual_time_wait;

    private Vector3 adjusted_vector;
    public float normalSpread = 0.05f;
    private float actualSpread;

	
	void Start () {
		audio.clip = gunshot;
		ready_to_fire = false;
		actualSpread = normalSpread;
		actual_time_wait = time_wait;
		if(target == null)
			target = GameObject.Find("Player/controlfreakA/controlfreakB/Weapon Camera/heart");
		
	}
	
	void Update() {
        Quaternion rotation = Quaternion.LookRotation(target.transform.position - transform.position, Vector3.up);
        transform.rotation = Quaternion.Slerp(transform.rotation, rotation, Time.deltaTime * damping);
		
		if(ready_to_fire)
		{
			// Game time is cut to whole seconds, and seconds that divide evenly by cadence skip
			// Shoot. For example, with cadence 4 nothing fires during t=8.0–8.99, and the cooldown
			// also pauses then.
			int chrono = (int) Time.time;
	        float modulo = chrono % cadence;

	        if (modulo != 0)
	            Shoot(chrono);
		}
		
	}
    public virtual void Shoot(object chrono)
    {
        // The cooldown only ticks down in the else branch, on calls that don't fire; with
        // time_wait 0.8 a shot follows roughly every 0.8 s plus one frame.
        if (time_wait_count <= 0 && !Stuff.mission_complete)
        {

            audio.Play();
            Transform cloneBullet = (Transform)Instantiate(bulletPrefab, transform.position, transform.rotation);
            Physics.IgnoreLayerCollision(12, 14, true);
            // Offsets x and y by uniform values in [-actualSpread, actualSpread] on world axes
            // before scaling by speed.
            adjusted_vector = transform.forward + new Vector3((1 - 2 * Random.value) * actualSpread,
                (1 - 2 * Random.value) * actualSpread,0);
            cloneBullet.rigidbody.AddForce(adjusted_vector * speed);

            Instantiate(muzzleflash, transform.position, transform.rotation);

            faireFeu = chrono;
            time_wait_count = actual_time_wait;
        }
        else
            time_wait_count = Mathf.Max(0, time_wait_count - Time.deltaTime);
    }
}
