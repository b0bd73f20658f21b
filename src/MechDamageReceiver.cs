/*
 * Runs a mech's damage and death sequence: ApplyDamage subtracts incoming damage, and as hit
 * points fall past fixed thresholds it destroys one random weapon mount per stage and starts the
 * smoke. When hit points reach zero it marks the mech dead and starts DelayedDetonate, which sets
 * off explosions on the upper body and then broadcasts Detonate. Detonate runs the lower-body
 * explosions and a brief slow-motion ramp, spawns a wreck, updates the shared Stuff score counters
 * and the spawner's bookkeeping, and destroys the object. Start must run first, because it finds
 * the spawner, control script and camera node that the later steps use.
 */
using Boo.Lang.Runtime;
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class MechDamageReceiver : MonoBehaviour
{
	/// <summary>
	/// The destruction thresholds (15000, 10000, 5000, 2000) are absolute values, not fractions of
	/// this. With the default 1000, the first damaging hit falls below 15000, 10000, 5000 and 2000
	/// all at once, so one ApplyDamage call runs stages 1 to 4 and destroys three parts.
	/// </summary>
	public float hitPoints;

	private float half_health;

	public float xp_earn;

	public float money_earn;

	public Transform deathEffect;

	public float effectDelay;

	private GameObject[] gos;

	public Rigidbody deadReplacement;

	[HideInInspector]
	public GameObject playerObject;

	public bool useHitEffect;

	public ParticleEmitter smoke;

	public MechSpawner_script mech_spawner;

	public mech_control mechcontrol;

	public Transform half_explosion;

	public bool half_explosion_exploded;

	public Transform chest_explode;

	public Transform hips_explode;

	/// <summary>
	/// Set once the zero-hit-point branch has run, so the death sequence starts only once per mech.
	/// </summary>
	public bool is_dead;

	public GameObject cam_anim;

	public Transform right_gun;

	public Transform left_gun;

	public GameObject right_gun_shooter;

	public GameObject left_gun_shooter;

	public Transform right_rockets;

	public Transform left_rockets;

	public GameObject right_rockets_shooter;

	public GameObject left_rockets_shooter;

	/// <summary>
	/// These flags make sure each mount explodes and loses its shooter only once, even though
	/// several branches can select the same part.
	/// </summary>
	public bool destroyed_right_gun;

	public bool destroyed_left_gun;

	public bool destroyed_right_rockets;

	public bool destroyed_left_rockets;

	/// <summary>
	/// Index into previous_destroyed: 0 is the right gun, 1 the left gun, 2 the right rockets and 3
	/// the left rockets, matching the switch cases in ApplyDamage.
	/// </summary>
	public int part_to_destroy;

	/// <summary>
	/// Goes from 0 to 4 and only moves forward. Each threshold check also requires the previous
	/// stage, so stages fire in order and each fires once.
	/// </summary>
	public int stage_of_destruction;

	/// <summary>
	/// Marks which of the four parts a stage has already taken, so that stages 2, 3 and death each
	/// pick a part that has not been used yet.
	/// </summary>
	public bool[] previous_destroyed;

	public Transform[] multiexplode_top;

	public Transform[] multiexplode_bottom;

	public bool top_explode;

	public bool bottom_explode;

	public MechDamageReceiver()
	{
		hitPoints = 1000f;
		useHitEffect = true;
		previous_destroyed = new bool[4];
		multiexplode_top = new Transform[5];
		multiexplode_bottom = new Transform[5];
	}

	public void Start()
	{
		// Computed from whatever hitPoints holds when Start runs, which can be an Inspector value
		// rather than the constructor default.
		half_health = hitPoints / 2f;
		smoke.emit = false;
		// Looks the spawner up by object name. Detonate later writes to it, so an object with this
		// name must be present in the scene.
		mech_spawner = GameObject.Find("_SuperSpawner").GetComponent(typeof(MechSpawner_script)) as MechSpawner_script;
		mechcontrol = GetComponent(typeof(mech_control)) as mech_control;
		cam_anim = GameObject.Find("Player/controlfreakA/controlfreakB/Weapon Camera/cam_animnode");
	}

	/// <summary>
	/// hit[0] is the damage amount as a float and hit[1] says whether to play the player's hit
	/// effect.
	/// </summary>
	public virtual void ApplyDamage(object[] hit)
	{
		// The hit effect is handled before the dead check, so the player's hit effect still plays
		// on a mech that is already dead. playerObject is looked up by tag only the first time it
		// is needed.
		if (RuntimeServices.EqualityOperator(hit[1], true))
		{
			if (!playerObject)
			{
				playerObject = GameObject.FindWithTag("Player");
			}
			if (useHitEffect)
			{
				playerObject.BroadcastMessage("HitEffect");
			}
		}
		// Once hit points are at or below zero, further damage is ignored. This keeps the stage
		// and death logic from running again.
		if (!(hitPoints > 0f))
		{
			return;
		}
		hitPoints -= RuntimeServices.UnboxSingle(hit[0]);
		if (!(hitPoints >= 15000f) && stage_of_destruction == 0)
		{
			stage_of_destruction = 1;
			// The integer overload of Range excludes the upper bound, so this picks 0 to 3, one of
			// the four mounts.
			part_to_destroy = UnityEngine.Random.Range(0, 4);
			previous_destroyed[part_to_destroy] = true;
			switch (part_to_destroy)
			{
			case 0:
				// Scaling to zero hides the mount visually without destroying its transform. The
				// later stages still read its position.
				right_gun.localScale = new Vector3(0f, 0f, 0f);
				if (!destroyed_right_gun)
				{
					UnityEngine.Object.Instantiate(half_explosion, right_gun.position, transform.rotation);
					destroyed_right_gun = true;
					UnityEngine.Object.Destroy(right_gun_shooter);
				}
				break;
			case 1:
				left_gun.localScale = new Vector3(0f, 0f, 0f);
				if (!destroyed_left_gun)
				{
					UnityEngine.Object.Instantiate(half_explosion, left_gun.position, transform.rotation);
					destroyed_left_gun = true;
					UnityEngine.Object.Destroy(left_gun_shooter);
				}
				break;
			case 2:
				right_rockets.localScale = new Vector3(0f, 0f, 0f);
				if (!destroyed_right_rockets)
				{
					UnityEngine.Object.Instantiate(half_explosion, right_rockets.position, transform.rotation);
					destroyed_right_rockets = true;
					UnityEngine.Object.Destroy(right_rockets_shooter);
				}
				break;
			case 3:
				left_rockets.localScale = new Vector3(0f, 0f, 0f);
				if (!destroyed_left_rockets)
				{
					UnityEngine.Object.Instantiate(half_explosion, left_rockets.position, transform.rotation);
					destroyed_left_rockets = true;
					UnityEngine.Object.Destroy(left_rockets_shooter);
				}
				break;
			}
		}
		if (!(hitPoints >= 10000f) && stage_of_destruction == 1)
		{
			stage_of_destruction = 2;
			// Rerolls until it finds a part that no earlier stage has taken.
			do
			{
				part_to_destroy = UnityEngine.Random.Range(0, 4);
			}
			while (previous_destroyed[part_to_destroy]);
			previous_destroyed[part_to_destroy] = true;
			switch (part_to_destroy)
			{
			case 0:
				right_gun.localScale = new Vector3(0f, 0f, 0f);
				if (!destroyed_right_gun)
				{
					UnityEngine.Object.Instantiate(half_explosion, right_gun.position, transform.rotation);
					destroyed_right_gun = true;
					UnityEngine.Object.Destroy(right_gun_shooter);
				}
				break;
			case 1:
				left_gun.localScale = new Vector3(0f, 0f, 0f);
				if (!destroyed_left_gun)
				{
					UnityEngine.Object.Instantiate(half_explosion, left_gun.position, transform.rotation);
					destroyed_left_gun = true;
					UnityEngine.Object.Destroy(left_gun_shooter);
				}
				break;
			case 2:
				right_rockets.localScale = new Vector3(0f, 0f, 0f);
				if (!destroyed_right_rockets)
				{
					UnityEngine.Object.Instantiate(half_explosion, right_rockets.position, transform.rotation);
					destroyed_right_rockets = true;
					UnityEngine.Object.Destroy(right_rockets_shooter);
				}
				break;
			case 3:
				left_rockets.localScale = new Vector3(0f, 0f, 0f);
				if (!destroyed_left_rockets)
				{
					UnityEngine.Object.Instantiate(half_explosion, left_rockets.position, transform.rotation);
					destroyed_left_rockets = true;
					UnityEngine.Object.Destroy(left_rockets_shooter);
				}
				break;
			}
			// Smoke starts only at the second stage. Start turns it off.
			smoke.emit = true;
		}
		if (!(hitPoints >= 5000f) && stage_of_destruction == 2)
		{
			stage_of_destruction = 3;
			do
			{
				part_to_destroy = UnityEngine.Random.Range(0, 4);
			}
			while (previous_destroyed[part_to_destroy]);
			previous_destroyed[part_to_destroy] = true;
			switch (part_to_destroy)
			{
			case 0:
				right_gun.localScale = new Vector3(0f, 0f, 0f);
				if (!destroyed_right_gun)
				{
					UnityEngine.Object.Instantiate(half_explosion, right_gun.position, transform.rotation);
					destroyed_right_gun = true;
					UnityEngine.Object.Destroy(right_gun_shooter);
				}
				break;
			case 1:
				left_gun.localScale = new Vector3(0f, 0f, 0f);
				if (!destroyed_left_gun)
				{
					UnityEngine.Object.Instantiate(half_explosion, left_gun.position, transform.rotation);
					destroyed_left_gun = true;
					UnityEngine.Object.Destroy(left_gun_shooter);
				}
				break;
			case 2:
				right_rockets.localScale = new Vector3(0f, 0f, 0f);
				if (!destroyed_right_rockets)
				{
					UnityEngine.Object.Instantiate(half_explosion, right_rockets.position, transform.rotation);
					destroyed_right_rockets = true;
					UnityEngine.Object.Destroy(right_rockets_shooter);
				}
				break;
			case 3:
				left_rockets.localScale = new Vector3(0f, 0f, 0f);
				if (!destroyed_left_rockets)
				{
					UnityEngine.Object.Instantiate(half_explosion, left_rockets.position, transform.rotation);
					destroyed_left_rockets = true;
					UnityEngine.Object.Destroy(left_rockets_shooter);
				}
				break;
			}
		}
		// Stage 4 destroys no mount. It only spawns an explosion at the chest.
		if (!(hitPoints >= 2000f) && stage_of_destruction == 3)
		{
			stage_of_destruction = 4;
			UnityEngine.Object.Instantiate(half_explosion, chest_explode.position, transform.rotation);
		}
		// After stages 1 to 3 have taken three parts, this picks the one part that remains, so all
		// four mounts are gone when the mech dies.
		if (!(hitPoints > 0f) && !is_dead)
		{
			do
			{
				part_to_destroy = UnityEngine.Random.Range(0, 4);
			}
			while (previous_destroyed[part_to_destroy]);
			previous_destroyed[part_to_destroy] = true;
			switch (part_to_destroy)
			{
			case 0:
				right_gun.localScale = new Vector3(0f, 0f, 0f);
				if (!destroyed_right_gun)
				{
					UnityEngine.Object.Instantiate(half_explosion, right_gun.position, transform.rotation);
					destroyed_right_gun = true;
					UnityEngine.Object.Destroy(right_gun_shooter);
				}
				break;
			case 1:
				left_gun.localScale = new Vector3(0f, 0f, 0f);
				if (!destroyed_left_gun)
				{
					UnityEngine.Object.Instantiate(half_explosion, left_gun.position, transform.rotation);
					destroyed_left_gun = true;
					UnityEngine.Object.Destroy(left_gun_shooter);
				}
				break;
			case 2:
				right_rockets.localScale = new Vector3(0f, 0f, 0f);
				if (!destroyed_right_rockets)
				{
					UnityEngine.Object.Instantiate(half_explosion, right_rockets.position, transform.rotation);
					destroyed_right_rockets = true;
					UnityEngine.Object.Destroy(right_rockets_shooter);
				}
				break;
			case 3:
				left_rockets.localScale = new Vector3(0f, 0f, 0f);
				if (!destroyed_left_rockets)
				{
					UnityEngine.Object.Instantiate(half_explosion, left_rockets.position, transform.rotation);
					destroyed_left_rockets = true;
					UnityEngine.Object.Destroy(left_rockets_shooter);
				}
				break;
			}
			ParticleEmitter emitter = (ParticleEmitter)GetComponentInChildren(typeof(ParticleEmitter));
			if (emitter != null)
			{
				emitter.emit = true;
			}
			is_dead = true;
			// Runs as a coroutine, so the explosion sequence plays out over several frames after
			// this call returns.
			StartCoroutine(DelayedDetonate());
		}
	}

	/// <summary>
	/// First phase of death: removes both gun shooters if they still exist, then spawns six
	/// upper-body explosions 0.17 s apart (about 1 s in all), hides the chest and shakes the
	/// camera.
	/// </summary>
	public virtual IEnumerator DelayedDetonate()
	{
		if (left_gun_shooter != null)
		{
			UnityEngine.Object.Destroy(left_gun_shooter);
		}
		if (right_gun_shooter != null)
		{
			UnityEngine.Object.Destroy(right_gun_shooter);
		}
		for (int i = 0; i < 6; i++)
		{
			UnityEngine.Object.Instantiate(half_explosion, multiexplode_top[UnityEngine.Random.Range(0, 10)].position, transform.rotation);
			yield return new WaitForSeconds(0.17f);
		}
		chest_explode.localScale = new Vector3(0f, 0f, 0f);
		UnityEngine.Object.Instantiate(deathEffect, chest_explode.position, transform.rotation);
		cam_anim.animation.Play("camshake_tankshell");
		// Sends Detonate to this object and its children. In the code shown, this broadcast is the
		// only thing that calls Detonate.
		BroadcastMessage("Detonate");
	}

	/// <summary>
	/// Second phase of death: ten lower-body explosions 0.17 s apart, split around the wreck spawn
	/// and score update, followed by the final effect and Destroy.
	/// </summary>
	public virtual IEnumerator Detonate()
	{
		for (int i = 0; i < 5; i++)
		{
			UnityEngine.Object.Instantiate(half_explosion, multiexplode_bottom[UnityEngine.Random.Range(0, 5)].position, transform.rotation);
			yield return new WaitForSeconds(0.17f);
			// Starts the slow-motion ramp after the second explosion (0.34 s in). The rest of this
			// method waits 8 × 0.17 = 1.36 s, which outlasts slomo's 1.2 s of waits. That lets
			// timeScale return to 1 before Destroy ends this object's coroutines, so shortening
			// these waits would leave time slowed.
			if (i == 1)
			{
				StartCoroutine(slomo());
			}
		}
		UnityEngine.Object.Instantiate(deathEffect, hips_explode.position, transform.rotation);
		cam_anim.animation.Play("camshake_tankshell");
		if (deadReplacement != null)
		{
			// The wreck takes over the mech's current linear and angular velocity, so it keeps
			// moving the way the mech was moving.
			Rigidbody wreck = (Rigidbody)UnityEngine.Object.Instantiate(deadReplacement, transform.position, transform.rotation);
			wreck.rigidbody.velocity = transform.rigidbody.velocity;
			wreck.angularVelocity = transform.rigidbody.angularVelocity;
		}
		// Emission stops and the emitter is unparented. Its existing particles then survive the
		// Destroy of this object and fade out on their own.
		ParticleEmitter particleEmitter = (ParticleEmitter)GetComponentInChildren(typeof(ParticleEmitter));
		if (particleEmitter != null)
		{
			particleEmitter.emit = false;
			particleEmitter.transform.parent = null;
		}
		// Kill, XP and money totals accumulate in static Stuff fields. The float rewards are added
		// and then truncated to int.
		Stuff.level_kills++;
		Stuff.level_vehicle_kills++;
		Stuff.level_xp = (int)(Stuff.level_xp + xp_earn);
		Stuff.level_money_earned = (int)(Stuff.level_money_earned + money_earn);
		if (Stuff.mission_type == "DEFEND")
		{
			Stuff.defend_kills++;
		}
		// Outside DEFEND missions, the mech frees its spawn path and lowers the enemy count, so
		// the spawner can fill the slot again.
		if (Stuff.mission_type != "DEFEND")
		{
			mech_spawner.path_occupied[mechcontrol.path_ID] = false;
			mech_spawner.enemy_amount--;
		}
		for (int j = 0; j < 5; j++)
		{
			UnityEngine.Object.Instantiate(half_explosion, multiexplode_bottom[UnityEngine.Random.Range(0, 5)].position, transform.rotation);
			yield return new WaitForSeconds(0.17f);
		}
		// Scaling to zero hides the mech for the final frame before it is destroyed.
		transform.localScale = new Vector3(0f, 0f, 0f);
		UnityEngine.Object.Instantiate(deathEffect, hips_explode.position, transform.rotation);
		UnityEngine.Object.Destroy(gameObject);
	}

	/// <summary>
	/// Lowers Time.timeScale from 0.9 to 0.2 in steps of 0.1, then raises it back to 1 in steps of
	/// 0.2. WaitForSeconds runs on scaled time, so the real length of each step grows as the scale
	/// drops.
	/// </summary>
	public virtual IEnumerator slomo()
	{
		Time.timeScale = 0.9f;
		yield return new WaitForSeconds(0.1f);
		Time.timeScale = 0.8f;
		yield return new WaitForSeconds(0.1f);
		Time.timeScale = 0.7f;
		yield return new WaitForSeconds(0.1f);
		Time.timeScale = 0.6f;
		yield return new WaitForSeconds(0.1f);
		Time.timeScale = 0.5f;
		yield return new WaitForSeconds(0.1f);
		Time.timeScale = 0.4f;
		yield return new WaitForSeconds(0.1f);
		Time.timeScale = 0.3f;
		yield return new WaitForSeconds(0.1f);
		Time.timeScale = 0.2f;
		yield return new WaitForSeconds(0.2f);
		Time.timeScale = 0.4f;
		yield return new WaitForSeconds(0.1f);
		Time.timeScale = 0.6f;
		yield return new WaitForSeconds(0.1f);
		Time.timeScale = 0.8f;
		yield return new WaitForSeconds(0.1f);
		Time.timeScale = 1f;
	}

	public void Main()
	{
	}
}
