/*
 * Starts the music clip five seconds after Start, and once the tutorial sets stop_music it fades
 * fade_target's audio to zero volume over two seconds, with stopped limiting this to one fade.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Tutorial_musicplayer : MonoBehaviour
{
	public AudioClip music;
	public Tutorial_Control tutorial;
	public bool stopped;
	public GameObject fade_target;
	
	public virtual void Start ()
	{
		StartCoroutine (PlayMusic ());
	}
	
	public virtual void Update ()
	{
		if (tutorial.stop_music && !stopped) {
			stopped = true;
			iTween.AudioTo (fade_target, 0, 1, 2);
		}
	}
	
	public virtual IEnumerator PlayMusic ()
	{
		yield return new WaitForSeconds (5);
		audio.clip = music;
		audio.Play ();
	}
}
