using UnityEngine;

/// <summary>
/// A gun's ammunition: the rounds loaded (ammoLeft) and the spare rounds carried (clips).
/// </summary>
[System.Serializable]
public class GunScript : MonoBehaviour
{
	public int clips;
	public float ammoLeft;
}
