using UnityEngine;

/// <summary>
/// The mission-end panel ("Panel_missionend"). ShowStats fills its labels with the mission's
/// results and adds them to the player's record: a win also pays the mission's cash and XP
/// rewards; the money goes into the encoded balance as every other payment does, and the guns'
/// rounds go back to the loadout.
/// </summary>
[System.Serializable]
public class mission_end_updater_infinite : MonoBehaviour
{
	public UILabel missiontitle;
	public UILabel enemykills;
	public UILabel soldiers;
	public UILabel headshots;
	public UILabel snipers;
	public UILabel aircraft;
	public UILabel tanks;
	public UILabel bosses;
	public UILabel xpearned;
	public UILabel reward;
	public int xp;
	public int money;
	public int memory;

	public virtual void ShowStats()
	{
		xp = Stuff.level_xp;
		money = Stuff.level_money_earned;
		if (Stuff.mission_complete)
		{
			xp = xp + Stuff.xp_reward;
			money = money + Stuff.cash_reward;
		}
		missiontitle.text = Stuff.mission_title;
		enemykills.text = "" + Stuff.level_kills;
		soldiers.text = "" + Stuff.level_infantry_kills;
		headshots.text = "" + Stuff.level_headshots;
		snipers.text = "" + Stuff.level_sniper_kills;
		aircraft.text = "" + Stuff.level_aircraft_kills;
		tanks.text = "" + Stuff.level_vehicle_kills;
		bosses.text = "" + Stuff.level_boss_kills;
		xpearned.text = "" + xp;
		reward.text = "" + money;

		// Coins: [4] = (coins + 1283) * 9 and [5] = coins * 7 + 15987; the old [4] rebuilds [5].
		memory = Stuff.mg_bin_array[4];
		Stuff.mg_player_array[10] = (Stuff.mg_bin_array[5] - 15987) / 7 + money;
		Stuff.mg_bin_array[4] = ((Stuff.mg_bin_array[5] - 15987) / 7 + money + 1283) * 9;
		Stuff.mg_bin_array[5] = (memory / 9 - 1283 + money) * 7 + 15987;
		Track.money_reward = money;

		Stuff.mg_player_array[0] += xp;
		Stuff.mg_player_array[2] += Stuff.level_kills;
		Stuff.mg_player_array[3] += Stuff.level_headshots;
		Stuff.mg_player_array[4] += Stuff.level_infantry_kills;
		Stuff.mg_player_array[5] += Stuff.level_sniper_kills;
		Stuff.mg_player_array[6] += Stuff.level_vehicle_kills;
		Stuff.mg_player_array[7] += Stuff.level_aircraft_kills;
		Stuff.mg_player_array[9] += Stuff.level_boss_kills;
		Stuff.mg_player_array[12] += 1;
		Stuff.mg_player_array[14] += Stuff.level_medkits_used;
		Stuff.mg_player_array[15] += Stuff.level_airstrikes_used;
		if (Stuff.mission_complete)
			Stuff.mg_player_array[16] += 1;

		(GameObject.Find("INIT").GetComponent(typeof(player_setup)) as player_setup).SaveLoadout();
	}
}
