using UnityEngine;

/// <summary>
/// A tank on a waypoint path: path_ID is the slot of its path in the vehicle spawner, set at spawn
/// and freed by VehicleDamageReceiver when the tank blows up.
/// </summary>
[System.Serializable]
public class tank_control : MonoBehaviour
{
	public int path_ID;
}
