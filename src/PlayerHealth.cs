using UnityEngine;
using UnityScript.Lang;

/// <summary>
/// The player's health, body armour and helmet, on the object "Player". Armour and helmet are the
/// equipped items: their hit points are the stock kept for them and their maxima the catalogue's,
/// read as the loadout screen reads them.
/// </summary>
[System.Serializable]
public class PlayerHealth : MonoBehaviour
{
	public float health = 100;
	public float maxHealth = 100;
	public float armor_hitpoints;
	public float armor_max;
	public float helmet_hitpoints;
	public float helmet_max;
	/// <summary>
	/// Set by a revive: level_INIT then runs the missile strike, takes its gold, refills health
	/// and clears it. The strike covers the player, so no damage is taken meanwhile.
	/// </summary>
	public bool Missile_Attack;
	public int arm_ID;
	public int hel_ID;
	public DeathEffects player_death;

	public virtual void Start()
	{
		player_death = GameObject.Find("Player/controlfreakA/controlfreakB/Weapon Camera/cam_animnode/mainCam").GetComponent(typeof(DeathEffects)) as DeathEffects;
		// "arm4" is armour 4; "hel4" is helmet 4, kept 13 places further on in the stock and the
		// catalogue. An empty slot holds "0".
		if (Stuff.armor_equipped.Substring(0, 1) == "a")
		{
			arm_ID = UnityBuiltins.parseInt(Stuff.armor_equipped.Substring(3));
			armor_max = itemDB.maxhitpoints[arm_ID];
			armor_hitpoints = Stuff.armor_store_stock[arm_ID];
		}
		if (Stuff.helmet_equipped.Substring(0, 1) == "h")
		{
			hel_ID = UnityBuiltins.parseInt(Stuff.helmet_equipped.Substring(3)) + 48 - 35;
			helmet_max = itemDB.maxhitpoints[hel_ID];
			helmet_hitpoints = Stuff.armor_store_stock[hel_ID];
		}
	}

	/// <summary>
	/// The worn items' hit points, worn by hits or filled by a repair, stay in the stock for the
	/// store's repair.
	/// </summary>
	public virtual void Update()
	{
		if (arm_ID > 0)
			Stuff.armor_store_stock[arm_ID] = armor_hitpoints;
		if (hel_ID > 0)
			Stuff.armor_store_stock[hel_ID] = helmet_hitpoints;
	}

	/// <summary>
	/// Sent up from a hit with { damage, flag }. The armour takes the damage first, then the
	/// helmet, and what they cannot hold comes off health. At zero health the player dies and is
	/// frozen.
	/// </summary>
	public virtual void ApplyDamagetoPlayer(object[] hit)
	{
		if (Missile_Attack || player_death.dead)
			return;
		float damage = System.Convert.ToSingle(hit[0]);
		float taken = Mathf.Clamp(damage, 0, armor_hitpoints);
		armor_hitpoints -= taken;
		damage -= taken;
		taken = Mathf.Clamp(damage, 0, helmet_hitpoints);
		helmet_hitpoints -= taken;
		damage -= taken;
		health -= damage;
		if (health <= 0)
		{
			health = 0;
			player_death.dead = true;
			gameObject.BroadcastMessage("Freeze");
		}
	}

	/// <summary>
	/// Called by the revive button: the revive calls in the missile strike (see Missile_Attack).
	/// </summary>
	public virtual void Revive()
	{
		Missile_Attack = true;
	}
}
