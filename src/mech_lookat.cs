using UnityEngine;

/// <summary>
/// Sits on a mech's "mech_lookat_body" child and keeps the upper body turned toward the player. The
/// mech spawner gives it the mech's path as well.
/// </summary>
[System.Serializable]
public class mech_lookat : MonoBehaviour
{
	public int path_ID;
	public string path_name;
	public float damping = 2;
	public GameObject target;

	public void Start()
	{
		if (target == null)
			target = GameObject.Find("Player/controlfreakA/controlfreakB/Weapon Camera/heart");
	}

	public void Update()
	{
		Quaternion rotation = Quaternion.LookRotation(target.transform.position - transform.position, Vector3.up);
		transform.rotation = Quaternion.Slerp(transform.rotation, rotation, Time.deltaTime * damping);
	}
}
