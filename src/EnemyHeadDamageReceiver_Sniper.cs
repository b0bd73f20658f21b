using UnityEngine;
using System.Collections;
using System;

[System.Serializable]
public class EnemyHeadDamageReceiver_Sniper : MonoBehaviour
{
	public float hitPoints = 100f;
	public float hitpoints_max;
	public float effectDelay;
	GameObject[] gos;
	public GameObject playerObject;
	public bool useHitEffect = true;
	public CharacterController controller;
	public Brain_Sniper brain_script;
	public bool dead;

	public void OnSpawned(){
		hitPoints = hitpoints_max;
		dead = false;
		collider.enabled = true;
	}

	public void Start(){
		controller = (CharacterController)transform.parent.GetComponent(typeof(CharacterController));
		brain_script = (Brain_Sniper)transform.parent.GetComponent(typeof(Brain_Sniper));
		// hitpoints_max is taken from the starting value, so OnSpawned restores the original
		// health when the enemy is reused.
		hitpoints_max = hitPoints;
	}

	//Take damage from other scripts. Damage is actually a float. hit[0] is the damage, hit[1] is whether or not we should use a hit effect script.
	public void ApplyDamage (object[] hit){
		if (hit[1] is bool && (bool)hit[1]){
			if (!playerObject) playerObject = GameObject.FindWithTag("Player");
			if (useHitEffect){
				playerObject.BroadcastMessage("HitEffect");	
			}		
		}
	
		hitPoints -= Convert.ToSingle(hit[0]);
		// Disables this collider as well, so later shots pass through the dead head.
		if (hitPoints <= 0 && !dead){
			dead = true;
			brain_script.headshot = true;
			collider.enabled = false;
		}
	}

	public IEnumerator destroy_object(){
		yield return new WaitForSeconds(3f);
		Destroy(transform.parent.gameObject);
	}
}
