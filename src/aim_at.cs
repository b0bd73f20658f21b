/*
 * Each frame slerps toward to's rotation; Slerp clamps Time.time * speed at 1, so after 1/speed
 * seconds of game time it matches exactly.
 */
using UnityEngine;

[System.Serializable]
public class aim_at : MonoBehaviour {
	
	public Transform to;
	public int speed = 1;
	
	void Update () {
        this.transform.rotation = Quaternion.Slerp(this.transform.rotation, to.rotation, Time.time * speed);
	}
}
