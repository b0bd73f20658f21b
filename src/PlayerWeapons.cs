using UnityEngine;

/// <summary>
/// The player's weapons, on "Weapon Camera": the equipped guns (objects named "gun" and their item
/// id, under GunMotion), the one in hand, and the field of view set in the pause menu.
/// </summary>
[System.Serializable]
public class PlayerWeapons : MonoBehaviour
{
	public GameObject[] weapons = new GameObject[0];
	public int selectedWeapon;
	public float fov;
}
