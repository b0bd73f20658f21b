using UnityEngine;

/// <summary>
/// The way a path-walking enemy is heading, for its sprite: "front" when it moves mostly along z
/// (toward or away from the player, the same 1.7 ratio that anim_player uses), else "right" or
/// "left"; "" until it first moves, and unchanged while it stands.
/// </summary>
[System.Serializable]
public class defend_enemy_direction : MonoBehaviour
{
	public string direction = "";
	public Vector3 last_position;

	public void Start()
	{
		last_position = transform.position;
	}

	public void Update()
	{
		Vector3 step = transform.position - last_position;
		last_position = transform.position;
		if (step.x == 0 && step.z == 0)
			return;
		if (Mathf.Abs(step.z) > Mathf.Abs(step.x) * 1.7f)
			direction = "front";
		else if (step.x > 0)
			direction = "right";
		else
			direction = "left";
	}
}
