using UnityEngine;

/// <summary>
/// Sits on a mech's "mech_lookat_body" child and keeps the upper body turned toward the player
/// while the mech's body ("mech_setup") stands. The mech spawner gives it the mech's path as well.
/// </summary>
[System.Serializable]
public class mech_lookat : MonoBehaviour
{
	public int path_ID;
	public string path_name;
	public float damping = 2;
	public GameObject target;
	public GameObject body;

	public void Start()
	{
		if (target == null)
			target = GameObject.Find("Player/controlfreakA/controlfreakB/Weapon Camera/heart");
		body = transform.parent.Find("mech_setup").gameObject;
	}

	public void Update()
	{
		// MechDamageReceiver removes "mech_setup" at the end of the mech's blast; the rest of the
		// mech goes with it.
		if (!body)
		{
			Destroy(transform.parent.gameObject);
			return;
		}
		Quaternion rotation = Quaternion.LookRotation(target.transform.position - transform.position, Vector3.up);
		transform.rotation = Quaternion.Slerp(transform.rotation, rotation, Time.deltaTime * damping);
	}
}
