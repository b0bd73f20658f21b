using System;
using UnityEngine;


public class AircraftDamageReceiver : MonoBehaviour {
    public float hitPoints = 100f;
    private float half_health;
    public float xp_earn;
    public float money_earn;
    public Transform deathEffect;
    public float effectDelay;
    private GameObject[] gos;
    public Rigidbody deadReplacement;
    [HideInInspector]
    public GameObject playerObject;
    public bool useHitEffect = true;
    public ParticleEmitter smoke;
    public AircraftSpawner_script aircraft_spawner;
    public aircraft_control aircraftcontrol;

    public virtual void Start () {
        // The health factor is clamped to the range 0.5 to 3. The negated comparisons also replace
        // NaN.
        if (!(TagMan.aircraft_health_factor >= 0.5f)) TagMan.aircraft_health_factor = 0.5f;
        if (!(TagMan.aircraft_health_factor <= 3)) TagMan.aircraft_health_factor = 3;

        hitPoints *= TagMan.aircraft_health_factor; // multiply health with factor that is supposed to make health consistent at all different screen types. this is a way of making the android health right.

        // The halfway mark is taken after scaling, so smoke starts at half of the scaled health.
        half_health = hitPoints / 2;
        smoke.emit = false;

        aircraft_spawner = (AircraftSpawner_script)GameObject.Find ("_SuperSpawner").GetComponent (typeof (AircraftSpawner_script));
        aircraftcontrol = (aircraft_control)transform.root.GetComponent (typeof (aircraft_control));

    }

    public virtual void ApplyDamage (object[] hit) {

        // hit[1] true marks a player hit and triggers the player's hit effect.
        if (object.Equals (hit [1], true)) {
            if (!playerObject) playerObject = GameObject.FindWithTag ("Player");

            if (useHitEffect) playerObject.BroadcastMessage ("HitEffect");
        }

        // Damage after death is ignored, so detonation is scheduled only once.
        if (!(hitPoints > 0)) return;

        // Apply damage
        var damage = Convert.ToSingle (hit [0]);
        hitPoints -= damage;

        // If out of hit pitns, activate detonation
        if (!(hitPoints >= half_health) && !smoke.emit) smoke.emit = true;

        if (!(hitPoints > 0)) 
        {
            var emitter = (ParticleEmitter)GetComponentInChildren (typeof (ParticleEmitter));

            if (emitter) emitter.emit = true;
            Invoke ("DelayedDetonate", effectDelay);
        }
    }

    public virtual void DelayedDetonate () {
        BroadcastMessage ("Detonate");
    }

    // Accessed by above method
    public virtual void Detonate () {
        // Create main death effect.
        if (deathEffect)
            
            Instantiate (deathEffect, transform.position, transform.rotation);

        // If object has different mesh DeadReplacement,
        // swap current mesh with that mesh.
        if (deadReplacement)
        {
            var wreck = (Rigidbody)Instantiate (deadReplacement, transform.position, transform.rotation);
            // The wreck inherits the aircraft's motion so that it falls on naturally.
            wreck.rigidbody.velocity = rigidbody.velocity;
            wreck.angularVelocity = rigidbody.angularVelocity;
        }

        var emitter = (ParticleEmitter)GetComponentInChildren (typeof (ParticleEmitter));

        // If object has fire trail, detatch fire trail and disable.
        if (emitter) {
            emitter.emit = false;
            // The trail is unparented so it survives the root being destroyed.
            emitter.transform.parent = null;
        }
        Stuff.level_kills += 1;
        Stuff.level_aircraft_kills += 1;
        Stuff.level_xp = (int)(Stuff.level_xp + xp_earn);
        Stuff.level_money_earned = (int)(Stuff.level_money_earned + money_earn);

        // Frees this aircraft's path and spawn slot so the spawner can reuse them.
        aircraft_spawner.path_occupied [aircraftcontrol.path_ID] = false;

        aircraft_spawner.enemy_amount -= 1;
        Destroy (transform.root.gameObject);
    }
}
