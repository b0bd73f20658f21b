/*
 * Fades this object's audio to silence over one second once the mission is flagged complete.
 */
using System;
using UnityEngine;
[System.Serializable]
public class music_off : MonoBehaviour
{
    public bool yw;
    public music_off() {}

    public virtual void Update() {
        if (Stuff.mission_complete && !yw) {
            // Latched so the fade starts only once, not every frame.
            yw = true;
            iTween.AudioTo(this.gameObject, 0, 1, 1);
        }
    }

    public virtual void Main() {
    }

}
