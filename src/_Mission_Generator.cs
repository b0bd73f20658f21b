/*
 * Builds the full settings for one mission slot from its difficulty level, writing into parallel
 * per-slot arrays that are fields of the class. RegularMission reads the slot's level and type
 * selector, then a per-level case sets rewards, a clear target, enemy and vehicle prefabs,
 * on-screen caps and timers, a total enemy count and defend-wave data, using the small setters
 * above it. Prefabs are loaded by path through Resources.Load from string tables indexed at fixed
 * or random positions. Inside each case a test on tank_template and the clear type picks between
 * an infantry layout and a second layout that, from level 5 on, loads tanks. mission_level,
 * mission_type_select, type_mission and tank_template must be filled for the slot before
 * RegularMission runs, because it only reads them.
 */
using UnityEngine;
public partial class _Mission_Generator : MonoBehaviour
{
	/// <summary>
	/// Loads the asset at this path under a Resources folder and casts it to GameObject.
	/// Resources.Load returns null when nothing exists at the path, so a missing prefab leaves a
	/// null slot rather than raising an error. An asset of another type at that path would make the
	/// cast throw. The "none" strings that RegularMission passes are loaded like any other path,
	/// because this method treats no path specially.
	/// </summary>
	private static GameObject LoadPrefab(string path)
	{
		return (GameObject)Resources.Load(path);
	}
	
	/// <summary>
	/// Stores the XP and cash rewards for one slot. From level 4 upward RegularMission passes 0 XP,
	/// so only the cash reward keeps growing with level.
	/// </summary>
	private void SetRewards(int index, int xp, int cash)
	{
		xp_reward_mission[index] = xp;
		cash_reward_mission[index] = cash;
	}
	
	/// <summary>
	/// Records which unit class must be destroyed and how many kills are needed. RegularMission's
	/// branch tests read clear_type_mission afterwards, so every case calls this before its test.
	/// </summary>
	private void SetClearTarget(int index, string clearType, int clearTotal)
	{
		clear_type_mission[index] = clearType;
		clear_total_mission[index] = clearTotal;
	}
	
	/// <summary>
	/// Maps the slot's type selector to a clear target: 4 gives SNIPER with sniperTotal, 5 gives
	/// VEHICLE with vehicleTotal, and 6 gives AIRCRAFT with aircraftTotal. Any other selector
	/// writes nothing, so both clear arrays keep their earlier values. For example, level 5 calls
	/// this with (8, 2, 3); with a selector of 5 it stores VEHICLE and 2, which sends that level
	/// into its tank layout. Unlike the inline checks at levels 1 to 4, this method never rewrites
	/// type_mission.
	/// </summary>
	private void SetClearTargets(int index, int sniperTotal, int vehicleTotal, int aircraftTotal)
	{
		int typeSelect = mission_type_select[index];
		if (typeSelect == 4)
		{
			SetClearTarget(index, "SNIPER", sniperTotal);
		}
		else if (typeSelect == 5)
		{
			SetClearTarget(index, "VEHICLE", vehicleTotal);
		}
		else if (typeSelect == 6)
		{
			SetClearTarget(index, "AIRCRAFT", aircraftTotal);
		}
	}
	
	/// <summary>
	/// Fills three infantry, three sniper and three aircraft prefab slots for the mission. A path
	/// passed more than once is loaded separately into each slot it fills.
	/// </summary>
	private void SetEnemyUnits(int index, string infantry1, string infantry2, string infantry3, string sniper1, string sniper2, string sniper3, string aircraft1, string aircraft2, string aircraft3)
	{
		infantry_1_mission[index] = LoadPrefab(infantry1);
		infantry_2_mission[index] = LoadPrefab(infantry2);
		infantry_3_mission[index] = LoadPrefab(infantry3);
		sniper_1_mission[index] = LoadPrefab(sniper1);
		sniper_2_mission[index] = LoadPrefab(sniper2);
		sniper_3_mission[index] = LoadPrefab(sniper3);
		aircraft_1_mission[index] = LoadPrefab(aircraft1);
		aircraft_2_mission[index] = LoadPrefab(aircraft2);
		aircraft_3_mission[index] = LoadPrefab(aircraft3);
	}
	
	/// <summary>
	/// Fills the three vehicle prefab slots. Every infantry layout passes "none" for all three.
	/// </summary>
	private void SetVehicles(int index, string vehicle1, string vehicle2, string vehicle3)
	{
		vehicle_1_mission[index] = LoadPrefab(vehicle1);
		vehicle_2_mission[index] = LoadPrefab(vehicle2);
		vehicle_3_mission[index] = LoadPrefab(vehicle3);
	}
	
	/// <summary>
	/// Stores the per-class on-screen caps, the two spawn wait times and the mission time in one
	/// call. The order is infantry, sniper, vehicle and aircraft caps, then vehicle wait, aircraft
	/// wait and time, and every call in RegularMission depends on that order.
	/// </summary>
	private void SetSpawns(int index, int infantryOnscreen, int sniperOnscreen, int vehicleOnscreen, int aircraftOnscreen, int vehicleWait, int aircraftWait, int time)
	{
		infantry_onscreen_mission[index] = infantryOnscreen;
		sniper_onscreen_mission[index] = sniperOnscreen;
		vehicle_onscreen_mission[index] = vehicleOnscreen;
		aircraft_onscreen_mission[index] = aircraftOnscreen;
		vehicle_wait_time_mission[index] = vehicleWait;
		aircraft_wait_time_mission[index] = aircraftWait;
		time_mission[index] = time;
	}
	
