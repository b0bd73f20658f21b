/*
 * Plays the get_up clip on anim_object when play_getup is called.
 */
using UnityEngine;

[System.Serializable]
public class Tutorial_animplayer : MonoBehaviour {
	public GameObject anim_object;

	public virtual void play_getup () {
		anim_object.animation.Play("get_up");
	}
}
