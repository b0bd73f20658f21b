/*
 * Turns one map location into a boss mission once enough qualifying calls have been counted. It
 * then fills that location's slot in the per-location mission arrays with a fixed set of settings
 * chosen by the player's level. BossMission first raises the shared Stuff.boss_mission_count. It
 * then scans every location for an entry in mission_shown equal to 2, marks that location BOSS,
 * relabels its map entry, switches its icon to red and stores its index in boss_location. A switch
 * on Stuff.player_level then writes rewards, enemy prefabs, on-screen caps, spawn waits, time
 * limit and defend-wave values at index boss_location, and loads one shared boss_prefab. The
 * arrays, icon objects and prefab-name arrays such as boss_array belong to the rest of this
 * partial class and must be filled before this runs.
 */
using UnityEngine;

public partial class The_Mission_Generator : MonoBehaviour
{
	/// <summary>
	/// Takes no arguments; everything it reads or writes lives in fields of this class or statics
	/// on Stuff. The counter step and the location scan both run before any tier values are
	/// written, so the values land on the location picked in this same call. If no location holds 2
	/// in mission_shown, boss_location keeps whatever value it already had, and the tier values are
	/// written at that index.
	/// </summary>
	public virtual void BossMission ()
	{
		// Only levels 2 and above raise the counter. A player at level 0 or 1 reaches the setup
		// block only if earlier calls already pushed the count above 3. Nothing in this method
		// ever resets the count.
		if(Stuff.player_level >= 2)
		Stuff.boss_mission_count++;

		
		// Trace with the count starting at 0 and the player at level 2 or more: the first three
		// calls leave it at 1, 2 and 3 and skip the setup. The fourth call makes it 4 and enters
		// this block, and so does every later call.
		if(Stuff.boss_mission_count > 3)
		{
			
			// mission_shown, type_mission and the three mapicon arrays are all indexed by location,
			// so each must hold at least total_location_amount entries.
			for(int location=0;location<total_location_amount;location++)//setup boss location
			{
				// The value 2 marks the boss location. If several entries hold 2, each one is
				// relabelled and turned red. boss_location ends on the highest such index, so only
				// that location receives the tier values below.
				if(mission_shown[location] == 2)
				{
					boss_location = location;
					// type_mission is indexed by location, so only the matching entry changes;
					// every other location keeps its current type.
					type_mission[location]="BOSS";
				
					// The scene path is built by appending the index to location_0, so location 3
					// gives location_03. The object must exist at that path: GameObject.Find
					// returns null otherwise, and the GetComponent call on it then throws.
					// boss_label is a single field, so after the loop it points at the label of
					// the last matching location.
					boss_label=GameObject.Find("UI_Root/Camera/Anchor/Window_Root/UIPanel (Clipped View)/UIGrid/location_0"+location+"/Label").GetComponent(typeof(UILabel))as UILabel;
					// The shown text comes from the Language lookup for the key MAP_BOSSATTACK, so
					// the wording follows the active language table.
					boss_label.text = Language.Get("MAP_BOSSATTACK");
					// Exactly one of the three icons stays active for the boss location: blue and
					// orange are hidden and red is shown.
					mapicon_blue[location].SetActive(false);
					mapicon_orange[location].SetActive(false);
					mapicon_red[location].SetActive(true);
				
				}
			
			}
		
			
			// Every case writes the same set of per-location fields at boss_location. A new tier
			// must set all of them, or that index keeps values from whatever mission used it
			// before. Levels outside 0 to 23 match no case and there is no default. The location
			// is still marked BOSS above, but none of these arrays and not boss_prefab are
			// touched.
			switch (Stuff.player_level)
			{
			// Levels 0, 1 and 2 fall through to one shared tier, the smallest one: boss_array
			// entry 0, 30 enemies in total, and no aircraft or vehicles.
			case 0:
			case 1:
			case 2:
				
	// Rewards are 200 XP and 500 cash in every tier of this switch. Only the boss, the enemy mix,
	// the on-screen caps and the spawn waits change with level.
	xp_reward_mission[boss_location]=200;
	cash_reward_mission[boss_location]=500;


	//BOSS//
	boss_prefab = Resources.Load (boss_array[0])as GameObject;
	//BOSS//
	
	//ENEMIES//
	total_enemies_mission[boss_location] = 30;//maximum should be 66  (6x6x2)
	// boss_prefab above is one field for all locations, not an array, so the most recent
	// BossMission call decides which boss is loaded. The infantry slots read infantry_array by
	// index; this tier uses entries 0, 2 and 3.
	infantry_1_mission[boss_location] = Resources.Load (infantry_array[0])as GameObject;		//machinegunner
	infantry_2_mission[boss_location] = Resources.Load (infantry_array[2])as GameObject;		//maghazineman
	infantry_3_mission[boss_location] = Resources.Load (infantry_array[3])as GameObject;		//bazookaman
	// Repeating an index, as with sniper entry 0 in all three slots here, loads the same prefab
	// into each slot.
	sniper_1_mission[boss_location] = Resources.Load (sniper_array[0])as GameObject;				//sniper
	sniper_2_mission[boss_location] = Resources.Load (sniper_array[0])as GameObject;				//sniper
	sniper_3_mission[boss_location] = Resources.Load (sniper_array[0])as GameObject;				//sniper
	// These slots load the resource path none. Resources.Load returns null when nothing is found
	// at a path, and the as cast also gives null for an asset that is not a GameObject. So these
	// slots hold null unless a GameObject exists at that path.
	aircraft_1_mission[boss_location] = Resources.Load ("none")as GameObject;			
	aircraft_2_mission[boss_location] = Resources.Load ("none")as GameObject;		
	aircraft_3_mission[boss_location] = Resources.Load ("none")as GameObject;			
	vehicle_1_mission[boss_location] = Resources.Load ("none")as GameObject;			
	vehicle_2_mission[boss_location] = Resources.Load ("none")as GameObject;
	vehicle_3_mission[boss_location] = Resources.Load ("none")as GameObject;
	
	// Caps for this tier: 3 infantry plus 2 snipers, so up to 5 of these enemies at once, with
	// vehicles and aircraft capped at 0.
	infantry_onscreen_mission[boss_location] = 3;
	sniper_onscreen_mission[boss_location] = 2;
	vehicle_onscreen_mission[boss_location] = 0;
	aircraft_onscreen_mission[boss_location] = 0;
	
	// The vehicle wait is 12 seconds in every tier, and every tier also loads the vehicle slots
	// from none with a vehicle cap of 0. The aircraft wait here is 15 seconds.
	vehicle_wait_time_mission[boss_location] = 12f;
	aircraft_wait_time_mission[boss_location] = 15f;
	//ENEMIES//
	
	//TIME//
	time_mission[boss_location] = 70;//seconds
	//TIME//
	
	//NORMAL MISSION//
	defend_enemy_1_mission[boss_location] = Resources.Load ("none")as GameObject;
	// The three defend enemy slots load from none in every tier, the same as the vehicle slots.
	defend_enemy_2_mission[boss_location] = Resources.Load ("none")as GameObject;
	defend_enemy_3_mission[boss_location] = Resources.Load ("none")as GameObject;
	defend_wave_enemy_amount_mission[boss_location] = 6;	//enemy per wave
	defend_max_waves_mission[boss_location] = 3;			//max waves until you win
	enemy_win_points_mission[boss_location] = 250;			//points enemies have to destroy gate

	// The defend-wave values, the 70-second time limit and the rewards are identical in all tiers.
	// Changing any of them means making the same edit in every case.
	time_to_next_wave_mission[boss_location] = 16;
	//NORMAL MISSION//
	
	
				
				
				break;
			// Level 3 keeps boss_array entry 0 and the 3 and 2 caps but raises the total from 30
			// to 36. It replaces infantry entry 0 with a second copy of entry 2 and moves the
			// third sniper slot up to sniper_array entry 1.
			case 3:
	xp_reward_mission[boss_location]=200;
	cash_reward_mission[boss_location]=500;


	//BOSS//
	boss_prefab = Resources.Load (boss_array[0])as GameObject;
	//BOSS//
	
	//ENEMIES//	maximum should be 66  (6x6x2)
	total_enemies_mission[boss_location] = 36;
	infantry_1_mission[boss_location] = Resources.Load (infantry_array[2])as GameObject;		//maghazine
	infantry_2_mission[boss_location] = Resources.Load (infantry_array[2])as GameObject;		//maghazine
	infantry_3_mission[boss_location] = Resources.Load (infantry_array[3])as GameObject;		//bazooka
	sniper_1_mission[boss_location] = Resources.Load (sniper_array[0])as GameObject;				//sniper
	sniper_2_mission[boss_location] = Resources.Load (sniper_array[0])as GameObject;				//sniper
	sniper_3_mission[boss_location] = Resources.Load (sniper_array[1])as GameObject;				//elite sniper
	aircraft_1_mission[boss_location] = Resources.Load ("none")as GameObject;			
	aircraft_2_mission[boss_location] = Resources.Load ("none")as GameObject;		
	aircraft_3_mission[boss_location] = Resources.Load ("none")as GameObject;			
	vehicle_1_mission[boss_location] = Resources.Load ("none")as GameObject;			
	vehicle_2_mission[boss_location] = Resources.Load ("none")as GameObject;
	vehicle_3_mission[boss_location] = Resources.Load ("none")as GameObject;
	
	// Caps are the same as in the level 0 to 2 tier, so level 3 differs only in total count and
	// prefab choice.
	infantry_onscreen_mission[boss_location] = 3;
	sniper_onscreen_mission[boss_location] = 2;
	vehicle_onscreen_mission[boss_location] = 0;
	aircraft_onscreen_mission[boss_location] = 0;
	
	vehicle_wait_time_mission[boss_location] = 12f;
	aircraft_wait_time_mission[boss_location] = 15f;
	//ENEMIES//
	
	//TIME//
	time_mission[boss_location] = 70;//seconds
	//TIME//
	
	//NORMAL MISSION//
	defend_enemy_1_mission[boss_location] = Resources.Load ("none")as GameObject;
	defend_enemy_2_mission[boss_location] = Resources.Load ("none")as GameObject;
	defend_enemy_3_mission[boss_location] = Resources.Load ("none")as GameObject;
	defend_wave_enemy_amount_mission[boss_location] = 6;	//enemy per wave
	defend_max_waves_mission[boss_location] = 3;			//max waves until you win
	enemy_win_points_mission[boss_location] = 250;			//points enemies have to destroy gate

	time_to_next_wave_mission[boss_location] = 16;
	//NORMAL MISSION//

				break;
			// Level 4 is the first tier on boss_array entry 1. The total stays at 36 while the
			// three infantry slots step to entries 2, 3 and 4; this is the first tier to read
			// infantry entry 4.
			case 4:
	xp_reward_mission[boss_location]=200;
	cash_reward_mission[boss_location]=500;

	//BOSS//
	boss_prefab = Resources.Load (boss_array[1])as GameObject;
	//BOSS//
	
	//ENEMIES//	maximum should be 66  (6x6x2)
	total_enemies_mission[boss_location] = 36;
	infantry_1_mission[boss_location] = Resources.Load (infantry_array[2])as GameObject;		//maghazine
	infantry_2_mission[boss_location] = Resources.Load (infantry_array[3])as GameObject;		//bazooka
	infantry_3_mission[boss_location] = Resources.Load (infantry_array[4])as GameObject;		//flame
	sniper_1_mission[boss_location] = Resources.Load (sniper_array[0])as GameObject;				//sniper
	sniper_2_mission[boss_location] = Resources.Load (sniper_array[0])as GameObject;				//sniper
	sniper_3_mission[boss_location] = Resources.Load (sniper_array[1])as GameObject;				//elite sniper
	aircraft_1_mission[boss_location] = Resources.Load ("none")as GameObject;			
	aircraft_2_mission[boss_location] = Resources.Load ("none")as GameObject;		
	aircraft_3_mission[boss_location] = Resources.Load ("none")as GameObject;			
	vehicle_1_mission[boss_location] = Resources.Load ("none")as GameObject;			
	vehicle_2_mission[boss_location] = Resources.Load ("none")as GameObject;
	vehicle_3_mission[boss_location] = Resources.Load ("none")as GameObject;
	
	infantry_onscreen_mission[boss_location] = 3;
	// No aircraft slot is loaded from aircraft_array yet, and the aircraft cap stays at 0 through
	// level 4.
	sniper_onscreen_mission[boss_location] = 2;
	vehicle_onscreen_mission[boss_location] = 0;
	aircraft_onscreen_mission[boss_location] = 0;
	
	vehicle_wait_time_mission[boss_location] = 12f;
	aircraft_wait_time_mission[boss_location] = 15f;
	//ENEMIES//
	
	//TIME//
	time_mission[boss_location] = 70;//seconds
	//TIME//
	
	//NORMAL MISSION//
	defend_enemy_1_mission[boss_location] = Resources.Load ("none")as GameObject;
	defend_enemy_2_mission[boss_location] = Resources.Load ("none")as GameObject;
	defend_enemy_3_mission[boss_location] = Resources.Load ("none")as GameObject;
	defend_wave_enemy_amount_mission[boss_location] = 6;	//enemy per wave
	defend_max_waves_mission[boss_location] = 3;			//max waves until you win
	enemy_win_points_mission[boss_location] = 250;			//points enemies have to destroy gate

	time_to_next_wave_mission[boss_location] = 16;
	//NORMAL MISSION//

				break;
			// Level 5 keeps boss_array entry 1 and raises the total to 39. Infantry moves to
			// entries 3, 3 and 4.
			case 5:
	xp_reward_mission[boss_location]=200;
	cash_reward_mission[boss_location]=500;

	//BOSS//
	boss_prefab = Resources.Load (boss_array[1])as GameObject;
	//BOSS//
	
	//ENEMIES//	maximum should be 66  (6x6x2)
	total_enemies_mission[boss_location] = 39;
	infantry_1_mission[boss_location] = Resources.Load (infantry_array[3])as GameObject;
	infantry_2_mission[boss_location] = Resources.Load (infantry_array[3])as GameObject;
	infantry_3_mission[boss_location] = Resources.Load (infantry_array[4])as GameObject;
	sniper_1_mission[boss_location] = Resources.Load (sniper_array[0])as GameObject;
	sniper_2_mission[boss_location] = Resources.Load (sniper_array[0])as GameObject;
	sniper_3_mission[boss_location] = Resources.Load (sniper_array[1])as GameObject;
	// This is the first tier with aircraft: all three slots read aircraft_array entry 0. The
	// highest aircraft index read in any tier is 4, so aircraft_array needs at least 5 entries.
	aircraft_1_mission[boss_location] = Resources.Load (aircraft_array[0])as GameObject;
	aircraft_2_mission[boss_location] = Resources.Load (aircraft_array[0])as GameObject;
	aircraft_3_mission[boss_location] = Resources.Load (aircraft_array[0])as GameObject;
	vehicle_1_mission[boss_location] = Resources.Load ("none")as GameObject;
	vehicle_2_mission[boss_location] = Resources.Load ("none")as GameObject;
	vehicle_3_mission[boss_location] = Resources.Load ("none")as GameObject;
	
	infantry_onscreen_mission[boss_location] = 3;
	// Adding one aircraft while cutting the sniper cap to 1 keeps the on-screen limit at 3 + 1 + 1
	// = 5, the same as the earlier tiers.
	sniper_onscreen_mission[boss_location] = 1;
	vehicle_onscreen_mission[boss_location] = 0;
	aircraft_onscreen_mission[boss_location] = 1;
	
	vehicle_wait_time_mission[boss_location] = 12f;
	// A 30-second aircraft wait is the longest used in any tier that loads aircraft.
	aircraft_wait_time_mission[boss_location] = 30f;
	//ENEMIES//
	
	//TIME//
	time_mission[boss_location] = 70;//seconds
	//TIME//
	
	//NORMAL MISSION//
	defend_enemy_1_mission[boss_location] = Resources.Load ("none")as GameObject;
	defend_enemy_2_mission[boss_location] = Resources.Load ("none")as GameObject;
	defend_enemy_3_mission[boss_location] = Resources.Load ("none")as GameObject;
	defend_wave_enemy_amount_mission[boss_location] = 6;	//enemy per wave
	defend_max_waves_mission[boss_location] = 3;			//max waves until you win
	enemy_win_points_mission[boss_location] = 250;			//points enemies have to destroy gate

	time_to_next_wave_mission[boss_location] = 16;
	//NORMAL MISSION//
				
				break;
			// Level 6 moves to boss_array entry 2 and drops back to 36 enemies. The aircraft slots
			// return to none with a cap of 0, while the aircraft wait value stays at 30.
			case 6:
	xp_reward_mission[boss_location]=200;
	cash_reward_mission[boss_location]=500;

	//BOSS//
	boss_prefab = Resources.Load (boss_array[2])as GameObject;
	//BOSS//
	
	//ENEMIES//	maximum should be 66  (6x6x2)
	total_enemies_mission[boss_location] = 36;
	// Infantry now reads entries 3, 4 and 5, and two of the three sniper slots read sniper_array
	// entry 1.
	infantry_1_mission[boss_location] = Resources.Load (infantry_array[3])as GameObject;
	infantry_2_mission[boss_location] = Resources.Load (infantry_array[4])as GameObject;
	infantry_3_mission[boss_location] = Resources.Load (infantry_array[5])as GameObject;
	sniper_1_mission[boss_location] = Resources.Load (sniper_array[0])as GameObject;
	sniper_2_mission[boss_location] = Resources.Load (sniper_array[1])as GameObject;
	sniper_3_mission[boss_location] = Resources.Load (sniper_array[1])as GameObject;
	aircraft_1_mission[boss_location] = Resources.Load ("none")as GameObject;
	aircraft_2_mission[boss_location] = Resources.Load ("none")as GameObject;
	aircraft_3_mission[boss_location] = Resources.Load ("none")as GameObject;
	vehicle_1_mission[boss_location] = Resources.Load ("none")as GameObject;
	vehicle_2_mission[boss_location] = Resources.Load ("none")as GameObject;
	vehicle_3_mission[boss_location] = Resources.Load ("none")as GameObject;
	
	infantry_onscreen_mission[boss_location] = 3;
	sniper_onscreen_mission[boss_location] = 2;
	vehicle_onscreen_mission[boss_location] = 0;
	aircraft_onscreen_mission[boss_location] = 0;
	
	vehicle_wait_time_mission[boss_location] = 12f;
	aircraft_wait_time_mission[boss_location] = 30f;
	//ENEMIES//
	
	//TIME//
	time_mission[boss_location] = 70;//seconds
	//TIME//
	
	//NORMAL MISSION//
	defend_enemy_1_mission[boss_location] = Resources.Load ("none")as GameObject;
	defend_enemy_2_mission[boss_location] = Resources.Load ("none")as GameObject;
	defend_enemy_3_mission[boss_location] = Resources.Load ("none")as GameObject;
	defend_wave_enemy_amount_mission[boss_location] = 6;	//enemy per wave
	defend_max_waves_mission[boss_location] = 3;			//max waves until you win
	enemy_win_points_mission[boss_location] = 250;			//points enemies have to destroy gate

	time_to_next_wave_mission[boss_location] = 16;
	//NORMAL MISSION//
				break;
			// Level 7 keeps boss_array entry 2 and the level 6 infantry. It puts aircraft_array
			// entry 0 back into all three aircraft slots and totals 39 enemies.
			case 7:
	xp_reward_mission[boss_location]=200;
	cash_reward_mission[boss_location]=500;

	//BOSS//
	boss_prefab = Resources.Load (boss_array[2])as GameObject;
	//BOSS//
	
	//ENEMIES//	maximum should be 66  (6x6x2)
	total_enemies_mission[boss_location] = 39;
	infantry_1_mission[boss_location] = Resources.Load (infantry_array[3])as GameObject;
	infantry_2_mission[boss_location] = Resources.Load (infantry_array[4])as GameObject;
	infantry_3_mission[boss_location] = Resources.Load (infantry_array[5])as GameObject;
	sniper_1_mission[boss_location] = Resources.Load (sniper_array[0])as GameObject;
	sniper_2_mission[boss_location] = Resources.Load (sniper_array[0])as GameObject;
	sniper_3_mission[boss_location] = Resources.Load (sniper_array[1])as GameObject;
	aircraft_1_mission[boss_location] = Resources.Load (aircraft_array[0])as GameObject;
	aircraft_2_mission[boss_location] = Resources.Load (aircraft_array[0])as GameObject;
	aircraft_3_mission[boss_location] = Resources.Load (aircraft_array[0])as GameObject;
	vehicle_1_mission[boss_location] = Resources.Load ("none")as GameObject;
	vehicle_2_mission[boss_location] = Resources.Load ("none")as GameObject;
	vehicle_3_mission[boss_location] = Resources.Load ("none")as GameObject;
	
	infantry_onscreen_mission[boss_location] = 3;
	sniper_onscreen_mission[boss_location] = 2;
	vehicle_onscreen_mission[boss_location] = 0;
	// Caps here are 3 infantry, 2 snipers and 1 aircraft, so up to 6 on screen at once. The
	// aircraft wait is 20 seconds, shorter than level 5's 30.
	aircraft_onscreen_mission[boss_location] = 1;
	
	vehicle_wait_time_mission[boss_location] = 12f;
	aircraft_wait_time_mission[boss_location] = 20f;
	//ENEMIES//
	
	//TIME//
	time_mission[boss_location] = 70;//seconds
	//TIME//
	
	//NORMAL MISSION//
	defend_enemy_1_mission[boss_location] = Resources.Load ("none")as GameObject;
	defend_enemy_2_mission[boss_location] = Resources.Load ("none")as GameObject;
	defend_enemy_3_mission[boss_location] = Resources.Load ("none")as GameObject;
	defend_wave_enemy_amount_mission[boss_location] = 6;	//enemy per wave
	defend_max_waves_mission[boss_location] = 3;			//max waves until you win
	enemy_win_points_mission[boss_location] = 250;			//points enemies have to destroy gate

	time_to_next_wave_mission[boss_location] = 16;
	//NORMAL MISSION//
				
				
				break;
			// Level 8 moves to boss_array entry 3 and puts aircraft_array entry 1 in every
			// aircraft slot. All three sniper slots now read sniper_array entry 1.
			case 8:
	xp_reward_mission[boss_location]=200;
	cash_reward_mission[boss_location]=500;

	//BOSS//
	boss_prefab = Resources.Load (boss_array[3])as GameObject;
	//BOSS//
	
	//ENEMIES//	maximum should be 66  (6x6x2)
	total_enemies_mission[boss_location] = 36;
	infantry_1_mission[boss_location] = Resources.Load (infantry_array[4])as GameObject;
	infantry_2_mission[boss_location] = Resources.Load (infantry_array[4])as GameObject;
	infantry_3_mission[boss_location] = Resources.Load (infantry_array[5])as GameObject;
	sniper_1_mission[boss_location] = Resources.Load (sniper_array[1])as GameObject;
	sniper_2_mission[boss_location] = Resources.Load (sniper_array[1])as GameObject;
	sniper_3_mission[boss_location] = Resources.Load (sniper_array[1])as GameObject;
	aircraft_1_mission[boss_location] = Resources.Load (aircraft_array[1])as GameObject;
	aircraft_2_mission[boss_location] = Resources.Load (aircraft_array[1])as GameObject;
	aircraft_3_mission[boss_location] = Resources.Load (aircraft_array[1])as GameObject;
	vehicle_1_mission[boss_location] = Resources.Load ("none")as GameObject;
	vehicle_2_mission[boss_location] = Resources.Load ("none")as GameObject;
	vehicle_3_mission[boss_location] = Resources.Load ("none")as GameObject;
	
	infantry_onscreen_mission[boss_location] = 3;
	// The sniper cap falls to 1 while the aircraft cap stays at 1, with a 25-second aircraft wait,
	// giving 3 + 1 + 1 = 5 at once.
	sniper_onscreen_mission[boss_location] = 1;
	vehicle_onscreen_mission[boss_location] = 0;
	aircraft_onscreen_mission[boss_location] = 1;
	
	vehicle_wait_time_mission[boss_location] = 12f;
	aircraft_wait_time_mission[boss_location] = 25f;
	//ENEMIES//
	
	//TIME//
	time_mission[boss_location] = 70;//seconds
	//TIME//
	
	//NORMAL MISSION//
	defend_enemy_1_mission[boss_location] = Resources.Load ("none")as GameObject;
	defend_enemy_2_mission[boss_location] = Resources.Load ("none")as GameObject;
	defend_enemy_3_mission[boss_location] = Resources.Load ("none")as GameObject;
	defend_wave_enemy_amount_mission[boss_location] = 6;	//enemy per wave
	defend_max_waves_mission[boss_location] = 3;			//max waves until you win
	enemy_win_points_mission[boss_location] = 250;			//points enemies have to destroy gate

	time_to_next_wave_mission[boss_location] = 16;
	//NORMAL MISSION//				
				break;
			// Level 9 keeps boss_array entry 3 and the level 8 aircraft. It raises the total to 39
			// with infantry on entries 4, 5 and 5.
			case 9:
	xp_reward_mission[boss_location]=200;
	cash_reward_mission[boss_location]=500;

	//BOSS//
	boss_prefab = Resources.Load (boss_array[3])as GameObject;
	//BOSS//
	
	//ENEMIES//	maximum should be 66  (6x6x2)
	total_enemies_mission[boss_location] = 39;
	infantry_1_mission[boss_location] = Resources.Load (infantry_array[4])as GameObject;
	infantry_2_mission[boss_location] = Resources.Load (infantry_array[5])as GameObject;
	infantry_3_mission[boss_location] = Resources.Load (infantry_array[5])as GameObject;
	sniper_1_mission[boss_location] = Resources.Load (sniper_array[1])as GameObject;
	sniper_2_mission[boss_location] = Resources.Load (sniper_array[1])as GameObject;
	sniper_3_mission[boss_location] = Resources.Load (sniper_array[1])as GameObject;
	aircraft_1_mission[boss_location] = Resources.Load (aircraft_array[1])as GameObject;
	aircraft_2_mission[boss_location] = Resources.Load (aircraft_array[1])as GameObject;
	aircraft_3_mission[boss_location] = Resources.Load (aircraft_array[1])as GameObject;
	vehicle_1_mission[boss_location] = Resources.Load ("none")as GameObject;
	vehicle_2_mission[boss_location] = Resources.Load ("none")as GameObject;
	vehicle_3_mission[boss_location] = Resources.Load ("none")as GameObject;
	
	infantry_onscreen_mission[boss_location] = 3;
	// The sniper cap returns to 2 and the aircraft wait drops to 15 seconds, so up to 6 of these
	// enemies can be on screen.
	sniper_onscreen_mission[boss_location] = 2;
	vehicle_onscreen_mission[boss_location] = 0;
	aircraft_onscreen_mission[boss_location] = 1;
	
	vehicle_wait_time_mission[boss_location] = 12f;
	aircraft_wait_time_mission[boss_location] = 15f;
	//ENEMIES//
	
	//TIME//
	time_mission[boss_location] = 70;//seconds
	//TIME//
	
	//NORMAL MISSION//
	defend_enemy_1_mission[boss_location] = Resources.Load ("none")as GameObject;
	defend_enemy_2_mission[boss_location] = Resources.Load ("none")as GameObject;
	defend_enemy_3_mission[boss_location] = Resources.Load ("none")as GameObject;
	defend_wave_enemy_amount_mission[boss_location] = 6;	//enemy per wave
	defend_max_waves_mission[boss_location] = 3;			//max waves until you win
	enemy_win_points_mission[boss_location] = 250;			//points enemies have to destroy gate

	time_to_next_wave_mission[boss_location] = 16;
	//NORMAL MISSION//
				break;
			// Level 10 loads boss_array entry 4, the only case whose boss load sits outside the
			// BOSS markers. The total is 36, and all three infantry slots read entry 4.
			case 10:
	xp_reward_mission[boss_location]=200;
	cash_reward_mission[boss_location]=500;

	boss_prefab = Resources.Load (boss_array[4])as GameObject;
	
	//ENEMIES//	maximum should be 66  (6x6x2)
	total_enemies_mission[boss_location] = 36;
	infantry_1_mission[boss_location] = Resources.Load (infantry_array[4])as GameObject;
	infantry_2_mission[boss_location] = Resources.Load (infantry_array[4])as GameObject;
	infantry_3_mission[boss_location] = Resources.Load (infantry_array[4])as GameObject;
	sniper_1_mission[boss_location] = Resources.Load (sniper_array[1])as GameObject;
	sniper_2_mission[boss_location] = Resources.Load (sniper_array[1])as GameObject;
	sniper_3_mission[boss_location] = Resources.Load (sniper_array[1])as GameObject;
	// The aircraft slots mix entries 0, 0 and 1, where levels 8 and 9 used entry 1 in all three.
	aircraft_1_mission[boss_location] = Resources.Load (aircraft_array[0])as GameObject;			
	aircraft_2_mission[boss_location] = Resources.Load (aircraft_array[0])as GameObject;		
	aircraft_3_mission[boss_location] = Resources.Load (aircraft_array[1])as GameObject;			
	vehicle_1_mission[boss_location] = Resources.Load ("none")as GameObject;			
	vehicle_2_mission[boss_location] = Resources.Load ("none")as GameObject;
	vehicle_3_mission[boss_location] = Resources.Load ("none")as GameObject;
	
	// The infantry cap rises to 4 and the aircraft cap to 2, giving 4 + 1 + 2 = 7 at once, with a
	// 20-second aircraft wait.
	infantry_onscreen_mission[boss_location] = 4;
	sniper_onscreen_mission[boss_location] = 1;
	vehicle_onscreen_mission[boss_location] = 0;
	aircraft_onscreen_mission[boss_location] = 2;
	
	vehicle_wait_time_mission[boss_location] = 12f;
	aircraft_wait_time_mission[boss_location] = 20f;
	//ENEMIES//
	
	//TIME//
	time_mission[boss_location] = 70;//seconds
	//TIME//
	
	//NORMAL MISSION//
	defend_enemy_1_mission[boss_location] = Resources.Load ("none")as GameObject;
	defend_enemy_2_mission[boss_location] = Resources.Load ("none")as GameObject;
	defend_enemy_3_mission[boss_location] = Resources.Load ("none")as GameObject;
	defend_wave_enemy_amount_mission[boss_location] = 6;	//enemy per wave
	defend_max_waves_mission[boss_location] = 3;			//max waves until you win
	enemy_win_points_mission[boss_location] = 250;			//points enemies have to destroy gate

	time_to_next_wave_mission[boss_location] = 16;
	//NORMAL MISSION//
				
				break;
			// Level 11 keeps boss_array entry 4. It fills every infantry slot with entry 5 and
			// every aircraft slot with entry 1, and totals 42.
			case 11:
	xp_reward_mission[boss_location]=200;
	cash_reward_mission[boss_location]=500;
	//BOSS//
	boss_prefab = Resources.Load (boss_array[4])as GameObject;
	//BOSS//
	
	//ENEMIES//	maximum should be 66  (6x6x2)
	total_enemies_mission[boss_location] = 42;
	infantry_1_mission[boss_location] = Resources.Load (infantry_array[5])as GameObject;
	infantry_2_mission[boss_location] = Resources.Load (infantry_array[5])as GameObject;
	infantry_3_mission[boss_location] = Resources.Load (infantry_array[5])as GameObject;
	sniper_1_mission[boss_location] = Resources.Load (sniper_array[1])as GameObject;
	sniper_2_mission[boss_location] = Resources.Load (sniper_array[1])as GameObject;
	sniper_3_mission[boss_location] = Resources.Load (sniper_array[1])as GameObject;
	aircraft_1_mission[boss_location] = Resources.Load (aircraft_array[1])as GameObject;
	aircraft_2_mission[boss_location] = Resources.Load (aircraft_array[1])as GameObject;
	aircraft_3_mission[boss_location] = Resources.Load (aircraft_array[1])as GameObject;
	vehicle_1_mission[boss_location] = Resources.Load ("none")as GameObject;
	vehicle_2_mission[boss_location] = Resources.Load ("none")as GameObject;
	vehicle_3_mission[boss_location] = Resources.Load ("none")as GameObject;
	
	// Caps are 4, 2 and 2, so 8 at once, with a 25-second aircraft wait.
	infantry_onscreen_mission[boss_location] = 4;
	sniper_onscreen_mission[boss_location] = 2;
	vehicle_onscreen_mission[boss_location] = 0;
	aircraft_onscreen_mission[boss_location] = 2;
	
	vehicle_wait_time_mission[boss_location] = 12f;
	aircraft_wait_time_mission[boss_location] = 25f;
	//ENEMIES//
	
	//TIME//
	time_mission[boss_location] = 70;//seconds
	//TIME//
	
	//NORMAL MISSION//
	defend_enemy_1_mission[boss_location] = Resources.Load ("none")as GameObject;
	defend_enemy_2_mission[boss_location] = Resources.Load ("none")as GameObject;
	defend_enemy_3_mission[boss_location] = Resources.Load ("none")as GameObject;
	defend_wave_enemy_amount_mission[boss_location] = 6;	//enemy per wave
	defend_max_waves_mission[boss_location] = 3;			//max waves until you win
	enemy_win_points_mission[boss_location] = 250;			//points enemies have to destroy gate

	time_to_next_wave_mission[boss_location] = 16;
	//NORMAL MISSION//
				break;
			// Level 12 loads boss_array entry 5. The total drops back to 39, with infantry on
			// entries 4, 5 and 5.
			case 12:
				xp_reward_mission[boss_location]=200;
				cash_reward_mission[boss_location]=500;
				//BOSS//
				boss_prefab = Resources.Load (boss_array[5])as GameObject;
				//BOSS//
				
				//ENEMIES//	maximum should be 66  (6x6x2)
				total_enemies_mission[boss_location] = 39;
				infantry_1_mission[boss_location] = Resources.Load (infantry_array[4])as GameObject;
				infantry_2_mission[boss_location] = Resources.Load (infantry_array[5])as GameObject;
				infantry_3_mission[boss_location] = Resources.Load (infantry_array[5])as GameObject;
				sniper_1_mission[boss_location] = Resources.Load (sniper_array[1])as GameObject;
				sniper_2_mission[boss_location] = Resources.Load (sniper_array[1])as GameObject;
				sniper_3_mission[boss_location] = Resources.Load (sniper_array[1])as GameObject;
				aircraft_1_mission[boss_location] = Resources.Load (aircraft_array[1])as GameObject;
				aircraft_2_mission[boss_location] = Resources.Load (aircraft_array[1])as GameObject;
				aircraft_3_mission[boss_location] = Resources.Load (aircraft_array[1])as GameObject;
				vehicle_1_mission[boss_location] = Resources.Load ("none")as GameObject;
				vehicle_2_mission[boss_location] = Resources.Load ("none")as GameObject;
				vehicle_3_mission[boss_location] = Resources.Load ("none")as GameObject;
				
				// The sniper cap rises to 3, so with 4 infantry and 2 aircraft up to 9 of these
				// enemies can be on screen.
				infantry_onscreen_mission[boss_location] = 4;
				sniper_onscreen_mission[boss_location] = 3;
				vehicle_onscreen_mission[boss_location] = 0;
				aircraft_onscreen_mission[boss_location] = 2;
				
				vehicle_wait_time_mission[boss_location] = 12f;
				aircraft_wait_time_mission[boss_location] = 20f;
				//ENEMIES//
				
				//TIME//
				time_mission[boss_location] = 70;//seconds
				//TIME//
				
				//NORMAL MISSION//
				defend_enemy_1_mission[boss_location] = Resources.Load ("none")as GameObject;
				defend_enemy_2_mission[boss_location] = Resources.Load ("none")as GameObject;
				defend_enemy_3_mission[boss_location] = Resources.Load ("none")as GameObject;
				defend_wave_enemy_amount_mission[boss_location] = 6;	//enemy per wave
				defend_max_waves_mission[boss_location] = 3;			//max waves until you win
				enemy_win_points_mission[boss_location] = 250;			//points enemies have to destroy gate
	
				time_to_next_wave_mission[boss_location] = 16;
				//NORMAL MISSION//
				
				
				break;
			// Level 13 keeps boss_array entry 5, fills every infantry slot with entry 5 and totals
			// 42.
			case 13:
					xp_reward_mission[boss_location]=200;
					cash_reward_mission[boss_location]=500;
					//BOSS//
					boss_prefab = Resources.Load (boss_array[5])as GameObject;
					//BOSS//
					
					//ENEMIES//	maximum should be 66  (6x6x2)
					total_enemies_mission[boss_location] = 42;
					infantry_1_mission[boss_location] = Resources.Load (infantry_array[5])as GameObject;
					infantry_2_mission[boss_location] = Resources.Load (infantry_array[5])as GameObject;
					infantry_3_mission[boss_location] = Resources.Load (infantry_array[5])as GameObject;
					sniper_1_mission[boss_location] = Resources.Load (sniper_array[1])as GameObject;
					sniper_2_mission[boss_location] = Resources.Load (sniper_array[1])as GameObject;
					sniper_3_mission[boss_location] = Resources.Load (sniper_array[1])as GameObject;
					aircraft_1_mission[boss_location] = Resources.Load (aircraft_array[1])as GameObject;
					// This is the first tier to read aircraft_array entry 2, in the second and
					// third aircraft slots.
					aircraft_2_mission[boss_location] = Resources.Load (aircraft_array[2])as GameObject;
					aircraft_3_mission[boss_location] = Resources.Load (aircraft_array[2])as GameObject;
					vehicle_1_mission[boss_location] = Resources.Load ("none")as GameObject;
					vehicle_2_mission[boss_location] = Resources.Load ("none")as GameObject;
					vehicle_3_mission[boss_location] = Resources.Load ("none")as GameObject;
					
					infantry_onscreen_mission[boss_location] = 4;
					// The sniper cap returns to 2, giving 4 + 2 + 2 = 8 at once, with a 25-second
					// aircraft wait.
					sniper_onscreen_mission[boss_location] = 2;
					vehicle_onscreen_mission[boss_location] = 0;
					aircraft_onscreen_mission[boss_location] = 2;
					
					vehicle_wait_time_mission[boss_location] = 12f;
					aircraft_wait_time_mission[boss_location] = 25f;
					//ENEMIES//
					
					//TIME//
					time_mission[boss_location] = 70;//seconds
					//TIME//
					
					//NORMAL MISSION//
					defend_enemy_1_mission[boss_location] = Resources.Load ("none")as GameObject;
					defend_enemy_2_mission[boss_location] = Resources.Load ("none")as GameObject;
					defend_enemy_3_mission[boss_location] = Resources.Load ("none")as GameObject;
					defend_wave_enemy_amount_mission[boss_location] = 6;	//enemy per wave
					defend_max_waves_mission[boss_location] = 3;			//max waves until you win
					enemy_win_points_mission[boss_location] = 250;			//points enemies have to destroy gate
		
					time_to_next_wave_mission[boss_location] = 16;
					//NORMAL MISSION//				
				break;
			// Level 14 loads boss_array entry 6 and keeps the level 13 aircraft mix and the 42
			// total.
			case 14:
					xp_reward_mission[boss_location]=200;
					cash_reward_mission[boss_location]=500;
					//BOSS//
					boss_prefab = Resources.Load (boss_array[6])as GameObject;
					//BOSS//
					
					//ENEMIES//	maximum should be 66  (6x6x2)
					total_enemies_mission[boss_location] = 42;
					// This is the first tier to read infantry_array entry 6, in the second and
					// third infantry slots.
					infantry_1_mission[boss_location] = Resources.Load (infantry_array[5])as GameObject;
					infantry_2_mission[boss_location] = Resources.Load (infantry_array[6])as GameObject;
					infantry_3_mission[boss_location] = Resources.Load (infantry_array[6])as GameObject;
					sniper_1_mission[boss_location] = Resources.Load (sniper_array[1])as GameObject;
					sniper_2_mission[boss_location] = Resources.Load (sniper_array[1])as GameObject;
					sniper_3_mission[boss_location] = Resources.Load (sniper_array[1])as GameObject;
					aircraft_1_mission[boss_location] = Resources.Load (aircraft_array[1])as GameObject;
					aircraft_2_mission[boss_location] = Resources.Load (aircraft_array[2])as GameObject;
					aircraft_3_mission[boss_location] = Resources.Load (aircraft_array[2])as GameObject;
					vehicle_1_mission[boss_location] = Resources.Load ("none")as GameObject;
					vehicle_2_mission[boss_location] = Resources.Load ("none")as GameObject;
					vehicle_3_mission[boss_location] = Resources.Load ("none")as GameObject;
					
					infantry_onscreen_mission[boss_location] = 4;
					// Caps are 4, 3 and 2, so 9 at once, with a 20-second aircraft wait.
					sniper_onscreen_mission[boss_location] = 3;
					vehicle_onscreen_mission[boss_location] = 0;
					aircraft_onscreen_mission[boss_location] = 2;
					
					vehicle_wait_time_mission[boss_location] = 12f;
					aircraft_wait_time_mission[boss_location] = 20f;
					//ENEMIES//
					
					//TIME//
					time_mission[boss_location] = 70;//seconds
					//TIME//
					
					//NORMAL MISSION//
					defend_enemy_1_mission[boss_location] = Resources.Load ("none")as GameObject;
					defend_enemy_2_mission[boss_location] = Resources.Load ("none")as GameObject;
					defend_enemy_3_mission[boss_location] = Resources.Load ("none")as GameObject;
					defend_wave_enemy_amount_mission[boss_location] = 6;	//enemy per wave
					defend_max_waves_mission[boss_location] = 3;			//max waves until you win
					enemy_win_points_mission[boss_location] = 250;			//points enemies have to destroy gate
		
					time_to_next_wave_mission[boss_location] = 16;
					//NORMAL MISSION//				
				break;
			// Level 15 keeps boss_array entry 6 and the level 14 infantry, raises the total to 45
			// and puts aircraft_array entry 2 in all three aircraft slots.
			case 15:
					xp_reward_mission[boss_location]=200;
					cash_reward_mission[boss_location]=500;
					//BOSS//
					boss_prefab = Resources.Load (boss_array[6])as GameObject;
					//BOSS//
					
					//ENEMIES//	maximum should be 66  (6x6x2)
					total_enemies_mission[boss_location] = 45;
					infantry_1_mission[boss_location] = Resources.Load (infantry_array[5])as GameObject;
					infantry_2_mission[boss_location] = Resources.Load (infantry_array[6])as GameObject;
					infantry_3_mission[boss_location] = Resources.Load (infantry_array[6])as GameObject;
					sniper_1_mission[boss_location] = Resources.Load (sniper_array[1])as GameObject;
					sniper_2_mission[boss_location] = Resources.Load (sniper_array[1])as GameObject;
					// This is the first read of sniper_array entry 2. It is the highest sniper
					// index used, so sniper_array needs at least 3 entries.
					sniper_3_mission[boss_location] = Resources.Load (sniper_array[2])as GameObject;
					aircraft_1_mission[boss_location] = Resources.Load (aircraft_array[2])as GameObject;
					aircraft_2_mission[boss_location] = Resources.Load (aircraft_array[2])as GameObject;
					aircraft_3_mission[boss_location] = Resources.Load (aircraft_array[2])as GameObject;
					vehicle_1_mission[boss_location] = Resources.Load ("none")as GameObject;
					vehicle_2_mission[boss_location] = Resources.Load ("none")as GameObject;
					vehicle_3_mission[boss_location] = Resources.Load ("none")as GameObject;
					
					// Caps of 5 infantry, 2 snipers and 3 aircraft allow 10 at once.
					infantry_onscreen_mission[boss_location] = 5;
					sniper_onscreen_mission[boss_location] = 2;
					vehicle_onscreen_mission[boss_location] = 0;
					aircraft_onscreen_mission[boss_location] = 3;
					
					vehicle_wait_time_mission[boss_location] = 12f;
					aircraft_wait_time_mission[boss_location] = 20f;
					//ENEMIES//
					
					//TIME//
					time_mission[boss_location] = 70;//seconds
					//TIME//
					
					//NORMAL MISSION//
					defend_enemy_1_mission[boss_location] = Resources.Load ("none")as GameObject;
					defend_enemy_2_mission[boss_location] = Resources.Load ("none")as GameObject;
					defend_enemy_3_mission[boss_location] = Resources.Load ("none")as GameObject;
					defend_wave_enemy_amount_mission[boss_location] = 6;	//enemy per wave
					defend_max_waves_mission[boss_location] = 3;			//max waves until you win
					enemy_win_points_mission[boss_location] = 250;			//points enemies have to destroy gate
		
					time_to_next_wave_mission[boss_location] = 16;
					//NORMAL MISSION//
				break;
			// Level 16 is the third tier on boss_array entry 6 and the first with 48 enemies, the
			// largest total any tier sets.
			case 16:
					xp_reward_mission[boss_location]=200;
					cash_reward_mission[boss_location]=500;
					//BOSS//
					boss_prefab = Resources.Load (boss_array[6])as GameObject;
					//BOSS//
					
					//ENEMIES//	maximum should be 66  (6x6x2)
					total_enemies_mission[boss_location] = 48;
					infantry_1_mission[boss_location] = Resources.Load (infantry_array[5])as GameObject;
					infantry_2_mission[boss_location] = Resources.Load (infantry_array[6])as GameObject;
					// This is the first read of infantry_array entry 7, so the three infantry
					// slots now span entries 5, 6 and 7.
					infantry_3_mission[boss_location] = Resources.Load (infantry_array[7])as GameObject;
					sniper_1_mission[boss_location] = Resources.Load (sniper_array[1])as GameObject;
					sniper_2_mission[boss_location] = Resources.Load (sniper_array[2])as GameObject;
					sniper_3_mission[boss_location] = Resources.Load (sniper_array[2])as GameObject;
					aircraft_1_mission[boss_location] = Resources.Load (aircraft_array[2])as GameObject;
					aircraft_2_mission[boss_location] = Resources.Load (aircraft_array[2])as GameObject;
					// This is the first read of aircraft_array entry 3, in the third aircraft slot
					// only. The aircraft cap drops back to 2, so 5 + 2 + 2 = 9 at once.
					aircraft_3_mission[boss_location] = Resources.Load (aircraft_array[3])as GameObject;
					vehicle_1_mission[boss_location] = Resources.Load ("none")as GameObject;
					vehicle_2_mission[boss_location] = Resources.Load ("none")as GameObject;
					vehicle_3_mission[boss_location] = Resources.Load ("none")as GameObject;
					
					infantry_onscreen_mission[boss_location] = 5;
					sniper_onscreen_mission[boss_location] = 2;
					vehicle_onscreen_mission[boss_location] = 0;
					aircraft_onscreen_mission[boss_location] = 2;
					
					vehicle_wait_time_mission[boss_location] = 12f;
					aircraft_wait_time_mission[boss_location] = 20f;
					//ENEMIES//
					
					//TIME//
					time_mission[boss_location] = 70;//seconds
					//TIME//
					
					//NORMAL MISSION//
					defend_enemy_1_mission[boss_location] = Resources.Load ("none")as GameObject;
					defend_enemy_2_mission[boss_location] = Resources.Load ("none")as GameObject;
					defend_enemy_3_mission[boss_location] = Resources.Load ("none")as GameObject;
					defend_wave_enemy_amount_mission[boss_location] = 6;	//enemy per wave
					defend_max_waves_mission[boss_location] = 3;			//max waves until you win
					enemy_win_points_mission[boss_location] = 250;			//points enemies have to destroy gate
		
					time_to_next_wave_mission[boss_location] = 16;
					//NORMAL MISSION//
				break;
			// Level 17 loads boss_array entry 7, the highest boss index read anywhere here, so
			// boss_array needs at least 8 entries. The total dips to 45.
			case 17:
					xp_reward_mission[boss_location]=200;
					cash_reward_mission[boss_location]=500;
					//BOSS//
					boss_prefab = Resources.Load (boss_array[7])as GameObject;
					//BOSS//
					
					//ENEMIES//	maximum should be 66  (6x6x2)
					total_enemies_mission[boss_location] = 45;
					infantry_1_mission[boss_location] = Resources.Load (infantry_array[6])as GameObject;
					infantry_2_mission[boss_location] = Resources.Load (infantry_array[7])as GameObject;
					infantry_3_mission[boss_location] = Resources.Load (infantry_array[7])as GameObject;
					// Every sniper slot now reads entry 2, and every later tier keeps that.
					sniper_1_mission[boss_location] = Resources.Load (sniper_array[2])as GameObject;
					sniper_2_mission[boss_location] = Resources.Load (sniper_array[2])as GameObject;
					sniper_3_mission[boss_location] = Resources.Load (sniper_array[2])as GameObject;
					// The aircraft slots mix entries 1, 3 and 3. With a cap of 3 aircraft and a
					// 25-second wait, up to 5 + 2 + 3 = 10 of these enemies can be on screen.
					aircraft_1_mission[boss_location] = Resources.Load (aircraft_array[1])as GameObject;
					aircraft_2_mission[boss_location] = Resources.Load (aircraft_array[3])as GameObject;
					aircraft_3_mission[boss_location] = Resources.Load (aircraft_array[3])as GameObject;
					vehicle_1_mission[boss_location] = Resources.Load ("none")as GameObject;
					vehicle_2_mission[boss_location] = Resources.Load ("none")as GameObject;
					vehicle_3_mission[boss_location] = Resources.Load ("none")as GameObject;
					
					infantry_onscreen_mission[boss_location] = 5;
					sniper_onscreen_mission[boss_location] = 2;
					vehicle_onscreen_mission[boss_location] = 0;
					aircraft_onscreen_mission[boss_location] = 3;
					
					vehicle_wait_time_mission[boss_location] = 12f;
					aircraft_wait_time_mission[boss_location] = 25f;
					//ENEMIES//
					
					//TIME//
					time_mission[boss_location] = 70;//seconds
					//TIME//
					
					//NORMAL MISSION//
					defend_enemy_1_mission[boss_location] = Resources.Load ("none")as GameObject;
					defend_enemy_2_mission[boss_location] = Resources.Load ("none")as GameObject;
					defend_enemy_3_mission[boss_location] = Resources.Load ("none")as GameObject;
					defend_wave_enemy_amount_mission[boss_location] = 6;	//enemy per wave
					defend_max_waves_mission[boss_location] = 3;			//max waves until you win
					enemy_win_points_mission[boss_location] = 250;			//points enemies have to destroy gate
		
					time_to_next_wave_mission[boss_location] = 16;
					//NORMAL MISSION//
				break;
			// Level 18 keeps boss_array entry 7 and totals 48. It uses a single prefab per kind:
			// infantry entry 7, sniper entry 2 and aircraft entry 3.
			case 18:
					xp_reward_mission[boss_location]=200;
					cash_reward_mission[boss_location]=500;
					//BOSS//
					boss_prefab = Resources.Load (boss_array[7])as GameObject;
					//BOSS//
					
					//ENEMIES//	maximum should be 66  (6x6x2)
					total_enemies_mission[boss_location] = 48;
					infantry_1_mission[boss_location] = Resources.Load (infantry_array[7])as GameObject;
					infantry_2_mission[boss_location] = Resources.Load (infantry_array[7])as GameObject;
					infantry_3_mission[boss_location] = Resources.Load (infantry_array[7])as GameObject;
					sniper_1_mission[boss_location] = Resources.Load (sniper_array[2])as GameObject;
					sniper_2_mission[boss_location] = Resources.Load (sniper_array[2])as GameObject;
					sniper_3_mission[boss_location] = Resources.Load (sniper_array[2])as GameObject;
					aircraft_1_mission[boss_location] = Resources.Load (aircraft_array[3])as GameObject;
					aircraft_2_mission[boss_location] = Resources.Load (aircraft_array[3])as GameObject;
					aircraft_3_mission[boss_location] = Resources.Load (aircraft_array[3])as GameObject;
					vehicle_1_mission[boss_location] = Resources.Load ("none")as GameObject;
					vehicle_2_mission[boss_location] = Resources.Load ("none")as GameObject;
					vehicle_3_mission[boss_location] = Resources.Load ("none")as GameObject;
					
					infantry_onscreen_mission[boss_location] = 5;
					// Caps of 5, 3 and 2 allow 10 at once, with a 15-second aircraft wait.
					sniper_onscreen_mission[boss_location] = 3;
					vehicle_onscreen_mission[boss_location] = 0;
					aircraft_onscreen_mission[boss_location] = 2;
					
					vehicle_wait_time_mission[boss_location] = 12f;
					aircraft_wait_time_mission[boss_location] = 15f;
					//ENEMIES//
					
					//TIME//
					time_mission[boss_location] = 70;//seconds
					//TIME//
					
					//NORMAL MISSION//
					defend_enemy_1_mission[boss_location] = Resources.Load ("none")as GameObject;
					defend_enemy_2_mission[boss_location] = Resources.Load ("none")as GameObject;
					defend_enemy_3_mission[boss_location] = Resources.Load ("none")as GameObject;
					defend_wave_enemy_amount_mission[boss_location] = 6;	//enemy per wave
					defend_max_waves_mission[boss_location] = 3;			//max waves until you win
					enemy_win_points_mission[boss_location] = 250;			//points enemies have to destroy gate
		
					time_to_next_wave_mission[boss_location] = 16;
					//NORMAL MISSION//
				break;
			// Level 19 matches level 18's boss, total, caps and waits. Only the prefabs change.
			case 19:
					xp_reward_mission[boss_location]=200;
					cash_reward_mission[boss_location]=500;
					//BOSS//
					boss_prefab = Resources.Load (boss_array[7])as GameObject;
					//BOSS//
					
					//ENEMIES//	maximum should be 66  (6x6x2)
					total_enemies_mission[boss_location] = 48;
					// This is the first read of infantry_array entry 8, used in all three infantry
					// slots.
					infantry_1_mission[boss_location] = Resources.Load (infantry_array[8])as GameObject;
					infantry_2_mission[boss_location] = Resources.Load (infantry_array[8])as GameObject;
					infantry_3_mission[boss_location] = Resources.Load (infantry_array[8])as GameObject;
					sniper_1_mission[boss_location] = Resources.Load (sniper_array[2])as GameObject;
					sniper_2_mission[boss_location] = Resources.Load (sniper_array[2])as GameObject;
					sniper_3_mission[boss_location] = Resources.Load (sniper_array[2])as GameObject;
					aircraft_1_mission[boss_location] = Resources.Load (aircraft_array[3])as GameObject;
					aircraft_2_mission[boss_location] = Resources.Load (aircraft_array[3])as GameObject;
					// This is the first read of aircraft_array entry 4, in the third aircraft slot
					// only.
					aircraft_3_mission[boss_location] = Resources.Load (aircraft_array[4])as GameObject;
					vehicle_1_mission[boss_location] = Resources.Load ("none")as GameObject;
					vehicle_2_mission[boss_location] = Resources.Load ("none")as GameObject;
					vehicle_3_mission[boss_location] = Resources.Load ("none")as GameObject;
					
					infantry_onscreen_mission[boss_location] = 5;
					sniper_onscreen_mission[boss_location] = 3;
					vehicle_onscreen_mission[boss_location] = 0;
					aircraft_onscreen_mission[boss_location] = 2;
					
					vehicle_wait_time_mission[boss_location] = 12f;
					aircraft_wait_time_mission[boss_location] = 15f;
					//ENEMIES//
					
					//TIME//
					time_mission[boss_location] = 70;//seconds
					//TIME//
					
					//NORMAL MISSION//
					defend_enemy_1_mission[boss_location] = Resources.Load ("none")as GameObject;
					defend_enemy_2_mission[boss_location] = Resources.Load ("none")as GameObject;
					defend_enemy_3_mission[boss_location] = Resources.Load ("none")as GameObject;
					defend_wave_enemy_amount_mission[boss_location] = 6;	//enemy per wave
					defend_max_waves_mission[boss_location] = 3;			//max waves until you win
					enemy_win_points_mission[boss_location] = 250;			//points enemies have to destroy gate
		
					time_to_next_wave_mission[boss_location] = 16;
					//NORMAL MISSION//
				break;
			// Levels 20 through 23 share the final tier on boss_array entry 7 with 48 enemies. Any
			// level above 23 matches no case, so it gets none of these values.
			case 20:
			case 21:
			case 22:
			case 23:
					xp_reward_mission[boss_location]=200;
					cash_reward_mission[boss_location]=500;
					//BOSS//
					boss_prefab = Resources.Load (boss_array[7])as GameObject;
					//BOSS//
					
					//ENEMIES//	maximum should be 66  (6x6x2)
					total_enemies_mission[boss_location] = 48;
					// The infantry slots read entries 10, 11 and 12, with entry 9 never read by
					// any tier. Index 12 is the highest read, so infantry_array needs at least 13
					// entries.
					infantry_1_mission[boss_location] = Resources.Load (infantry_array[10])as GameObject;
					infantry_2_mission[boss_location] = Resources.Load (infantry_array[11])as GameObject;
					infantry_3_mission[boss_location] = Resources.Load (infantry_array[12])as GameObject;
					sniper_1_mission[boss_location] = Resources.Load (sniper_array[2])as GameObject;
					sniper_2_mission[boss_location] = Resources.Load (sniper_array[2])as GameObject;
					sniper_3_mission[boss_location] = Resources.Load (sniper_array[2])as GameObject;
					// All three aircraft slots read entry 4, the highest aircraft index used.
					aircraft_1_mission[boss_location] = Resources.Load (aircraft_array[4])as GameObject;
					aircraft_2_mission[boss_location] = Resources.Load (aircraft_array[4])as GameObject;
					aircraft_3_mission[boss_location] = Resources.Load (aircraft_array[4])as GameObject;
					vehicle_1_mission[boss_location] = Resources.Load ("none")as GameObject;
					vehicle_2_mission[boss_location] = Resources.Load ("none")as GameObject;
					vehicle_3_mission[boss_location] = Resources.Load ("none")as GameObject;
					// This tier has the highest infantry cap, 6, giving 6 + 3 + 2 = 11 enemies on
					// screen at once out of a total of 48.
					infantry_onscreen_mission[boss_location] = 6;
					sniper_onscreen_mission[boss_location] = 3;
					vehicle_onscreen_mission[boss_location] = 0;
					aircraft_onscreen_mission[boss_location] = 2;
				
					vehicle_wait_time_mission[boss_location] = 12f;
					aircraft_wait_time_mission[boss_location] = 15f;
					//ENEMIES//
					
					//TIME//
					time_mission[boss_location] = 70;//seconds
					//TIME//
					
					//NORMAL MISSION//
					defend_enemy_1_mission[boss_location] = Resources.Load ("none")as GameObject;
					defend_enemy_2_mission[boss_location] = Resources.Load ("none")as GameObject;
					defend_enemy_3_mission[boss_location] = Resources.Load ("none")as GameObject;
					// The defend-wave values here match every other tier. The break below ends the
					// switch, and with no default case nothing more runs once this location is set
					// up.
					defend_wave_enemy_amount_mission[boss_location] = 6;    //enemy per wave
					defend_max_waves_mission[boss_location] = 3;            //max waves until you win
					enemy_win_points_mission[boss_location] = 250;          //points enemies have to destroy gate

					time_to_next_wave_mission[boss_location] = 16;
					 //NORMAL MISSION//
					break;
			
			}
		
		}
	}
}