	/// <summary>
	/// Returns 0 when the slot's type_mission is DEFEND and count otherwise. This lets a tank
	/// layout still load vehicle prefabs while allowing no vehicles on screen in a defend mission.
	/// type_mission must already hold the final type for the slot.
	/// </summary>
	private int VehiclesOnscreen(int index, int count)
	{
		return type_mission[index] == "DEFEND" ? 0 : count;
	}
	
	/// <summary>
	/// Sets the defend-mode data: three wave enemy prefabs, enemies per wave, the wave limit, enemy
	/// win points and the time to the next wave. Tank layouts pass one enemy per wave together with
	/// much higher win points than infantry layouts.
	/// </summary>
	private void SetDefend(int index, string enemy1, string enemy2, string enemy3, int waveAmount, int maxWaves, int winPoints, int nextWaveTime)
	{
		defend_enemy_1_mission[index] = LoadPrefab(enemy1);
		defend_enemy_2_mission[index] = LoadPrefab(enemy2);
		defend_enemy_3_mission[index] = LoadPrefab(enemy3);
		defend_wave_enemy_amount_mission[index] = waveAmount;
		defend_max_waves_mission[index] = maxWaves;
		enemy_win_points_mission[index] = winPoints;
		time_to_next_wave_mission[index] = nextWaveTime;
	}
	
