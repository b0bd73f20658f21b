using UnityEngine;

/// <summary>
/// The player's death state, on the main camera: dead is set when health runs out and cleared by
/// a revive; mission_failed is set when the player declines the revive, and level_INIT then fails
/// the mission.
/// </summary>
[System.Serializable]
public class DeathEffects : MonoBehaviour
{
	public bool dead;
	public bool mission_failed;
}
