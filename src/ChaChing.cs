using UnityEngine;

/// <summary>
/// The coin sound of a reward: plays the clip of the AudioSource on its object.
/// </summary>
public class ChaChing : MonoBehaviour
{
	public virtual void PlayChaChing()
	{
		audio.Play();
	}
}
