/*
 * Tracks the barrier's health and steps through damage levels as health falls, which
 * barrier_damage_receiver applies. Each level shows one damage mesh and lifts the collider to a
 * height from collider_height, added to the Y value Awake records. Start and Reset both return to
 * level 1, but Reset does not change health.
 */
using UnityEngine;

[System.Serializable]
public class barrier_health : MonoBehaviour
{
	public int health = 200;
	public int health_max = 200;
	public float damage_divider;
	/// <summary>
	/// One mesh per damage level, with level n shown at index n - 1; only one is visible at a time.
	/// </summary>
	public GameObject[] damage_geo = new GameObject[5];
	public int damage_level;
	public Transform collider_transform;
	/// <summary>
	/// Collider height offsets per damage level, added to barriersystem_height.
	/// </summary>
	public float[] collider_height = new float[5];
	private int i;
	public float barriersystem_height;
	
	public virtual void  Awake ()
	{
		// Recorded in Awake so it is ready before Start positions the collider.
		barriersystem_height = transform.localPosition.y;
	}
	
	public virtual void  Start ()
	{
		health = health_max;
		damage_level = 1;
		for (i = 0; i < damage_geo.Length; i++) {
			damage_geo[i].renderer.enabled = false;
		}
		damage_geo[0].renderer.enabled = true;
		Vector3 collider_position = collider_transform.position;
		collider_position.y = collider_height[0] + barriersystem_height;
		collider_transform.position = collider_position;
	}

	public virtual void  Update ()
	{
		// Levels move at most one step per frame. Example: health drops from 200 to 100. The first
		// frame reaches level 2 through this branch, and the next frame fails this test and
		// reaches level 3 through the 120 branch.
		if (health < 160 && damage_level < 2) {
			Vector3 collider_position = collider_transform.position;
			collider_position.y = collider_height[1] + barriersystem_height;
			collider_transform.position = collider_position;
			damage_level = 2;
			Switch_Geo();
		}
		else if (health < 120 && damage_level < 3) {
			Vector3 collider_position = collider_transform.position;
			collider_position.y = collider_height[2] + barriersystem_height;
			collider_transform.position = collider_position;
			damage_level = 3;
			Switch_Geo();
		}
		else if (health < 80 && damage_level < 4) {
			Vector3 collider_position = collider_transform.position;
			collider_position.y = collider_height[3] + barriersystem_height;
			collider_transform.position = collider_position;
			damage_level = 4;
			Switch_Geo();
		}
		else if (health < 40 && damage_level < 5) {
			Vector3 collider_position = collider_transform.position;
			collider_position.y = collider_height[4] + barriersystem_height;
			collider_transform.position = collider_position;
			damage_level = 5;
			Switch_Geo();
		}
		else if (health < 0 && damage_level < 6) {
			Vector3 collider_position = collider_transform.position;
			collider_position.y = collider_height[5] + barriersystem_height;
			collider_transform.position = collider_position;
			damage_level = 6;
			Switch_Geo();
		}
	}
	
	public virtual void  Switch_Geo ()
	{
		for (i = 0; i < damage_geo.Length; i++) {
			damage_geo[i].renderer.enabled = false;
		}
		// damage_level starts at 1, so subtracting 1 gives the mesh index.
		damage_geo[damage_level - 1].renderer.enabled = true;
	}
	
	public virtual void  Reset ()
	{
		damage_level = 1;
		for (i = 0; i < damage_geo.Length; i++) {
			damage_geo[i].renderer.enabled = false;
		}
		damage_geo[0].renderer.enabled = true;
		Vector3 collider_position = collider_transform.position;
		collider_position.y = collider_height[0] + barriersystem_height;
		collider_transform.position = collider_position;
	}

	public virtual void Main ()
	{
	}
}
