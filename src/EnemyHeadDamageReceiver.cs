using UnityEngine;
using System.Collections;
using System;

[System.Serializable]
public class EnemyHeadDamageReceiver : MonoBehaviour
{
	public float hitPoints = 100f;
	public float hitpoints_max;
	public float effectDelay;
	GameObject[] gos;
	public GameObject playerObject;
	public bool useHitEffect = true;
	public CharacterController controller;
	public Brain brain_script;
	public bool dead;

	public void OnSpawned(){
		hitPoints = hitpoints_max;
		dead = false;
	}

	public void Start(){
		// Expects to be a child of the enemy, because the controller and brain are read from the
		// parent.
		controller = (CharacterController)transform.parent.GetComponent(typeof(CharacterController));
		brain_script = (Brain)transform.parent.GetComponent(typeof(Brain));
		hitpoints_max = hitPoints;
	}

	//Take damage from other scripts. Damage is actually a float. hit[0] is the damage, hit[1] is whether or not we should use a hit effect script.
	public void ApplyDamage (object[] hit){
		// hit[1] triggers the player hit effect only if it is a boolean true.
		if (hit[1] is bool && (bool)hit[1]){
			if (!playerObject) playerObject = GameObject.FindWithTag("Player");
			if (useHitEffect){
				playerObject.BroadcastMessage("HitEffect");	
			}		
		}
	
		hitPoints -= Convert.ToSingle(hit[0]);
		// The dead flag makes sure the headshot is signaled only once, even with further hits.
		if (hitPoints <= 0 && !dead){
			dead = true;
			if (brain_script) brain_script.headshot = true;
			else (transform.parent.GetComponent(typeof(defend_enemy_control)) as defend_enemy_control).headshot = true;
		}
	}

	public IEnumerator destroy_object(){
		yield return new WaitForSeconds(3f);
		Destroy(transform.parent.gameObject);
	}
}
