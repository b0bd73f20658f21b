/*
 * Passes ApplyDamage messages from a child part up to the root object, broadcasting HitEffect to
 * the player first when hit[1] is true.
 */
using UnityEngine;
using Boo.Lang.Runtime;

[System.Serializable]
public class Vehicle_TransferDamage : MonoBehaviour {
	public VehicleDamageReceiver tank_hitpoints;
	public GameObject playerObject;
	public bool useHitEffect;

	public Vehicle_TransferDamage () {
		useHitEffect = true;
	}

	public virtual void Start () {
		tank_hitpoints = (transform.root.GetComponent(typeof(VehicleDamageReceiver)) as VehicleDamageReceiver);
	}

	public virtual void ApplyDamage (object[] hit) {
		if (RuntimeServices.EqualityOperator(hit[1], true)) {
			if (!playerObject)
				playerObject = GameObject.FindWithTag("Player");
			if (useHitEffect)
				playerObject.BroadcastMessage("HitEffect");
		}
		// Checks the root receiver's hitPoints, so a part stops forwarding damage once the vehicle
		// is dead.
		if (!(tank_hitpoints.hitPoints > 0))
			return;
		float damageAmount;
		damageAmount = RuntimeServices.UnboxSingle(hit[0]);
		// Sends the whole hit array on unchanged, so the root handles both hit[0] and the hit[1]
		// flag itself.
		transform.root.SendMessage("ApplyDamage", hit, SendMessageOptions.DontRequireReceiver);
	}
}
