/*
 * Buys ammo during play for the weapon in hand. OnClick, ignored while Stuff.paused or
 * Stuff.unlimited_ammo_used is set, gathers the gun's ID, cost, clip size and GunScript.
 * ProcessAmmo then pays using buy_ammo's slot scheme and adds rounds. It also shows the cost
 * label, money icon and a sound briefly.
 */
using UnityEngine;

[System.Serializable]
public class buy_ammo_ingame : MonoBehaviour
{
	public PlayerWeapons playerweapons;

	public int memory;

	public int ammo_cost;

	public int ammo_clip;

	public GunScript gun_script1;

	public int gun_ID;

	public UILabel ammo_label;

	public UnityEngine.GameObject money_icon;

	public float upgrade_percentage_1;

	public UILabel ammo_count;

	public InputItem reload_button;

	public buy_ammo_ingame()
	{
	}

	public virtual void Start()
	{
		playerweapons = UnityEngine.GameObject.Find("Player/controlfreakA/controlfreakB/Weapon Camera")
			.GetComponent(typeof(PlayerWeapons)) as PlayerWeapons;
		ammo_label = UnityEngine.GameObject.Find("NGUI_root/Camera/Anchor/Panel_weapon/Button_reload/Label_buyammo")
			.GetComponent(typeof(UILabel)) as UILabel;
		ammo_count = UnityEngine.GameObject.Find("NGUI_root/Camera/Anchor/Panel_weapon/Button_reload/Label_ammo")
			.GetComponent(typeof(UILabel)) as UILabel;
		money_icon = UnityEngine.GameObject.Find("NGUI_root/Camera/Anchor/Panel_weapon/Button_reload/sprite_money");
		money_icon.SetActiveRecursively(false);
		reload_button = UnityEngine.GameObject.Find("Manager/InputManager/Reload")
			.GetComponent(typeof(InputItem)) as InputItem;
	}

	public virtual void OnClick()
	{
		if (!Stuff.paused)
		{
			if (!Stuff.unlimited_ammo_used)
			{
				// The weapon object's name minus its first three characters is parsed as the ID,
				// so gun7 gives 7; the same name locates its GunScript under GunMotion.
				gun_ID = UnityScript.Lang.UnityBuiltins.parseInt(
					playerweapons.weapons[playerweapons.selectedWeapon].name.Substring(3));
				ammo_cost = itemDB.ammo_cost[gun_ID];
				ammo_clip = itemDB.clipsize[gun_ID];
				gun_script1 =
					UnityEngine.GameObject
						.Find("Player/controlfreakA/controlfreakB/Weapon Camera/GunMotion/"
							+ playerweapons.weapons[playerweapons.selectedWeapon].name)
						.GetComponent(typeof(GunScript)) as GunScript;
				StartCoroutine(ProcessAmmo());
			}
		}
	}

	public virtual System.Collections.IEnumerator ProcessAmmo()
	{
		if (ammo_cost <= Stuff.mg_bin_array[4] / 9 - 1283)
		{
			// Unlike buy_ammo, a cost of 0 passes this check too.
			if (ammo_cost > -1 || gun_ID > 23 || gun_ID == 1)
			{
				// memory keeps slot 4 because slot 4 is overwritten before slot 5 is recomputed
				// from it.
				memory = Stuff.mg_bin_array[4];
				Stuff.mg_player_array[10] = (Stuff.mg_bin_array[5] - 15987) / 7 - ammo_cost;
				Stuff.mg_bin_array[4] = ((Stuff.mg_bin_array[5] - 15987) / 7 - ammo_cost + 1283) * 9;
				Stuff.mg_bin_array[5] = (memory / 9 - 1283 - ammo_cost) * 7 + 15987;
				// Adds to a running total of ammo spending kept in Track.
				Track.ammo_cost += ammo_cost;
				string upgrade_level = Stuff.items_list[gun_ID];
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

				// When Stuff.no_reload equals this fixed string, the rounds go straight into
				// ammoLeft. Otherwise they are added to clips, truncated to an int; for example, a
				// clip of 30 at s1 gives 33.
				if (Stuff.no_reload == "52659012347")
				{
					gun_script1.ammoLeft = gun_script1.ammoLeft + ammo_clip * upgrade_percentage_1;
				}
				else
				{
					gun_script1.clips = (int)(gun_script1.clips + ammo_clip * upgrade_percentage_1);
				}

				money_icon.SetActiveRecursively(true);
				ammo_label.text = "-" + ammo_cost;
				audio.Play();
				// For an empty gun, the reload InputItem's down and got flags stay true for 0.5
				// seconds and are then cleared.
				if (gun_script1.ammoLeft == 0)
				{
					reload_button.down = true;
					reload_button.got = true;
				}

				yield return new UnityEngine.WaitForSeconds(0.5f);
				reload_button.down = false;
				reload_button.got = false;
				// With Stuff.auto_buyammo set, the cost label and money icon stay up 0.9 seconds
				// longer.
				if (Stuff.auto_buyammo)
				{
					yield return new UnityEngine.WaitForSeconds(0.9f);
				}

				ammo_label.text = string.Empty;
				money_icon.SetActiveRecursively(false);
			}
		}
	}

	public virtual void Main()
	{
	}
}
