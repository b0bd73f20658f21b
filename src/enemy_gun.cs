using UnityEngine;

/// <summary>
/// A soldier's gun. While enabled (anim_player turns it off during a pause) it fires at the player
/// every time_wait seconds while its soldier (the Brain on the parent) lives, until the mission is
/// complete, sending its damage upwards from the player as the enemy missiles do.
/// </summary>
[System.Serializable]
public class enemy_gun : MonoBehaviour
{
	public float damage = 5;
	public float time_wait = 2;
	public float time_wait_count;
	public object[] sendArray = new object[2];
	public GameObject player;
	public Brain brain_script;

	public void Start()
	{
		time_wait_count = time_wait;
		player = GameObject.FindWithTag("Player");
		brain_script = transform.parent.GetComponent(typeof(Brain)) as Brain;
	}

	public void Update()
	{
		if (time_wait_count <= 0 && !Stuff.mission_complete && !brain_script.is_dead)
		{
			sendArray[0] = damage;
			sendArray[1] = false;
			player.SendMessageUpwards("ApplyDamagetoPlayer", sendArray, SendMessageOptions.DontRequireReceiver);
			time_wait_count = time_wait;
		}
		else
			time_wait_count = Mathf.Max(0, time_wait_count - Time.deltaTime);
	}
}
