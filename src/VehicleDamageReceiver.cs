/*
 * Holds a vehicle's hit points, scaled at Start by the shared tank health factor. Damage arrives
 * through ApplyDamage messages, including those that Vehicle_TransferDamage forwards from child
 * parts. Falling below half health starts smoke and a single half explosion, and reaching zero
 * schedules Detonate after effectDelay. Detonate spawns the death effects, credits kills, xp and
 * money to Stuff, frees the spawner's path slot outside DEFEND missions, and destroys the vehicle.
 */
using UnityEngine;
using Boo.Lang.Runtime;

[System.Serializable]
public class VehicleDamageReceiver : MonoBehaviour {
	public float hitPoints;
	private float half_health;
	public float xp_earn;
	public float money_earn;
	public Transform deathEffect;
	public float effectDelay;
	private GameObject[] gos;
	public Rigidbody deadReplacement;
	[UnityEngine.HideInInspector]public GameObject playerObject;
	public bool useHitEffect;
	public ParticleEmitter smoke;
	public VehicleSpawner_script vehicle_spawner;
	public tank_control vehiclecontrol;
	public Transform half_explosion;
	public bool half_explosion_exploded;
	public Transform explode_from;

	public VehicleDamageReceiver () {
		hitPoints = 100f;
		useHitEffect = true;
	}

	public virtual void Start () {
		// Clamps the shared factor to the range 0.5 to 3 before using it. For example, a factor of
		// 4 becomes 3, so 100 hit points become 300.
		if (!(TagMan.tank_health_factor >= 0.5f))
			TagMan.tank_health_factor = 0.5f;
		if (!(TagMan.tank_health_factor <= 3))
			TagMan.tank_health_factor = 3;
		hitPoints *= TagMan.tank_health_factor;
		// Computed after scaling, so the half-health threshold follows the scaled total, for
		// example 150 out of 300.
		half_health = (hitPoints / 2);
		smoke.emit = false;
		vehicle_spawner = (GameObject.Find("_SuperSpawner").GetComponent(typeof(VehicleSpawner_script)) as VehicleSpawner_script);
		vehiclecontrol = (GetComponent(typeof(tank_control)) as tank_control);
		explode_from = transform.Find("half_explode_from");
	}

	/// <summary>
	/// hit[0] is the damage as a float. When hit[1] is true, the player gets a HitEffect broadcast,
	/// even if this vehicle is already dead.
	/// </summary>
	public virtual void ApplyDamage (object[] hit) {
		if (RuntimeServices.EqualityOperator(hit[1], true)) {
			if (!playerObject)
				playerObject = GameObject.FindWithTag("Player");
			if (useHitEffect)
				playerObject.BroadcastMessage("HitEffect");
		}
		// A dead vehicle ignores further damage, so DelayedDetonate is scheduled only on the hit
		// that first reaches zero.
		if (!(hitPoints > 0))
			return;
		hitPoints -= RuntimeServices.UnboxSingle(hit[0]);
		// smoke.emit also acts as a guard, so this block runs only on the first drop below half.
		if (!(hitPoints >= half_health) && !smoke.emit) {
			smoke.emit = true;
			if (!half_explosion_exploded) {
				UnityEngine.Object.Instantiate(half_explosion, explode_from.position, Quaternion.identity);
				half_explosion_exploded = true;
			}
		}
		if (0 >= hitPoints) {
			ParticleEmitter emitter = (GetComponentInChildren(typeof(ParticleEmitter)) as ParticleEmitter);
			if (emitter)
				emitter.emit = true;
			Invoke("DelayedDetonate", effectDelay);
		}
	}

	public virtual void DelayedDetonate () {
		// Broadcast so that Detonate runs on this object and on any child component that defines
		// it.
		BroadcastMessage("Detonate");
	}

	public virtual void Detonate () {
		if (deathEffect)
			UnityEngine.Object.Instantiate(deathEffect, transform.position, Quaternion.Euler(270, 0, 0));
		if (deadReplacement) {
			Rigidbody myDeadVersion = (UnityEngine.Object.Instantiate(deadReplacement, transform.position, Quaternion.identity) as Rigidbody);
			myDeadVersion.rigidbody.velocity = rigidbody.velocity;
			myDeadVersion.angularVelocity = rigidbody.angularVelocity;
		}
		ParticleEmitter emitter = (GetComponentInChildren(typeof(ParticleEmitter)) as ParticleEmitter);
		if (emitter) {
			emitter.emit = false;
			// Unparented so the child emitter is not destroyed with the vehicle.
			emitter.transform.parent = null;
		}
		Stuff.level_kills++;
		Stuff.level_vehicle_kills++;
		Stuff.level_xp = (int)(Stuff.level_xp + xp_earn);
		Stuff.level_money_earned = (int)(Stuff.level_money_earned + money_earn);
		if (Stuff.mission_type == "DEFEND")
			Stuff.defend_kills++;
		if (Stuff.mission_type != "DEFEND") {
			// Frees the spawner slot recorded in tank_control's path_ID, letting the spawner
			// choose that path again.
			vehicle_spawner.path_occupied[vehiclecontrol.path_ID] = false;
			vehicle_spawner.enemy_amount--;
		}
		UnityEngine.Object.Destroy(gameObject);
	}
}
