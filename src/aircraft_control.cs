/*
 * Drives one spawned aircraft: Awake finds its aim, two guns and, for the aircraft_D clone only, a
 * grenade launcher by child path. Start then waits a number of seconds equal to the spline mover's
 * speed value before ReadyFire arms all of them and sets Stuff.take_out_aircraft.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
[System.Serializable]
public class aircraft_control : MonoBehaviour
{
	public aircraft_aim aim;
	public aircraft_fire gun1;
	public aircraft_fire gun2;
	public aircraft_fire_grenade grenade1;
	public string path_name;
	public int path_ID;
	public SWS.splineMove SWS_splineMove;
	public virtual void Awake()
	{
		aim = transform.Find("aircraft/spaceship_aim").GetComponent(typeof(aircraft_aim)) as aircraft_aim;
		gun1 = transform.Find("aircraft/spaceship_aim/ES_SpaceShip/gun_shoot1").GetComponent(typeof(aircraft_fire)) as aircraft_fire;
		gun2 = transform.Find("aircraft/spaceship_aim/ES_SpaceShip/gun_shoot2").GetComponent(typeof(aircraft_fire)) as aircraft_fire;
		// The grenade child is looked up only on this exact clone name; other aircraft leave
		// grenade1 unset, so ReadyFire repeats the same name check.
		if (name == "aircraft_D(Clone)") {
			grenade1 = transform.Find("aircraft/spaceship_aim/ES_SpaceShip/grenade1").GetComponent(typeof(aircraft_fire_grenade)) as aircraft_fire_grenade;
		}
	}

	IEnumerator Start()
	{
		SWS_splineMove = GetComponent(typeof(SWS.splineMove)) as SWS.splineMove;
		// The speed field of splineMove is used directly as the delay in seconds before firing is
		// allowed.
		yield return new WaitForSeconds(SWS_splineMove.speed);
		ReadyFire();
		yield break;
	}

	public virtual void ReadyFire()
	{
		aim.ready_to_fire = true;
		gun1.ready_to_fire = true;
		gun2.ready_to_fire = true;
		if (name == "aircraft_D(Clone)") {
			grenade1.ready_to_fire = true;
		}
		Stuff.take_out_aircraft = true;
	}
}
