/*
 * Passes damage to the shared barrier_health on the object named Barrier_System, scaled down by
 * its damage divider.
 */
using UnityEngine;

[System.Serializable]
public class barrier_damage_receiver : MonoBehaviour
{
	public barrier_health barrierhealth;
	
	public virtual void  Start ()
	{
		barrierhealth = GameObject.Find("Barrier_System").GetComponent(typeof(barrier_health)) as barrier_health;
	}

	public virtual void  Update ()
	{
	}
	
	public virtual void  ApplyBarrierDamage (float damage)
	{
		// Example: health 200, damage 50 and divider 2 give 175. The upper clamp bound is the
		// current health, so negative damage cannot heal, and the int cast truncates fractions.
		barrierhealth.health = (int)Mathf.Clamp(barrierhealth.health - damage / barrierhealth.damage_divider, 0, barrierhealth.health);
	}

	public virtual void Main ()
	{
	}
}
