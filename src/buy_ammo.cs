/*
 * Buys a clip of ammo for the selected store item. It reads the weapon ID and checks the cost
 * against the paired slots in Stuff.mg_bin_array, then takes the cost from them. MarkasBought then
 * adds a clip scaled by the item's upgrade level to Stuff.weapon_ammo.
 */
using UnityEngine;
[System.Serializable]
public class buy_ammo : MonoBehaviour
{
	public int memory;

	public int weapon_ID;

	public float upgrade_percentage_1;

	public buy_ammo()
	{
	}

	public virtual void OnClick()
	{
		// Only items named gun followed by a number set weapon_ID; any other item keeps the ID
		// from the previous click.
		if (Stuff.selected_item.Substring(0, 3) == "gun")
		{
			weapon_ID = UnityScript.Lang.UnityBuiltins.parseInt(Stuff.selected_item.Substring(3));
		}

		if (itemDB.ammo_cost[weapon_ID] <= Stuff.mg_bin_array[4] / 9 - 1283)
		{
			if (itemDB.ammo_cost[weapon_ID] > 0 || weapon_ID > 23)
			{
				// Slot 4 holds (amount + 1283) * 9 and slot 5 holds amount * 7 + 15987. Each is
				// rewritten from the other, so slot 4 is saved in memory first. For example, with
				// amount 1000 and cost 50, 20547 and 22987 become 20097 and 22637, and
				// mg_player_array[10] becomes 950.
				memory = Stuff.mg_bin_array[4];
				Stuff.mg_player_array[10] = (Stuff.mg_bin_array[5] - 15987) / 7 - itemDB.ammo_cost[weapon_ID];
				Stuff.mg_bin_array[4] = ((Stuff.mg_bin_array[5] - 15987) / 7 - itemDB.ammo_cost[weapon_ID] + 1283) * 9;
				Stuff.mg_bin_array[5] = (memory / 9 - 1283 - itemDB.ammo_cost[weapon_ID]) * 7 + 15987;
				MarkasBought();
			}
		}
	}

	public virtual void MarkasBought()
	{
		string upgrade_level;
		upgrade_level = Stuff.items_list[weapon_ID];
		if (upgrade_level == "s0")
		{
			upgrade_percentage_1 = 1f;
		}
		else
		{
			if (upgrade_level == "s1")
			{
				upgrade_percentage_1 = 1.1f;
			}
			else
			{
				if (upgrade_level == "s2")
				{
					upgrade_percentage_1 = 1.2f;
				}
				else
				{
					if (upgrade_level == "s3")
					{
						upgrade_percentage_1 = 1.3f;
					}
					else
					{
						if (upgrade_level == "s4")
						{
							upgrade_percentage_1 = 1.4f;
						}
						else
						{
							if (upgrade_level == "5mi")
							{
								upgrade_percentage_1 = 1.5f;
							}
						}
					}
				}
			}
		}

		// For example, clipsize 30 at level s2 adds 36. A level outside s0..s4 and 5mi keeps the
		// multiplier from the last match, which is 0 before any match.
		Stuff.weapon_ammo[weapon_ID] = (int)(Stuff.weapon_ammo[weapon_ID] +
		                                     itemDB.clipsize[weapon_ID] * upgrade_percentage_1);
	}

	public virtual void Main()
	{
	}
}
