/*
 * Tracks damage to a sniper's head collider, which sits under the enemy's root object, and reports
 * a lethal hit to the parent's sniper_control as a headshot. Start caches the parent's components
 * and the starting health. OnSpawned restores that health, and destroy_object removes the whole
 * parent after three seconds.
 */
using System.Collections;
using UnityEngine;

public class EnemyHeadDamageReceiver_Sniper_PATH : MonoBehaviour
{
	public float hitPoints = 100;
    public float hitpoints_max;
    public float effectDelay;
    private GameObject[] gos;
    public GameObject playerObject;
    public bool useHitEffect = true;
    public Rigidbody controller;
    public sniper_control brain_script;
    public bool dead;
	public void OnSpawned()
	{
		hitPoints = hitpoints_max;
		dead = false;
		collider.enabled = true;
	}
    public void Start()
    {
    	controller = (Rigidbody)transform.parent.GetComponent(typeof(Rigidbody));
    	brain_script = (sniper_control)transform.parent.GetComponent(typeof(sniper_control));
        // Captures the inspector value here so OnSpawned can restore it later.
        hitpoints_max = hitPoints;
    }
    public void ApplyDamage(object[] hit)
    {
    	// hit[0] is the damage amount, hit[1] is true when the hit should trigger the player's hit
    	// effect.
    	if (Equals(hit[1], true))
    	{
	    	if (!playerObject)
	    		playerObject = GameObject.FindWithTag("Player");
	        if (useHitEffect)
	       		playerObject.BroadcastMessage("HitEffect");
       	}
        hitPoints -= System.Convert.ToSingle(hit[0]);
        // The dead flag makes the headshot report happen once, and turning the collider off stops
        // later hits from registering.
        if (hitPoints <= 0 && !dead)
        {
	        brain_script.headshot = true;
	        dead = true;
	        collider.enabled = false;
        }
    }
    public IEnumerator destroy_object()
    {
    	yield return new WaitForSeconds(3.0f);
    	Destroy(transform.parent.gameObject);
    }
}
