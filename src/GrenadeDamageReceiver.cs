/*
 * Gives a grenade health that hits can drain. When health reaches zero the grenade detonates: it
 * spawns an explosion, or a dud once the mission is complete, plus an optional physics replacement
 * that keeps the grenade's motion. It then destroys its root object.
 */
using UnityEngine;

public class GrenadeDamageReceiver : MonoBehaviour
{
    public float hitPoints = 100;
    public Transform deathEffect;
    public Transform dud;
    public float effectDelay;

    private GameObject[] gos;
    public Rigidbody deadReplacement;
    [HideInInspector]
    public GameObject playerObject;

    public bool useHitEffect = true;

    public void Start()
    {
    }

    public void ApplyDamage(object[] hit)
    {
        // hit[0] carries the damage, hit[1] says whether to show the player's hit effect.
        if (Equals(hit[1], true))
        {
            if (!playerObject)
                playerObject = GameObject.FindWithTag("Player");

            if (useHitEffect)
                playerObject.BroadcastMessage("HitEffect");
        }

        // Health at or below zero means the grenade has already detonated, so later hits are
        // ignored. For example, 100 hit by 40 leaves 60, and a further 70 takes it to -10 and
        // detonates.
        if (hitPoints <= 0)
            return;

        hitPoints -= System.Convert.ToSingle(hit[0]);

        if (hitPoints <= 0)
        {
            ParticleEmitter particleEmitter = (ParticleEmitter)GetComponentInChildren(typeof(ParticleEmitter));
            if (particleEmitter)
                particleEmitter.emit = true;
            Detonate();
        }
    }

    public void DelayedDetonate()
    {
        // Sends Detonate by message to this object and its children rather than calling it
        // directly.
        BroadcastMessage("Detonate");
    }

    public void Detonate()
    {
    	if (!Stuff.mission_complete)
    		Instantiate(deathEffect, transform.position, transform.rotation);
    	else
    		Instantiate(dud, transform.position, transform.rotation);

        if (deadReplacement)
        {
            Rigidbody dead = (Rigidbody)Instantiate(deadReplacement, transform.position, transform.rotation);
            dead.rigidbody.velocity = rigidbody.velocity;
            dead.angularVelocity = rigidbody.angularVelocity;
        }

        ParticleEmitter particleEmitter = (ParticleEmitter)GetComponentInChildren(typeof(ParticleEmitter));
        if (particleEmitter)
        {
            particleEmitter.emit = false;
            // Unparenting keeps the emitter alive when the root is destroyed below.
            particleEmitter.transform.parent = null;
        }

        Destroy(transform.root.gameObject);
    }
}
