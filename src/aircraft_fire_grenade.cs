/*
 * While ready_to_fire is on, this launcher turns toward target and lobs projectiles whose launch
 * force grows with distance. Update records the squared distance every frame and Shoot reads it,
 * so each shot uses that same frame's distance.
 */
using UnityEngine;

[System.Serializable]
public class aircraft_fire_grenade : MonoBehaviour
{

    public bool ready_to_fire = false;
	public float damping = 5;
	public GameObject target = null;

    public Transform bulletPrefab;
    public Transform muzzleflash;
    public object faireFeu;
    public float cadence = 4f;
    public AudioClip gunshot;
    public float time_wait = 5;
    /// <summary>
    /// Starting at 4 delays the first shot by about 4 seconds of Shoot calls after firing is
    /// enabled.
    /// </summary>
    public float time_wait_count = 4;
    private float actual_time_wait;

    private Vector3 adjusted_vector;
    public float normalSpread = 0.05f;
    private float actualSpread;

    public float distance;
    
    void Start()
    {
        audio.clip = gunshot;
        ready_to_fire = false;
        actualSpread = normalSpread;
        actual_time_wait = time_wait;
		if(target == null)
			target = GameObject.Find("Barrier_System/tank_target");

    }

    void Update()
    {
     
        // sqrMagnitude gives the squared distance, so a target 20 units away yields 400.
        distance = (transform.position - target.transform.position).sqrMagnitude;
        if (ready_to_fire)
        {

            Quaternion rotation = Quaternion.LookRotation(target.transform.position - transform.position, Vector3.up);
            transform.rotation = Quaternion.Slerp(transform.rotation, rotation, Time.deltaTime * damping);
            int chrono = (int)Time.time;
            float modulo = chrono % cadence;
            if (modulo != 0)
                Shoot(chrono);
        }
    }

    public virtual void Shoot(object chrono)
    {
        if (time_wait_count <= 0 && !Stuff.mission_complete)
        {

            audio.Play();
            Transform cloneBullet = (Transform)Instantiate(bulletPrefab, transform.position, transform.rotation);
            Physics.IgnoreLayerCollision(12, 14, true);
            adjusted_vector = transform.forward + new Vector3((1 - 2 * Random.value) * actualSpread,
                (1 - 2 * Random.value) * actualSpread, 0);
            // The force is the squared distance × 1.5 along the jittered forward plus 200 upward;
            // for example, 400 gives 600 forward.
            cloneBullet.rigidbody.AddForce(adjusted_vector * (distance * 1.5f) + new Vector3(0, 200, 0));
            cloneBullet.rigidbody.AddTorque(-500, 0, 0);

            Instantiate(muzzleflash, transform.position, transform.rotation);

            faireFeu = chrono;
            // Random.value adds 0 to 1 s, so with time_wait 5 the gap between shots is 5–6 s.
            time_wait_count = actual_time_wait + Random.value;
        }
        else
            time_wait_count = Mathf.Max(0, time_wait_count - Time.deltaTime);
    }
}
