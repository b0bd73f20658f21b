/*
 * Builds the mission-select map once the scene starts. Start runs a fixed order: difficulty
 * generation, mission type per location, a random 0 or 1 into tank_template per location, a
 * quarter-second wait, regular mission setup, then the map display, the boss mission and finally
 * the description text. CreateDescription assembles each location's text from localized sentence
 * pools, keyed by type_mission, clear_type_mission and Stuff.random_difficulties_SAVED.
 * DisplayMissions decides which location markers and blockers are visible from Stuff.player_level
 * and Stuff.equip entries.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
public partial class _Mission_Generator : MonoBehaviour
{
	/// <summary>
	/// Runs as a Unity coroutine, so the 0.25 second wait splits setup into two frames' worth of
	/// work; descriptions are built last because they read the mission types and saved difficulties
	/// set by the earlier calls.
	/// </summary>
	IEnumerator Start()
	{
		GenerateDifficulty();
		for (var i = 0; i < total_location_amount; i++)
		{
			SelectMissionType(i);
		}
		for (tank_int = 0; tank_int < total_location_amount; tank_int++)
		{
			// Random.Range with int arguments excludes the upper bound, so each entry is 0 or 1.
			tank_template[tank_int] = Random.Range(0, 2);
		}
		yield return new WaitForSeconds(0.25f);
		for (var i = 0; i < total_location_amount; i++)
		{
			RegularMission(i);
		}
		DisplayMissions();
		BossMission();
		CreateDescription();
		yield break;
	}

	public virtual void CreateDescription()
	{
		descript_count = 0;
		while (descript_count < total_location_amount)
		{
			var clearType = clear_type_mission[descript_count];
			// Any clear type other than these three leaves temp_clear_type as it was from the
			// previous location.
			if (clearType == "SNIPER") {
				temp_clear_type = Language.Get("MISSION_DESCRIP_TARGET_SNIPER");
			}
			else if (clearType == "VEHICLE") {
				temp_clear_type = Language.Get("MISSION_DESCRIP_TARGET_TANK");
			}
			else if (clearType == "AIRCRAFT") {
				temp_clear_type = Language.Get("MISSION_DESCRIP_TARGET_AIRCRAFT");
			}
			descript_location_sentence[0] = Language.Get("MISSION_DESCRIP_LOCATION_0");
			descript_location_sentence[1] = Language.Get("MISSION_DESCRIP_LOCATION_1");
			descript_location_sentence[2] = Language.Get("MISSION_DESCRIP_LOCATION_2");
			descript_type_wave[0] = Language.Get("MISSION_DESCRIP_WAVE_0");
			descript_type_wave[1] = Language.Get("MISSION_DESCRIP_WAVE_1");
			descript_type_wave[2] = Language.Get("MISSION_DESCRIP_WAVE_2");
			descript_type_time[0] = Language.Get("MISSION_DESCRIP_TIME_0");
			descript_type_time[1] = Language.Get("MISSION_DESCRIP_TIME_1");
			descript_type_time[2] = Language.Get("MISSION_DESCRIP_TIME_2");
			descript_type_clear[0] = Language.Get("MISSION_DESCRIP_CLEAR_0") + "  " + temp_clear_type;
			descript_type_clear[1] = Language.Get("MISSION_DESCRIP_CLEAR_1") + "  " + temp_clear_type;
			descript_type_clear[2] = Language.Get("MISSION_DESCRIP_CLEAR_2") + "  " + temp_clear_type;
			descript_type_defend[0] = Language.Get("MISSION_DESCRIP_DEFEND_0");
			descript_type_defend[1] = Language.Get("MISSION_DESCRIP_DEFEND_1");
			descript_type_defend[2] = Language.Get("MISSION_DESCRIP_DEFEND_2");
			// Random.Range(0, 3) picks index 0, 1 or 2, so every pool entry can be chosen.
			decription_mission_a[descript_count] = descript_location_sentence[Random.Range(0, 3)];
			var missionType = type_mission[descript_count];
			if (missionType == "WAVE") {
				decription_mission_b[descript_count] = descript_type_wave[Random.Range(0, 3)];
			}
			else if (missionType == "TIME") {
				decription_mission_b[descript_count] = descript_type_time[Random.Range(0, 3)];
			}
			else if (missionType == "CLEAR") {
				decription_mission_b[descript_count] = descript_type_clear[Random.Range(0, 3)];
			}
			else if (missionType == "DEFEND") {
				decription_mission_b[descript_count] = descript_type_defend[Random.Range(0, 3)];
			}
			descript_difficulty[0] = Language.Get("MISSION_DESCRIP_DIFFICULTY_0");
			descript_difficulty[1] = Language.Get("MISSION_DESCRIP_DIFFICULTY_1");
			descript_difficulty[2] = Language.Get("MISSION_DESCRIP_DIFFICULTY_2");
			descript_difficulty[3] = Language.Get("MISSION_DESCRIP_DIFFICULTY_3");
			descript_difficulty[4] = Language.Get("MISSION_DESCRIP_DIFFICULTY_4");
			// Boss locations get the fixed warning text instead of the assembled sentences.
			if (type_mission[descript_count] == "BOSS") {
				decription_mission_all[descript_count] = Language.Get("SUBTITLE_ALERT_WARNING") + "  " + Language.Get("SUBTITLE_APPROACH_BOSS");
			}
			else {
				var savedDifficulty = Stuff.random_difficulties_SAVED[descript_count];
				// Difficulty 0 shows the type sentence plus difficulty text 0 or 1; difficulty 1
				// picks at random between location+type and type+difficulty text 2; difficulty 2
				// shows all three parts with difficulty text 3 or 4; any other value shows
				// location+type only.
				if (savedDifficulty == 0) {
					decription_mission_all[descript_count] = decription_mission_b[descript_count] + "  " + descript_difficulty[Random.Range(0, 2)];
				}
				else if (savedDifficulty == 1) {
					med_description_select = Random.Range(0, 2);
					if (med_description_select == 0) {
						decription_mission_all[descript_count] = decription_mission_a[descript_count] + "  " + decription_mission_b[descript_count];
					}
					else {
						decription_mission_all[descript_count] = decription_mission_b[descript_count] + "  " + descript_difficulty[2];
					}
				}
				else if (savedDifficulty == 2) {
					decription_mission_all[descript_count] = decription_mission_a[descript_count] + "  " + decription_mission_b[descript_count] + "  " + descript_difficulty[Random.Range(3, 5)];
				}
				else {
					decription_mission_all[descript_count] = decription_mission_a[descript_count] + "  " + decription_mission_b[descript_count];
				}
			}
			descript_count++;
		}
	}

	public virtual void DisplayMissions()
	{
		// Each array holds one entry per location index from 0; a 1 or 2 means that location is
		// shown, a 0 hides it, and its length grows with level from 4 to 7, e.g. level 3 gives
		// {0,0,1,2}, so two of locations 0 to 3 show a mission after the shuffle.
		if (Stuff.player_level <= 1) {
			mission_shown = new int[]{0, 0, 1, 1};
		}
		else if (Stuff.player_level >= 2 && Stuff.player_level <= 5) {
			mission_shown = new int[]{0, 0, 1, 2};
		}
		else if (Stuff.player_level >= 6 && Stuff.player_level <= 9) {
			mission_shown = new int[]{0, 0, 1, 1, 2};
		}
		else if (Stuff.player_level >= 10 && Stuff.player_level <= 14) {
			mission_shown = new int[]{0, 0, 1, 1, 1, 2};
		}
		else if (Stuff.player_level >= 15) {
			mission_shown = new int[]{0, 0, 1, 1, 1, 1, 2};
		}
		RandFuncs.Shuffle(mission_shown);
		for (var i = 0; i < mission_shown.Length; i++)
		{
			// The easy and hard flags only look at locations marked 1, using mission_difficulty at
			// the same index.
			if (mission_shown[i] == 1) {
				if (mission_difficulty[i] == 0) {
					easy_mission_on = true;
				}
				if (mission_difficulty[i] == 2) {
					hard_mission_on = true;
				}
			}
		}
		//location4
		if (Stuff.player_level >= 4 || Stuff.equip[56] == 55) {
			location_4_blocker.SetActive(false);
			if (Stuff.player_level <= 5) {
				locations[4].SetActive(true);
			}
		}
		else {
			locations[4].SetActive(false);
			location_4_blocker.SetActive(true);
		}
		//location5
		if (Stuff.player_level >= 8 || Stuff.equip[57] == 55) {
			location_5_blocker.SetActive(false);
			if (Stuff.player_level <= 9) {
				locations[5].SetActive(true);
			}
		}
		else {
			locations[5].SetActive(false);
			location_5_blocker.SetActive(true);
		}
		//location6
		if (Stuff.player_level >= 14 || Stuff.equip[58] == 55) {
			location_6_blocker.SetActive(false);
			// Up to level 14 location 6 is switched on here; from 15 the mission loop covers it.
			if (Stuff.player_level <= 14) {
				locations[6].SetActive(true);
			}
		}
		else {
			locations[6].SetActive(false);
			location_6_blocker.SetActive(true);
		}
		CheckLocation7();
		for (var i = 0; i < mission_shown.Length; i++)
		{
			// Runs after the unlock blocks, so for indices inside mission_shown this loop's choice
			// overrides what they set.
			if (mission_shown[i] == 1 || mission_shown[i] == 2) {
				locations[i].SetActive(true);
				mapicon[i].GetComponent<Animation>().Play();
				location_missionselector[i].LocationMissionText(i);
			}
			else {
				locations[i].SetActive(false);
			}
		}
	}

	public virtual void CheckLocation7()
	{
		// Location 7 lies beyond every mission_shown length, so only this check controls it.
		if (Stuff.equip[59] == 55 || Stuff.equip[59] == 26 || Stuff.equip[59] == 25) {
			locations[7].SetActive(true);
			location_7_blocker.SetActive(false);
		}
		else {
			locations[7].SetActive(false);
			location_7_blocker.SetActive(true);
		}
	}
}
