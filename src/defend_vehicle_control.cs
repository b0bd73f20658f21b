using UnityEngine;

/// <summary>
/// A tank of the defend mission, walking a path of the defend spawner; VehicleDamageReceiver credits
/// its kill. Standing at the end of its path it adds points enemy points a second until the mission
/// ends. If it was the last spawn of the last wave, the last enemy is gone when it is destroyed.
/// </summary>
[System.Serializable]
public class defend_vehicle_control : MonoBehaviour
{
	public bool last_spawn;
	public float points = 50;
	public VehicleDamageReceiver hitpoints;
	public SWS.splineMove SWS_splineMove;

	public void Start()
	{
		hitpoints = GetComponent(typeof(VehicleDamageReceiver)) as VehicleDamageReceiver;
		SWS_splineMove = GetComponent(typeof(SWS.splineMove)) as SWS.splineMove;
	}

	public void Update()
	{
		if (hitpoints.hitPoints > 0 && SWS_splineMove.currentPoint == SWS_splineMove.pathContainer.waypoints.Length - 1 && !Stuff.mission_complete && !Stuff.mission_failed)
			Stuff.current_enemy_points += points * Time.deltaTime;
	}

	public void OnDisable()
	{
		if (last_spawn)
			Stuff.defend_last_enemy = true;
	}
}
