using System.Collections.Generic;
using UnityEngine;
using UnityScript.Lang;

/// <summary>
/// Arms the player from the loadout, on the object "INIT". Every gun of the game waits under
/// GunMotion, named "gun" and its item id; Stuff.weapons_equipped names the ones the player
/// carries ("000" is an empty slot), and Stuff.weapon_ammo holds each gun's rounds.
/// </summary>
[System.Serializable]
public class player_setup : MonoBehaviour
{
	public PlayerWeapons playerweapons;
	public Transform gun_motion;

	public virtual void Awake()
	{
		playerweapons = GameObject.Find("Player/controlfreakA/controlfreakB/Weapon Camera").GetComponent(typeof(PlayerWeapons)) as PlayerWeapons;
		gun_motion = GameObject.Find("Player/controlfreakA/controlfreakB/Weapon Camera/GunMotion").transform;
	}

	public virtual void Start()
	{
		WeaponLoadout();
	}

	/// <summary>
	/// Equips the guns named in the loadout, the first one in hand, each with a clip loaded from
	/// its rounds and the rest carried as spare.
	/// </summary>
	public virtual void WeaponLoadout()
	{
		for (int i = 0; i < playerweapons.weapons.Length; i++)
			playerweapons.weapons[i].SetActive(false);
		List<GameObject> guns = new List<GameObject>();
		for (int i = 0; i < Stuff.weapons_equipped.Length; i++)
		{
			Transform gun = gun_motion.Find(Stuff.weapons_equipped[i]);
			if (gun == null)
				continue;
			int gun_ID = UnityBuiltins.parseInt(gun.name.Substring(3));
			GunScript gun_script = gun.GetComponent(typeof(GunScript)) as GunScript;
			gun_script.ammoLeft = Mathf.Clamp(Stuff.weapon_ammo[gun_ID], 0, itemDB.clipsize[gun_ID]);
			gun_script.clips = Stuff.weapon_ammo[gun_ID] - (int)gun_script.ammoLeft;
			gun.gameObject.SetActive(guns.Count == 0);
			guns.Add(gun.gameObject);
		}
		playerweapons.weapons = guns.ToArray();
		playerweapons.selectedWeapon = 0;
	}

	/// <summary>
	/// Writes each equipped gun's rounds, loaded and spare, back to Stuff.weapon_ammo.
	/// </summary>
	public virtual void SaveLoadout()
	{
		for (int i = 0; i < playerweapons.weapons.Length; i++)
		{
			GunScript gun_script = playerweapons.weapons[i].GetComponent(typeof(GunScript)) as GunScript;
			Stuff.weapon_ammo[UnityBuiltins.parseInt(playerweapons.weapons[i].name.Substring(3))] = (int)gun_script.ammoLeft + gun_script.clips;
		}
	}
}
