/*
 * Turns off physics collisions between layers 17 and 18 for the whole scene.
 */
using UnityEngine;

[System.Serializable]
public class antimatter_ignorecollision : MonoBehaviour
{
	public virtual void Awake ()
	{
		Physics.IgnoreLayerCollision(17, 18, true);
	}

	public virtual void Main ()
	{
	}
}