	/// <summary>
	/// Fills every setting for slot location_RM from its level, 0 to 23, and its type selector.
	/// location_RM must be a valid index into every per-slot array. Within a case the clear target
	/// is written before the layout test, and type_mission may be rewritten to CLEAR before the
	/// WAVE test and VehiclesOnscreen read it.
	/// </summary>
	public virtual void RegularMission(int location_RM)
	{
		int level = mission_level[location_RM];
		int typeSelect = mission_type_select[location_RM];
		// Cases use fixed table positions, so the highest levels need infantry_array with at least
		// 16 entries, sniper_array with 3, aircraft_array with 5, tank_array with 4,
		// defend_infantry_array with 7 and defend_tank_array with 3. A shorter table makes the
		// index throw.
		switch (level)
		{
		case 0:
			SetRewards(location_RM, 100, 400);
			// Level 0 uses fixed infantry and sniper prefabs, and all three aircraft slots get
			// "none".
			SetEnemyUnits(location_RM, infantry_array[0], infantry_array[0], infantry_array[1], sniper_array[0], sniper_array[0], sniper_array[0], "none", "none", "none");
			// Level 0 never sets a clear target, so this test reads whatever clear_type_mission
			// already held for the slot. Both branches assign identical values, so the result is
			// the same either way.
			if (tank_template[location_RM] == 0 && clear_type_mission[location_RM] != "SNIPER")
			{
				SetVehicles(location_RM, "none", "none", "none");
				SetSpawns(location_RM, 3, 0, 0, 0, 12, 15, 50);
				// A mission that is not WAVE gets 600 as its total enemy count. A WAVE mission
				// gets the level's own count, which is 10 here.
				total_enemies_mission[location_RM] = type_mission[location_RM] != "WAVE" ? 600 : 10;
				SetDefend(location_RM, defend_infantry_array[0], defend_infantry_array[0], defend_infantry_array[0], 4, 3, 200, 16);
			}
			else
			{
				SetVehicles(location_RM, "none", "none", "none");
				SetSpawns(location_RM, 3, 0, 0, 0, 12, 15, 50);
				total_enemies_mission[location_RM] = type_mission[location_RM] != "WAVE" ? 600 : 10;
				SetDefend(location_RM, defend_infantry_array[0], defend_infantry_array[0], defend_infantry_array[0], 4, 3, 200, 16);
			}
			break;
		case 1:
			SetRewards(location_RM, 200, 500);
			// At levels 1 to 3, selectors 4 and 5 both become a sniper clear mission. type_mission
			// is overwritten to CLEAR and the target becomes SNIPER. This makes the next test fail
			// and picks the second layout, and because the type is no longer WAVE, total_enemies
			// becomes 600.
			if (typeSelect == 4 || typeSelect == 5)
			{
				type_mission[location_RM] = "CLEAR";
				SetClearTarget(location_RM, "SNIPER", 4);
			}
			// The int overload of Random.Range excludes its upper bound, so Random.Range(0, 2)
			// picks index 0 or 1. Each call draws on its own, so the three infantry slots can hold
			// different prefabs.
			SetEnemyUnits(location_RM, infantry_array[Random.Range(0, 2)], infantry_array[Random.Range(0, 2)], infantry_array[Random.Range(0, 2)], sniper_array[0], sniper_array[0], sniper_array[0], "none", "none", "none");
			// The infantry layout here spawns no snipers because its sniper cap is 0. The SNIPER
			// layout in the else branch allows one sniper on screen and lowers the infantry cap to
			// 3.
			if (tank_template[location_RM] == 0 && clear_type_mission[location_RM] != "SNIPER")
			{
				SetVehicles(location_RM, "none", "none", "none");
				SetSpawns(location_RM, 4, 0, 0, 0, 12, 15, 70);
				// Random.Range(15, 21) gives a WAVE total from 15 to 20 inclusive.
				total_enemies_mission[location_RM] = type_mission[location_RM] != "WAVE" ? 600 : Random.Range(15, 21);
				SetDefend(location_RM, defend_infantry_array[0], defend_infantry_array[0], defend_infantry_array[0], 5, 3, 250, 16);
			}
			else
			{
				SetVehicles(location_RM, "none", "none", "none");
				SetSpawns(location_RM, 3, 1, 0, 0, 12, 15, 70);
				total_enemies_mission[location_RM] = type_mission[location_RM] != "WAVE" ? 600 : Random.Range(15, 19);
				SetDefend(location_RM, defend_infantry_array[0], defend_infantry_array[0], defend_infantry_array[0], 5, 3, 200, 16);
			}
			break;
		case 2:
			SetRewards(location_RM, 150, 700);
			if (typeSelect == 4 || typeSelect == 5)
			{
				type_mission[location_RM] = "CLEAR";
				SetClearTarget(location_RM, "SNIPER", 5);
			}
			SetEnemyUnits(location_RM, infantry_array[Random.Range(0, 3)], infantry_array[Random.Range(0, 3)], infantry_array[Random.Range(0, 2)], sniper_array[0], sniper_array[0], sniper_array[0], "none", "none", "none");
			if (tank_template[location_RM] == 0 && clear_type_mission[location_RM] != "SNIPER")
			{
				SetVehicles(location_RM, "none", "none", "none");
				SetSpawns(location_RM, 4, 0, 0, 0, 12, 15, 70);
				total_enemies_mission[location_RM] = type_mission[location_RM] != "WAVE" ? 600 : Random.Range(20, 26);
				// From level 2, each of the three defend enemies is drawn independently from the
				// first two defend_infantry_array entries.
				SetDefend(location_RM, defend_infantry_array[Random.Range(0, 2)], defend_infantry_array[Random.Range(0, 2)], defend_infantry_array[Random.Range(0, 2)], 6, 3, 350, 16);
			}
			else
			{
				SetVehicles(location_RM, "none", "none", "none");
				SetSpawns(location_RM, 3, 1, 0, 0, 12, 15, 70);
				total_enemies_mission[location_RM] = type_mission[location_RM] != "WAVE" ? 600 : Random.Range(18, 23);
				SetDefend(location_RM, defend_infantry_array[Random.Range(0, 2)], defend_infantry_array[Random.Range(0, 2)], defend_infantry_array[0], 6, 3, 300, 16);
			}
			break;
		case 3:
			SetRewards(location_RM, 100, 900);
			if (typeSelect == 4 || typeSelect == 5)
			{
				type_mission[location_RM] = "CLEAR";
				SetClearTarget(location_RM, "SNIPER", 6);
			}
			SetEnemyUnits(location_RM, infantry_array[Random.Range(1, 4)], infantry_array[Random.Range(2, 4)], infantry_array[Random.Range(1, 4)], sniper_array[0], sniper_array[0], sniper_array[0], "none", "none", "none");
			if (tank_template[location_RM] == 0 && clear_type_mission[location_RM] != "SNIPER")
			{
				SetVehicles(location_RM, "none", "none", "none");
				SetSpawns(location_RM, 4, 1, 0, 0, 12, 15, 70);
				total_enemies_mission[location_RM] = type_mission[location_RM] != "WAVE" ? 600 : Random.Range(25, 31);
				// Level 3 raises the defend wave limit to 4 and the win points to 500.
				SetDefend(location_RM, defend_infantry_array[Random.Range(1, 3)], defend_infantry_array[Random.Range(1, 3)], defend_infantry_array[Random.Range(1, 3)], 6, 4, 500, 16);
			}
			else
			{
				SetVehicles(location_RM, "none", "none", "none");
				SetSpawns(location_RM, 3, 2, 0, 0, 12, 15, 70);
				total_enemies_mission[location_RM] = type_mission[location_RM] != "WAVE" ? 600 : Random.Range(22, 29);
				SetDefend(location_RM, defend_infantry_array[Random.Range(1, 3)], defend_infantry_array[Random.Range(1, 3)], defend_infantry_array[Random.Range(1, 3)], 6, 4, 500, 16);
			}
			break;
		case 4:
			SetRewards(location_RM, 0, 1100);
			// Level 4 keeps the sniper mapping for selectors 4 and 5. Selector 6 sets an AIRCRAFT
			// target of 2 but leaves type_mission unchanged.
			if (typeSelect == 4 || typeSelect == 5)
			{
				type_mission[location_RM] = "CLEAR";
				SetClearTarget(location_RM, "SNIPER", 6);
			}
			else if (typeSelect == 6)
			{
				SetClearTarget(location_RM, "AIRCRAFT", 2);
			}
			// Level 4 is the first level to load aircraft prefabs instead of "none".
			SetEnemyUnits(location_RM, infantry_array[Random.Range(2, 4)], infantry_array[Random.Range(2, 4)], infantry_array[Random.Range(3, 5)], sniper_array[0], sniper_array[0], sniper_array[0], aircraft_array[0], aircraft_array[0], aircraft_array[0]);
			// At level 4 the test checks for AIRCRAFT instead of SNIPER. An aircraft clear mission
			// therefore takes the else layout, whose aircraft cap is 1, while the infantry layout
			// keeps that cap at 0.
			if (tank_template[location_RM] == 0 && clear_type_mission[location_RM] != "AIRCRAFT")
			{
				SetVehicles(location_RM, "none", "none", "none");
				SetSpawns(location_RM, 4, 1, 0, 0, 12, 30, 80);
				total_enemies_mission[location_RM] = type_mission[location_RM] != "WAVE" ? 600 : Random.Range(22, 27);
				// Random.Range(6, 8) puts 6 or 7 enemies in each defend wave.
				SetDefend(location_RM, defend_infantry_array[2], defend_infantry_array[2], defend_infantry_array[2], Random.Range(6, 8), 4, 500, 16);
			}
			else
			{
				SetVehicles(location_RM, "none", "none", "none");
				SetSpawns(location_RM, 3, 1, 0, 1, 12, 25, 80);
				total_enemies_mission[location_RM] = type_mission[location_RM] != "WAVE" ? 600 : Random.Range(15, 21);
				SetDefend(location_RM, defend_infantry_array[2], defend_infantry_array[2], defend_infantry_array[2], 6, 4, 500, 16);
			}
			break;
		case 5:
			SetRewards(location_RM, 0, 1300);
			// From level 5 on, SetClearTargets replaces the inline checks. Selectors 4 and 5 now
			// lead to different targets, and type_mission is no longer forced to CLEAR.
			SetClearTargets(location_RM, 8, 2, 3);
			SetEnemyUnits(location_RM, infantry_array[Random.Range(2, 4)], infantry_array[Random.Range(2, 4)], infantry_array[Random.Range(3, 5)], sniper_array[0], sniper_array[0], sniper_array[1], aircraft_array[0], aircraft_array[0], aircraft_array[0]);
			// From level 5 the test checks for VEHICLE. A nonzero tank_template or a VEHICLE clear
			// target selects the tank layout, which loads tank prefabs and tank defend waves.
			if (tank_template[location_RM] == 0 && clear_type_mission[location_RM] != "VEHICLE")
			{
				SetVehicles(location_RM, "none", "none", "none");
				SetSpawns(location_RM, 3, 1, 0, 1, 12, 22, 90);
				total_enemies_mission[location_RM] = type_mission[location_RM] != "WAVE" ? 600 : Random.Range(20, 26);
				SetDefend(location_RM, defend_infantry_array[3], defend_infantry_array[2], defend_infantry_array[Random.Range(2, 4)], 7, 4, 700, 16);
			}
			else
			{
				SetVehicles(location_RM, tank_array[0], tank_array[0], tank_array[0]);
				// The vehicle cap comes from VehiclesOnscreen, so it is 0 for a DEFEND mission and
				// 1 otherwise. The vehicle wait here is 20, longer than in the infantry layout.
				SetSpawns(location_RM, 2, 2, VehiclesOnscreen(location_RM, 1), 0, 20, 30, 80);
				total_enemies_mission[location_RM] = type_mission[location_RM] != "WAVE" ? 600 : 16;
				// Tank defend waves hold one enemy each, run for 2 waves at this level, and use a
				// 20 interval with 1000 win points.
				SetDefend(location_RM, defend_tank_array[0], defend_tank_array[0], defend_tank_array[0], 1, 2, 1000, 20);
			}
			break;
		case 6:
			SetRewards(location_RM, 0, 1500);
			SetClearTargets(location_RM, 8, 3, 4);
			SetEnemyUnits(location_RM, infantry_array[3], infantry_array[4], infantry_array[Random.Range(3, 5)], sniper_array[0], sniper_array[0], sniper_array[1], aircraft_array[0], aircraft_array[0], aircraft_array[0]);
			if (tank_template[location_RM] == 0 && clear_type_mission[location_RM] != "VEHICLE")
			{
				SetVehicles(location_RM, "none", "none", "none");
				SetSpawns(location_RM, 3, 2, 0, 1, 12, 16, 90);
				total_enemies_mission[location_RM] = type_mission[location_RM] != "WAVE" ? 600 : Random.Range(25, 31);
				SetDefend(location_RM, defend_infantry_array[3], defend_infantry_array[3], defend_infantry_array[3], 8, 4, 800, 16);
			}
			else
			{
				SetVehicles(location_RM, tank_array[0], tank_array[0], tank_array[0]);
				SetSpawns(location_RM, 3, 2, VehiclesOnscreen(location_RM, 1), 0, 16, 30, 80);
				total_enemies_mission[location_RM] = type_mission[location_RM] != "WAVE" ? 600 : Random.Range(18, 23);
				SetDefend(location_RM, defend_tank_array[0], defend_tank_array[0], defend_tank_array[0], 1, 3, 1500, 17);
			}
			break;
		case 7:
			SetRewards(location_RM, 0, 1800);
			SetClearTargets(location_RM, 10, 4, 4);
			SetEnemyUnits(location_RM, infantry_array[4], infantry_array[4], infantry_array[Random.Range(3, 6)], sniper_array[0], sniper_array[0], sniper_array[1], aircraft_array[0], aircraft_array[0], aircraft_array[1]);
			if (tank_template[location_RM] == 0 && clear_type_mission[location_RM] != "VEHICLE")
			{
				SetVehicles(location_RM, "none", "none", "none");
				// Random.Range(3, 5) makes the infantry cap 3 or 4, and Random.Range(2, 4) makes
				// the sniper cap 2 or 3. Both are drawn once each time the mission is built.
				SetSpawns(location_RM, Random.Range(3, 5), Random.Range(2, 4), 0, 1, 12, 16, 90);
				total_enemies_mission[location_RM] = type_mission[location_RM] != "WAVE" ? 600 : Random.Range(30, 36);
				// The first defend enemy is defend_infantry_array[3] or [4], and the wave size is
				// 7 or 8.
				SetDefend(location_RM, defend_infantry_array[Random.Range(3, 5)], defend_infantry_array[4], defend_infantry_array[3], Random.Range(7, 9), 4, 1000, 15);
			}
			else
			{
				SetVehicles(location_RM, tank_array[0], tank_array[0], tank_array[0]);
				SetSpawns(location_RM, 2, 3, VehiclesOnscreen(location_RM, 1), 1, 15, 23, 90);
				total_enemies_mission[location_RM] = type_mission[location_RM] != "WAVE" ? 600 : Random.Range(20, 26);
				SetDefend(location_RM, defend_tank_array[0], defend_tank_array[0], defend_tank_array[0], 1, 4, 2000, 15);
			}
			break;
		case 8:
			SetRewards(location_RM, 0, 2000);
			SetClearTargets(location_RM, 10, 5, 5);
			SetEnemyUnits(location_RM, infantry_array[4], infantry_array[5], infantry_array[Random.Range(4, 6)], sniper_array[0], sniper_array[0], sniper_array[1], aircraft_array[1], aircraft_array[1], aircraft_array[1]);
			if (tank_template[location_RM] == 0 && clear_type_mission[location_RM] != "VEHICLE")
			{
				SetVehicles(location_RM, "none", "none", "none");
				SetSpawns(location_RM, Random.Range(3, 5), 2, 0, 1, 12, 16, 90);
				total_enemies_mission[location_RM] = type_mission[location_RM] != "WAVE" ? 600 : Random.Range(30, 36);
				SetDefend(location_RM, defend_infantry_array[4], defend_infantry_array[4], defend_infantry_array[4], Random.Range(8, 10), 4, 1500, 15);
			}
			else
			{
				// From level 8 the third vehicle slot uses a stronger tank_array entry than the
				// first two.
				SetVehicles(location_RM, tank_array[0], tank_array[0], tank_array[1]);
				SetSpawns(location_RM, 3, 2, VehiclesOnscreen(location_RM, 1), 1, 14, 22, 90);
				total_enemies_mission[location_RM] = type_mission[location_RM] != "WAVE" ? 600 : Random.Range(20, 26);
				SetDefend(location_RM, defend_tank_array[0], defend_tank_array[0], defend_tank_array[0], 1, 4, 2000, 15);
			}
			break;
		case 9:
			SetRewards(location_RM, 0, 2250);
			SetClearTargets(location_RM, 10, 6, 6);
			SetEnemyUnits(location_RM, infantry_array[4], infantry_array[5], infantry_array[6], sniper_array[0], sniper_array[1], sniper_array[1], aircraft_array[1], aircraft_array[1], aircraft_array[1]);
			if (tank_template[location_RM] == 0 && clear_type_mission[location_RM] != "VEHICLE")
			{
				SetVehicles(location_RM, "none", "none", "none");
				SetSpawns(location_RM, 3, 2, 0, 2, 12, 16, 100);
				// The infantry WAVE total at level 9 is fixed at 30 rather than drawn.
				total_enemies_mission[location_RM] = type_mission[location_RM] != "WAVE" ? 600 : 30;
				SetDefend(location_RM, defend_infantry_array[4], defend_infantry_array[4], defend_infantry_array[5], Random.Range(8, 10), 4, 1800, 15);
			}
			else
			{
				SetVehicles(location_RM, tank_array[0], tank_array[1], tank_array[1]);
				SetSpawns(location_RM, 3, 2, VehiclesOnscreen(location_RM, 1), 1, 12, 18, 90);
				total_enemies_mission[location_RM] = type_mission[location_RM] != "WAVE" ? 600 : Random.Range(20, 26);
				SetDefend(location_RM, defend_tank_array[0], defend_tank_array[0], defend_tank_array[1], 1, 4, 3000, 15);
			}
			break;
		case 10:
			SetRewards(location_RM, 0, 2500);
			SetClearTargets(location_RM, 10, 6, 6);
			SetEnemyUnits(location_RM, infantry_array[5], infantry_array[Random.Range(4, 6)], infantry_array[6], sniper_array[0], sniper_array[1], sniper_array[1], aircraft_array[1], aircraft_array[1], aircraft_array[2]);
			if (tank_template[location_RM] == 0 && clear_type_mission[location_RM] != "VEHICLE")
			{
				SetVehicles(location_RM, "none", "none", "none");
				SetSpawns(location_RM, 3, 3, 0, 2, 12, 18, 110);
				total_enemies_mission[location_RM] = type_mission[location_RM] != "WAVE" ? 600 : Random.Range(32, 36);
				SetDefend(location_RM, defend_infantry_array[5], defend_infantry_array[5], defend_infantry_array[5], Random.Range(8, 10), 4, 2000, 15);
			}
			else
			{
				SetVehicles(location_RM, tank_array[0], tank_array[0], tank_array[1]);
				// From level 10 most tank layouts allow up to 2 vehicles on screen. DEFEND
				// missions still get 0.
				SetSpawns(location_RM, 3, 2, VehiclesOnscreen(location_RM, 2), 1, 14, 22, 100);
				total_enemies_mission[location_RM] = type_mission[location_RM] != "WAVE" ? 600 : Random.Range(25, 31);
				SetDefend(location_RM, defend_tank_array[0], defend_tank_array[0], defend_tank_array[1], 1, 5, 4000, 14);
			}
			break;
		case 11:
			SetRewards(location_RM, 0, 2800);
			SetClearTargets(location_RM, 10, 7, 6);
			SetEnemyUnits(location_RM, infantry_array[5], infantry_array[6], infantry_array[6], sniper_array[1], sniper_array[1], sniper_array[1], aircraft_array[2], aircraft_array[2], aircraft_array[2]);
			if (tank_template[location_RM] == 0 && clear_type_mission[location_RM] != "VEHICLE")
			{
				SetVehicles(location_RM, "none", "none", "none");
				SetSpawns(location_RM, Random.Range(4, 6), 2, 0, 1, 12, 15, 110);
				total_enemies_mission[location_RM] = type_mission[location_RM] != "WAVE" ? 600 : Random.Range(32, 36);
				SetDefend(location_RM, defend_infantry_array[5], defend_infantry_array[5], defend_infantry_array[6], 8, 4, 2000, 15);
			}
			else
			{
				SetVehicles(location_RM, tank_array[1], tank_array[1], tank_array[1]);
				SetSpawns(location_RM, 2, 2, VehiclesOnscreen(location_RM, 2), 2, 15, 20, 100);
				total_enemies_mission[location_RM] = type_mission[location_RM] != "WAVE" ? 600 : Random.Range(20, 26);
				// Defend win points in tank layouts climb quickly, reaching 5000 here against 2000
				// in the infantry layout.
				SetDefend(location_RM, defend_tank_array[1], defend_tank_array[1], defend_tank_array[1], 1, 5, 5000, 14);
			}
			break;
		case 12:
			SetRewards(location_RM, 0, 3000);
			SetClearTargets(location_RM, 8, 7, 7);
			SetEnemyUnits(location_RM, infantry_array[5], infantry_array[6], infantry_array[6], sniper_array[1], sniper_array[1], sniper_array[1], aircraft_array[2], aircraft_array[2], aircraft_array[2]);
			if (tank_template[location_RM] == 0 && clear_type_mission[location_RM] != "VEHICLE")
			{
				SetVehicles(location_RM, "none", "none", "none");
				SetSpawns(location_RM, 3, 2, 0, 2, 12, 20, 120);
				total_enemies_mission[location_RM] = type_mission[location_RM] != "WAVE" ? 600 : Random.Range(32, 36);
				SetDefend(location_RM, defend_infantry_array[5], defend_infantry_array[6], defend_infantry_array[6], 8, 4, 3000, 15);
			}
			else
			{
				SetVehicles(location_RM, tank_array[1], tank_array[1], tank_array[1]);
				SetSpawns(location_RM, 2, 3, VehiclesOnscreen(location_RM, 2), 2, 15, 20, 100);
				total_enemies_mission[location_RM] = type_mission[location_RM] != "WAVE" ? 600 : Random.Range(20, 26);
				SetDefend(location_RM, defend_tank_array[1], defend_tank_array[1], defend_tank_array[1], 1, 6, 6000, 12);
			}
			break;
		case 13:
			SetRewards(location_RM, 0, 3300);
			SetClearTargets(location_RM, 8, 6, 7);
			SetEnemyUnits(location_RM, infantry_array[6], infantry_array[6], infantry_array[6], sniper_array[1], sniper_array[1], sniper_array[1], aircraft_array[2], aircraft_array[2], aircraft_array[3]);
			if (tank_template[location_RM] == 0 && clear_type_mission[location_RM] != "VEHICLE")
			{
				SetVehicles(location_RM, "none", "none", "none");
				SetSpawns(location_RM, 3, 3, 0, 1, 12, 14, 120);
				total_enemies_mission[location_RM] = type_mission[location_RM] != "WAVE" ? 600 : Random.Range(30, 36);
				SetDefend(location_RM, defend_infantry_array[5], defend_infantry_array[6], defend_infantry_array[6], 8, 5, 4000, 10);
			}
			else
			{
				SetVehicles(location_RM, tank_array[2], tank_array[2], tank_array[2]);
				// Level 13's tank layout drops the vehicle cap back to 1 and draws the sniper cap
				// as 2 or 3.
				SetSpawns(location_RM, 2, Random.Range(2, 4), VehiclesOnscreen(location_RM, 1), 1, 12, 20, 110);
				total_enemies_mission[location_RM] = type_mission[location_RM] != "WAVE" ? 600 : Random.Range(20, 26);
				SetDefend(location_RM, defend_tank_array[1], defend_tank_array[1], defend_tank_array[1], 1, 6, 6000, 12);
			}
			break;
		case 14:
			SetRewards(location_RM, 0, 3600);
			SetClearTargets(location_RM, 8, 8, 7);
			SetEnemyUnits(location_RM, infantry_array[5], infantry_array[6], infantry_array[7], sniper_array[1], sniper_array[1], sniper_array[2], aircraft_array[2], aircraft_array[3], aircraft_array[3]);
			if (tank_template[location_RM] == 0 && clear_type_mission[location_RM] != "VEHICLE")
			{
				SetVehicles(location_RM, "none", "none", "none");
				SetSpawns(location_RM, 4, 2, 0, 2, 12, 17, 120);
				total_enemies_mission[location_RM] = type_mission[location_RM] != "WAVE" ? 600 : Random.Range(30, 36);
				SetDefend(location_RM, defend_infantry_array[6], defend_infantry_array[6], defend_infantry_array[6], 8, 5, 4000, 15);
			}
			else
			{
				SetVehicles(location_RM, tank_array[1], tank_array[2], tank_array[2]);
				// Level 14's tank layout allows no infantry on screen, so its ground pressure
				// comes from snipers and vehicles.
				SetSpawns(location_RM, 0, 3, VehiclesOnscreen(location_RM, 2), 1, 12, 15, 120);
				total_enemies_mission[location_RM] = type_mission[location_RM] != "WAVE" ? 600 : Random.Range(18, 23);
				SetDefend(location_RM, defend_tank_array[1], defend_tank_array[1], defend_tank_array[1], 1, 6, 6000, 10);
			}
			break;
		case 15:
			SetRewards(location_RM, 0, 3600);
			SetClearTargets(location_RM, 10, 8, 8);
			SetEnemyUnits(location_RM, infantry_array[6], infantry_array[6], infantry_array[7], sniper_array[1], sniper_array[1], sniper_array[2], aircraft_array[3], aircraft_array[3], aircraft_array[3]);
			if (tank_template[location_RM] == 0 && clear_type_mission[location_RM] != "VEHICLE")
			{
				SetVehicles(location_RM, "none", "none", "none");
				SetSpawns(location_RM, 4, 3, 0, 2, 12, 15, 130);
				total_enemies_mission[location_RM] = type_mission[location_RM] != "WAVE" ? 600 : Random.Range(30, 36);
				SetDefend(location_RM, defend_infantry_array[6], defend_infantry_array[6], defend_infantry_array[6], 8, 6, 5000, 15);
			}
			else
			{
				SetVehicles(location_RM, tank_array[2], tank_array[2], tank_array[2]);
				SetSpawns(location_RM, 4, 2, VehiclesOnscreen(location_RM, 2), 1, 10, 16, 130);
				total_enemies_mission[location_RM] = type_mission[location_RM] != "WAVE" ? 600 : Random.Range(25, 31);
				SetDefend(location_RM, defend_tank_array[1], defend_tank_array[1], defend_tank_array[1], 1, 6, 6000, 12);
			}
			break;
		case 16:
			SetRewards(location_RM, 0, 4000);
			SetClearTargets(location_RM, 10, 8, 8);
			SetEnemyUnits(location_RM, infantry_array[6], infantry_array[7], infantry_array[7], sniper_array[1], sniper_array[1], sniper_array[2], aircraft_array[3], aircraft_array[3], aircraft_array[4]);
			if (tank_template[location_RM] == 0 && clear_type_mission[location_RM] != "VEHICLE")
			{
				SetVehicles(location_RM, "none", "none", "none");
				SetSpawns(location_RM, 5, 3, 0, 2, 12, 15, 130);
				total_enemies_mission[location_RM] = type_mission[location_RM] != "WAVE" ? 600 : Random.Range(30, 36);
				SetDefend(location_RM, defend_infantry_array[6], defend_infantry_array[6], defend_infantry_array[6], 8, 6, 5000, 15);
			}
			else
			{
				SetVehicles(location_RM, tank_array[2], tank_array[2], tank_array[3]);
				SetSpawns(location_RM, 4, 3, VehiclesOnscreen(location_RM, 2), 1, 10, 12, 130);
				total_enemies_mission[location_RM] = type_mission[location_RM] != "WAVE" ? 600 : Random.Range(25, 31);
				// The third tank defend enemy moves up to defend_tank_array[2], with 8000 win
				// points.
				SetDefend(location_RM, defend_tank_array[1], defend_tank_array[1], defend_tank_array[2], 1, 6, 8000, 12);
			}
			break;
		case 17:
			SetRewards(location_RM, 0, 4500);
			SetClearTargets(location_RM, 9, 8, 8);
			SetEnemyUnits(location_RM, infantry_array[7], infantry_array[7], infantry_array[8], sniper_array[1], sniper_array[2], sniper_array[2], aircraft_array[3], aircraft_array[3], aircraft_array[4]);
			if (tank_template[location_RM] == 0 && clear_type_mission[location_RM] != "VEHICLE")
			{
				SetVehicles(location_RM, "none", "none", "none");
				SetSpawns(location_RM, 5, 2, 0, 2, 12, 14, 130);
				total_enemies_mission[location_RM] = type_mission[location_RM] != "WAVE" ? 600 : Random.Range(30, 36);
				SetDefend(location_RM, defend_infantry_array[6], defend_infantry_array[6], defend_infantry_array[6], 8, 6, 5000, 12);
			}
			else
			{
				SetVehicles(location_RM, tank_array[2], tank_array[3], tank_array[3]);
				// This is the only layout where the vehicle wait, 12, is longer than the aircraft
				// wait, 10.
				SetSpawns(location_RM, 4, 3, VehiclesOnscreen(location_RM, 2), 1, 12, 10, 130);
				total_enemies_mission[location_RM] = type_mission[location_RM] != "WAVE" ? 600 : Random.Range(25, 31);
				SetDefend(location_RM, defend_tank_array[2], defend_tank_array[2], defend_tank_array[1], 1, 6, 9000, 12);
			}
			break;
		case 18:
			SetRewards(location_RM, 0, 5000);
			SetClearTargets(location_RM, 10, 8, 8);
			SetEnemyUnits(location_RM, infantry_array[8], infantry_array[8], infantry_array[9], sniper_array[2], sniper_array[2], sniper_array[2], aircraft_array[3], aircraft_array[4], aircraft_array[4]);
			if (tank_template[location_RM] == 0 && clear_type_mission[location_RM] != "VEHICLE")
			{
				SetVehicles(location_RM, "none", "none", "none");
				SetSpawns(location_RM, 5, 2, 0, 2, 12, 12, 130);
				total_enemies_mission[location_RM] = type_mission[location_RM] != "WAVE" ? 600 : Random.Range(30, 36);
				SetDefend(location_RM, defend_infantry_array[6], defend_infantry_array[6], defend_infantry_array[6], 8, 6, 5000, 10);
			}
			else
			{
				SetVehicles(location_RM, tank_array[2], tank_array[3], tank_array[3]);
				SetSpawns(location_RM, 4, 3, VehiclesOnscreen(location_RM, 2), 2, 12, 16, 130);
				total_enemies_mission[location_RM] = type_mission[location_RM] != "WAVE" ? 600 : Random.Range(25, 31);
				// Level 18's tank layout uses 10000 win points, the highest value in the table.
				SetDefend(location_RM, defend_tank_array[2], defend_tank_array[2], defend_tank_array[2], 1, 6, 10000, 12);
			}
			break;
		case 19:
			SetRewards(location_RM, 0, 5500);
			SetClearTargets(location_RM, 11, 8, 8);
			SetEnemyUnits(location_RM, infantry_array[9], infantry_array[10], infantry_array[11], sniper_array[2], sniper_array[2], sniper_array[2], aircraft_array[4], aircraft_array[4], aircraft_array[4]);
			if (tank_template[location_RM] == 0 && clear_type_mission[location_RM] != "VEHICLE")
			{
				SetVehicles(location_RM, "none", "none", "none");
				SetSpawns(location_RM, 5, 2, 0, 3, 12, 12, 140);
				total_enemies_mission[location_RM] = type_mission[location_RM] != "WAVE" ? 600 : Random.Range(30, 34);
				SetDefend(location_RM, defend_infantry_array[6], defend_infantry_array[6], defend_infantry_array[6], 8, 6, 5000, 9);
			}
			else
			{
				SetVehicles(location_RM, tank_array[2], tank_array[3], tank_array[3]);
				SetSpawns(location_RM, 4, 3, VehiclesOnscreen(location_RM, 2), 2, 12, 12, 140);
				total_enemies_mission[location_RM] = type_mission[location_RM] != "WAVE" ? 600 : Random.Range(28, 31);
				SetDefend(location_RM, defend_tank_array[2], defend_tank_array[2], defend_tank_array[2], 1, 6, 9000, 10);
			}
			break;
		case 20:
			SetRewards(location_RM, 0, 6000);
			SetClearTargets(location_RM, 12, 10, 10);
			SetEnemyUnits(location_RM, infantry_array[12], infantry_array[13], infantry_array[14], sniper_array[2], sniper_array[2], sniper_array[2], aircraft_array[4], aircraft_array[4], aircraft_array[4]);
			if (tank_template[location_RM] == 0 && clear_type_mission[location_RM] != "VEHICLE")
			{
				SetVehicles(location_RM, "none", "none", "none");
				SetSpawns(location_RM, 5, 2, 0, 3, 12, 12, 150);
				total_enemies_mission[location_RM] = type_mission[location_RM] != "WAVE" ? 600 : Random.Range(32, 37);
				SetDefend(location_RM, defend_infantry_array[6], defend_infantry_array[6], defend_infantry_array[6], 8, 6, 5000, 8);
			}
			else
			{
				SetVehicles(location_RM, tank_array[2], tank_array[3], tank_array[3]);
				SetSpawns(location_RM, 4, 2, VehiclesOnscreen(location_RM, 2), 3, 12, 12, 150);
				total_enemies_mission[location_RM] = type_mission[location_RM] != "WAVE" ? 600 : Random.Range(30, 36);
				SetDefend(location_RM, defend_tank_array[2], defend_tank_array[2], defend_tank_array[2], 1, 6, 8000, 8);
			}
			break;
		case 21:
		// Levels 21, 22 and 23 share one layout with the top cash reward of 8000.
		case 22:
		case 23:
			SetRewards(location_RM, 0, 8000);
			SetClearTargets(location_RM, 12, 10, 10);
			SetEnemyUnits(location_RM, infantry_array[13], infantry_array[14], infantry_array[15], sniper_array[2], sniper_array[2], sniper_array[2], aircraft_array[4], aircraft_array[4], aircraft_array[4]);
			if (tank_template[location_RM] == 0 && clear_type_mission[location_RM] != "VEHICLE")
			{
				SetVehicles(location_RM, "none", "none", "none");
				SetSpawns(location_RM, 6, 3, 0, 3, 12, 12, 150);
				// Random.Range(32, 39) gives a WAVE total from 32 to 38.
				total_enemies_mission[location_RM] = type_mission[location_RM] != "WAVE" ? 600 : Random.Range(32, 39);
				SetDefend(location_RM, defend_infantry_array[6], defend_infantry_array[6], defend_infantry_array[6], 8, 6, 4000, 7);
			}
			else
			{
				SetVehicles(location_RM, tank_array[2], tank_array[3], tank_array[3]);
				SetSpawns(location_RM, 4, 3, VehiclesOnscreen(location_RM, 2), 3, 12, 12, 150);
				total_enemies_mission[location_RM] = type_mission[location_RM] != "WAVE" ? 600 : Random.Range(30, 36);
				// A wave interval of 6 is the shortest the table uses, and the tank defend win
				// points drop to 7000.
				SetDefend(location_RM, defend_tank_array[2], defend_tank_array[2], defend_tank_array[2], 1, 6, 7000, 6);
			}
			break;
		// A level above 23 or below 0 writes nothing, so the slot keeps every setting it held
		// before the call.
		default:
			return;
		}
	}
}
