/*
 * Turns one map slot into a boss mission and fills in that slot's mission settings according to
 * the player's level. Each call at player level 2 or higher adds one to the shared
 * Stuff.boss_mission_count, and the rest of the method runs only once that count is above 3. A
 * scan of mission_shown then relabels every slot holding 2 as a boss attack with a red map icon,
 * and leaves boss_location on the last such slot. A switch on Stuff.player_level writes one fixed
 * row of values into the parallel per-slot arrays at boss_location: rewards, enemy prefabs loaded
 * through Resources.Load, on-screen counts, timers and defend-wave settings. It also replaces the
 * single boss_prefab field. The scan has to come before the switch, because the switch indexes
 * every array with the boss_location the scan leaves behind.
 */
using UnityEngine;

public partial class _Mission_Generator : MonoBehaviour
{
    /// <summary>
    /// Virtual, so a subclass can replace the whole boss setup. It takes no arguments and returns
    /// nothing. Its input is Stuff.player_level, Stuff.boss_mission_count and mission_shown, and
    /// its output goes into class fields and the scene UI. With the counter starting at 0, the
    /// fourth call made at level 2 or higher takes the counter to 4. That is the first call to pass
    /// the &gt; 3 test.
    /// </summary>
    public virtual void BossMission()
    {
        // Levels 0 and 1 do not advance the counter, but they are not shut out of the block below.
        // If the counter already exceeds 3, the boss setup still runs at those levels and uses the
        // shared level 0–2 configuration.
        if (Stuff.player_level >= 2)
        {
            // Nothing in this method resets the counter, so after it passes 3 every later call
            // repeats the full boss setup.
            Stuff.boss_mission_count += 1;
        }
        // Example: a counter of 3 before a level-2 call becomes 4, and 4 > 3 enables the setup. A
        // counter that is exactly 3 after the increment is not enough.
        if (Stuff.boss_mission_count > 3)
        {
            // Slot index into mission_shown and every parallel per-slot array. It starts at 0 so
            // the first slot is checked too.
            var location = 0;
            // The loop visits every slot and does not stop at the first match. If several
            // mission_shown entries equal 2, each gets the BOSS tag, label and red icon, but
            // boss_location ends on the highest such index and only that slot receives the
            // switch's values. If no entry equals 2, boss_location keeps the value it held before
            // this call, and the switch writes into that slot.
            while (location < mission_shown.Length)
            {
                // Only slots marked 2 are converted; slots with any other value keep their type,
                // label and icons as they were.
                if (mission_shown[location] == 2)
                {
                    // This value is overwritten on every match. After the loop, the switch uses it
                    // as the index into every per-slot array, so it must be a valid index for all
                    // of them.
                    boss_location = location;
                    // Tagging the slot as "BOSS" is the loop's only per-slot data change outside
                    // the UI. All the numeric settings and prefabs come from the switch that
                    // follows.
                    type_mission[location] = "BOSS";
                    // The path is built by appending the slot number after a literal "location_0".
                    // Slot 0 therefore looks up ".../location_00/Label", and slot 12 looks up
                    // ".../location_012/Label". GameObject.Find returns only active objects and
                    // returns null when nothing matches, and calling GetComponent on that null
                    // would throw. The label object must therefore exist and be active when this
                    // runs. boss_label is one field, so with several matches it ends up referring
                    // to the last matched slot's label.
                    boss_label = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/UIPanel (Clipped View)/UIGrid/location_0" + location + "/Label").GetComponent(typeof(UILabel)) as UILabel;
                    // The displayed text comes from Language.Get with the key MAP_BOSSATTACK, so
                    // the wording follows the localisation lookup rather than a literal here.
                    boss_label.text = Language.Get("MAP_BOSSATTACK");
                    // The three icon arrays are indexed like mission_shown. Blue and orange are
                    // switched off and red is switched on, so a boss slot shows only the red
                    // marker. Each array needs a non-null entry at this index, or SetActive
                    // throws.
                    mapicon_blue[location].SetActive(false);
                    mapicon_orange[location].SetActive(false);
                    mapicon_red[location].SetActive(true);
                }
                // This is the only increment, at the end of the body, so the loop visits indices 0
                // to mission_shown.Length - 1 once each.
                location += 1;
            }
            // Selects one hard-coded configuration per player level, and every branch that writes
            // sets the same full list of fields at boss_location. Levels 20 to 23 go through
            // default. Any other unlisted level, such as a negative value or 24 and above, writes
            // nothing. In that case the slot that was just tagged BOSS keeps its previous numbers
            // and prefabs, and boss_prefab keeps its previous value.
            switch (Stuff.player_level)
            {
                // Levels 0, 1 and 2 stack on one block and get the lightest setup in the method:
                // 30 total enemies, boss_array[0] and no aircraft.
                case 0:
                case 1:
                case 2:
                    {
                        // Several values are the same in every branch: xp_reward 200, cash_reward
                        // 500, time_mission 70, vehicle_wait_time 12 and vehicle_onscreen 0. The
                        // same holds for the "none" vehicle and defend-enemy slots, 6 defend wave
                        // enemies, 3 defend waves, 250 enemy win points and 16 for
                        // time_to_next_wave. Only the boss, total enemies, the infantry, sniper
                        // and aircraft picks, their on-screen counts and the aircraft wait change
                        // with level.
                        xp_reward_mission[boss_location] = 200;
                        cash_reward_mission[boss_location] = 500;
                        // boss_prefab is one field rather than a per-slot array, so each call
                        // replaces the boss as a whole, not only for boss_location. The boss index
                        // climbs with level: 0 for levels 0–3, 1 for 4–5, 2 for 6–7, 3 for 8–9, 4
                        // for 10–11, 5 for 12–13, 6 for 14–16, and 7 from 17 on. boss_array
                        // therefore needs at least 8 entries once level 17 is reached.
                        boss_prefab = Resources.Load(boss_array[0]) as GameObject;
                        // Total enemies starts at 30 here and alternates between 36 and 39 through
                        // levels 3–9. It reaches 42 at levels 11, 13 and 14, 45 at 15 and 17, and
                        // 48 at 16, 18, 19 and 20–23.
                        total_enemies_mission[boss_location] = 30;
                        // Each infantry slot is loaded on its own, so a branch can repeat a path;
                        // level 3, for example, uses index 2 twice. At this level the slots take
                        // infantry_array indices 0, 2 and 3.
                        infantry_1_mission[boss_location] = Resources.Load(infantry_array[0]) as GameObject;
                        infantry_2_mission[boss_location] = Resources.Load(infantry_array[2]) as GameObject;
                        infantry_3_mission[boss_location] = Resources.Load(infantry_array[3]) as GameObject;
                        // All three sniper slots load sniper_array[0] at this level. Sniper
                        // indices range only from 0 to 2 across all branches, so sniper_array
                        // needs three entries from level 15 on.
                        sniper_1_mission[boss_location] = Resources.Load(sniper_array[0]) as GameObject;
                        // Each sniper slot is its own array element even when it repeats the same
                        // path, so changing a branch's sniper mix means editing the individual
                        // slot lines.
                        sniper_2_mission[boss_location] = Resources.Load(sniper_array[0]) as GameObject;
                        sniper_3_mission[boss_location] = Resources.Load(sniper_array[0]) as GameObject;
                        // Resources.Load("none") loads whatever asset sits at the path "none"
                        // under a Resources folder, or returns null if no asset is there. Every
                        // branch uses this path for all vehicle and defend-enemy slots. It is also
                        // used for the aircraft slots in exactly the branches where
                        // aircraft_onscreen is 0.
                        aircraft_1_mission[boss_location] = Resources.Load("none") as GameObject;
                        aircraft_2_mission[boss_location] = Resources.Load("none") as GameObject;
                        aircraft_3_mission[boss_location] = Resources.Load("none") as GameObject;
                        vehicle_1_mission[boss_location] = Resources.Load("none") as GameObject;
                        vehicle_2_mission[boss_location] = Resources.Load("none") as GameObject;
                        vehicle_3_mission[boss_location] = Resources.Load("none") as GameObject;
                        // On-screen counts here are 3 infantry, 2 snipers, 0 vehicles and 0
                        // aircraft. Across branches, on-screen infantry goes 3 for levels 0–9, 4
                        // for 10–14, 5 for 15–19 and 6 for 20–23, while snipers vary between 1 and
                        // 3.
                        infantry_onscreen_mission[boss_location] = 3;
                        sniper_onscreen_mission[boss_location] = 2;
                        vehicle_onscreen_mission[boss_location] = 0;
                        aircraft_onscreen_mission[boss_location] = 0;
                        vehicle_wait_time_mission[boss_location] = 12;
                        // aircraft_wait_time is written even in branches with no aircraft. Its
                        // value moves between 15, 20, 25 and 30 with no steady trend, so check the
                        // exact case before changing it.
                        aircraft_wait_time_mission[boss_location] = 15;
                        time_mission[boss_location] = 70;
                        defend_enemy_1_mission[boss_location] = Resources.Load("none") as GameObject;
                        defend_enemy_2_mission[boss_location] = Resources.Load("none") as GameObject;
                        defend_enemy_3_mission[boss_location] = Resources.Load("none") as GameObject;
                        // Writing the defend-wave fields for the boss slot at every level replaces
                        // any defend settings the slot held before, even though its defend-enemy
                        // slots are all "none".
                        defend_wave_enemy_amount_mission[boss_location] = 6;
                        defend_max_waves_mission[boss_location] = 3;
                        enemy_win_points_mission[boss_location] = 250;
                        time_to_next_wave_mission[boss_location] = 16;
                        break;
                    }
                // Level 3 keeps boss_array[0] but raises total enemies from 30 to 36. Infantry
                // becomes indices 2, 2 and 3, and the third sniper moves up to sniper_array[1].
                // On-screen counts stay at 3 infantry and 2 snipers, with no aircraft.
                case 3:
                    {
                        xp_reward_mission[boss_location] = 200;
                        cash_reward_mission[boss_location] = 500;
                        boss_prefab = Resources.Load(boss_array[0]) as GameObject;
                        total_enemies_mission[boss_location] = 36;
                        infantry_1_mission[boss_location] = Resources.Load(infantry_array[2]) as GameObject;
                        infantry_2_mission[boss_location] = Resources.Load(infantry_array[2]) as GameObject;
                        infantry_3_mission[boss_location] = Resources.Load(infantry_array[3]) as GameObject;
                        sniper_1_mission[boss_location] = Resources.Load(sniper_array[0]) as GameObject;
                        sniper_2_mission[boss_location] = Resources.Load(sniper_array[0]) as GameObject;
                        sniper_3_mission[boss_location] = Resources.Load(sniper_array[1]) as GameObject;
                        aircraft_1_mission[boss_location] = Resources.Load("none") as GameObject;
                        aircraft_2_mission[boss_location] = Resources.Load("none") as GameObject;
                        aircraft_3_mission[boss_location] = Resources.Load("none") as GameObject;
                        vehicle_1_mission[boss_location] = Resources.Load("none") as GameObject;
                        vehicle_2_mission[boss_location] = Resources.Load("none") as GameObject;
                        vehicle_3_mission[boss_location] = Resources.Load("none") as GameObject;
                        infantry_onscreen_mission[boss_location] = 3;
                        sniper_onscreen_mission[boss_location] = 2;
                        vehicle_onscreen_mission[boss_location] = 0;
                        aircraft_onscreen_mission[boss_location] = 0;
                        vehicle_wait_time_mission[boss_location] = 12;
                        aircraft_wait_time_mission[boss_location] = 15;
                        time_mission[boss_location] = 70;
                        defend_enemy_1_mission[boss_location] = Resources.Load("none") as GameObject;
                        defend_enemy_2_mission[boss_location] = Resources.Load("none") as GameObject;
                        defend_enemy_3_mission[boss_location] = Resources.Load("none") as GameObject;
                        defend_wave_enemy_amount_mission[boss_location] = 6;
                        defend_max_waves_mission[boss_location] = 3;
                        enemy_win_points_mission[boss_location] = 250;
                        time_to_next_wave_mission[boss_location] = 16;
                        break;
                    }
                // Level 4 is the first to use boss_array[1]. Total stays at 36, and infantry
                // spreads over three different indices: 2, 3 and 4. Snipers stay at 0, 0 and 1, as
                // at level 3.
                case 4:
                    {
                        xp_reward_mission[boss_location] = 200;
                        cash_reward_mission[boss_location] = 500;
                        boss_prefab = Resources.Load(boss_array[1]) as GameObject;
                        total_enemies_mission[boss_location] = 36;
                        infantry_1_mission[boss_location] = Resources.Load(infantry_array[2]) as GameObject;
                        infantry_2_mission[boss_location] = Resources.Load(infantry_array[3]) as GameObject;
                        // infantry_array[4] first appears here, so infantry_array needs at least 5
                        // entries from level 4 on.
                        infantry_3_mission[boss_location] = Resources.Load(infantry_array[4]) as GameObject;
                        sniper_1_mission[boss_location] = Resources.Load(sniper_array[0]) as GameObject;
                        sniper_2_mission[boss_location] = Resources.Load(sniper_array[0]) as GameObject;
                        sniper_3_mission[boss_location] = Resources.Load(sniper_array[1]) as GameObject;
                        aircraft_1_mission[boss_location] = Resources.Load("none") as GameObject;
                        aircraft_2_mission[boss_location] = Resources.Load("none") as GameObject;
                        aircraft_3_mission[boss_location] = Resources.Load("none") as GameObject;
                        vehicle_1_mission[boss_location] = Resources.Load("none") as GameObject;
                        vehicle_2_mission[boss_location] = Resources.Load("none") as GameObject;
                        vehicle_3_mission[boss_location] = Resources.Load("none") as GameObject;
                        infantry_onscreen_mission[boss_location] = 3;
                        sniper_onscreen_mission[boss_location] = 2;
                        vehicle_onscreen_mission[boss_location] = 0;
                        aircraft_onscreen_mission[boss_location] = 0;
                        vehicle_wait_time_mission[boss_location] = 12;
                        aircraft_wait_time_mission[boss_location] = 15;
                        time_mission[boss_location] = 70;
                        defend_enemy_1_mission[boss_location] = Resources.Load("none") as GameObject;
                        defend_enemy_2_mission[boss_location] = Resources.Load("none") as GameObject;
                        defend_enemy_3_mission[boss_location] = Resources.Load("none") as GameObject;
                        defend_wave_enemy_amount_mission[boss_location] = 6;
                        defend_max_waves_mission[boss_location] = 3;
                        enemy_win_points_mission[boss_location] = 250;
                        time_to_next_wave_mission[boss_location] = 16;
                        break;
                    }
                // Level 5 brings in aircraft for the first time. All three aircraft slots load
                // aircraft_array[0], aircraft_onscreen becomes 1, and sniper_onscreen drops from 2
                // to 1. Total enemies rises to 39, with infantry 3, 3 and 4, and the boss stays at
                // boss_array[1] as at level 4.
                case 5:
                    {
                        xp_reward_mission[boss_location] = 200;
                        cash_reward_mission[boss_location] = 500;
                        boss_prefab = Resources.Load(boss_array[1]) as GameObject;
                        total_enemies_mission[boss_location] = 39;
                        infantry_1_mission[boss_location] = Resources.Load(infantry_array[3]) as GameObject;
                        infantry_2_mission[boss_location] = Resources.Load(infantry_array[3]) as GameObject;
                        infantry_3_mission[boss_location] = Resources.Load(infantry_array[4]) as GameObject;
                        sniper_1_mission[boss_location] = Resources.Load(sniper_array[0]) as GameObject;
                        sniper_2_mission[boss_location] = Resources.Load(sniper_array[0]) as GameObject;
                        sniper_3_mission[boss_location] = Resources.Load(sniper_array[1]) as GameObject;
                        aircraft_1_mission[boss_location] = Resources.Load(aircraft_array[0]) as GameObject;
                        aircraft_2_mission[boss_location] = Resources.Load(aircraft_array[0]) as GameObject;
                        aircraft_3_mission[boss_location] = Resources.Load(aircraft_array[0]) as GameObject;
                        vehicle_1_mission[boss_location] = Resources.Load("none") as GameObject;
                        vehicle_2_mission[boss_location] = Resources.Load("none") as GameObject;
                        vehicle_3_mission[boss_location] = Resources.Load("none") as GameObject;
                        infantry_onscreen_mission[boss_location] = 3;
                        sniper_onscreen_mission[boss_location] = 1;
                        vehicle_onscreen_mission[boss_location] = 0;
                        aircraft_onscreen_mission[boss_location] = 1;
                        vehicle_wait_time_mission[boss_location] = 12;
                        // 30 is the largest aircraft wait in any branch. It first appears at level
                        // 5, and level 6 repeats it although level 6 has no aircraft.
                        aircraft_wait_time_mission[boss_location] = 30;
                        time_mission[boss_location] = 70;
                        defend_enemy_1_mission[boss_location] = Resources.Load("none") as GameObject;
                        defend_enemy_2_mission[boss_location] = Resources.Load("none") as GameObject;
                        defend_enemy_3_mission[boss_location] = Resources.Load("none") as GameObject;
                        defend_wave_enemy_amount_mission[boss_location] = 6;
                        defend_max_waves_mission[boss_location] = 3;
                        enemy_win_points_mission[boss_location] = 250;
                        time_to_next_wave_mission[boss_location] = 16;
                        break;
                    }
                // Level 6 switches to boss_array[2] but drops back to 36 total enemies, and it
                // removes aircraft again ("none" slots, aircraft_onscreen 0). Infantry is 3, 4 and
                // 5, and two of the three sniper slots use sniper_array[1].
                case 6:
                    {
                        xp_reward_mission[boss_location] = 200;
                        cash_reward_mission[boss_location] = 500;
                        boss_prefab = Resources.Load(boss_array[2]) as GameObject;
                        total_enemies_mission[boss_location] = 36;
                        infantry_1_mission[boss_location] = Resources.Load(infantry_array[3]) as GameObject;
                        infantry_2_mission[boss_location] = Resources.Load(infantry_array[4]) as GameObject;
                        // infantry_array[5] first appears here, so at least 6 infantry entries are
                        // needed from level 6 on.
                        infantry_3_mission[boss_location] = Resources.Load(infantry_array[5]) as GameObject;
                        sniper_1_mission[boss_location] = Resources.Load(sniper_array[0]) as GameObject;
                        sniper_2_mission[boss_location] = Resources.Load(sniper_array[1]) as GameObject;
                        sniper_3_mission[boss_location] = Resources.Load(sniper_array[1]) as GameObject;
                        aircraft_1_mission[boss_location] = Resources.Load("none") as GameObject;
                        aircraft_2_mission[boss_location] = Resources.Load("none") as GameObject;
                        aircraft_3_mission[boss_location] = Resources.Load("none") as GameObject;
                        vehicle_1_mission[boss_location] = Resources.Load("none") as GameObject;
                        vehicle_2_mission[boss_location] = Resources.Load("none") as GameObject;
                        vehicle_3_mission[boss_location] = Resources.Load("none") as GameObject;
                        infantry_onscreen_mission[boss_location] = 3;
                        sniper_onscreen_mission[boss_location] = 2;
                        vehicle_onscreen_mission[boss_location] = 0;
                        aircraft_onscreen_mission[boss_location] = 0;
                        vehicle_wait_time_mission[boss_location] = 12;
                        aircraft_wait_time_mission[boss_location] = 30;
                        time_mission[boss_location] = 70;
                        defend_enemy_1_mission[boss_location] = Resources.Load("none") as GameObject;
                        defend_enemy_2_mission[boss_location] = Resources.Load("none") as GameObject;
                        defend_enemy_3_mission[boss_location] = Resources.Load("none") as GameObject;
                        defend_wave_enemy_amount_mission[boss_location] = 6;
                        defend_max_waves_mission[boss_location] = 3;
                        enemy_win_points_mission[boss_location] = 250;
                        time_to_next_wave_mission[boss_location] = 16;
                        break;
                    }
                // Level 7 keeps boss_array[2] and the infantry picks 3, 4 and 5 from level 6, and
                // raises total enemies to 39. It restores aircraft_array[0] in all three aircraft
                // slots with aircraft_onscreen 1 and an aircraft wait of 20. Snipers return to 0,
                // 0 and 1, with 2 on screen.
                case 7:
                    {
                        xp_reward_mission[boss_location] = 200;
                        cash_reward_mission[boss_location] = 500;
                        boss_prefab = Resources.Load(boss_array[2]) as GameObject;
                        total_enemies_mission[boss_location] = 39;
                        infantry_1_mission[boss_location] = Resources.Load(infantry_array[3]) as GameObject;
                        infantry_2_mission[boss_location] = Resources.Load(infantry_array[4]) as GameObject;
                        infantry_3_mission[boss_location] = Resources.Load(infantry_array[5]) as GameObject;
                        sniper_1_mission[boss_location] = Resources.Load(sniper_array[0]) as GameObject;
                        sniper_2_mission[boss_location] = Resources.Load(sniper_array[0]) as GameObject;
                        sniper_3_mission[boss_location] = Resources.Load(sniper_array[1]) as GameObject;
                        aircraft_1_mission[boss_location] = Resources.Load(aircraft_array[0]) as GameObject;
                        aircraft_2_mission[boss_location] = Resources.Load(aircraft_array[0]) as GameObject;
                        aircraft_3_mission[boss_location] = Resources.Load(aircraft_array[0]) as GameObject;
                        vehicle_1_mission[boss_location] = Resources.Load("none") as GameObject;
                        vehicle_2_mission[boss_location] = Resources.Load("none") as GameObject;
                        vehicle_3_mission[boss_location] = Resources.Load("none") as GameObject;
                        infantry_onscreen_mission[boss_location] = 3;
                        sniper_onscreen_mission[boss_location] = 2;
                        vehicle_onscreen_mission[boss_location] = 0;
                        aircraft_onscreen_mission[boss_location] = 1;
                        vehicle_wait_time_mission[boss_location] = 12;
                        aircraft_wait_time_mission[boss_location] = 20;
                        time_mission[boss_location] = 70;
                        defend_enemy_1_mission[boss_location] = Resources.Load("none") as GameObject;
                        defend_enemy_2_mission[boss_location] = Resources.Load("none") as GameObject;
                        defend_enemy_3_mission[boss_location] = Resources.Load("none") as GameObject;
                        defend_wave_enemy_amount_mission[boss_location] = 6;
                        defend_max_waves_mission[boss_location] = 3;
                        enemy_win_points_mission[boss_location] = 250;
                        time_to_next_wave_mission[boss_location] = 16;
                        break;
                    }
                // Level 8 moves to boss_array[3], with 36 total enemies and infantry 4, 4 and 5.
                // It is the first level where every sniper slot loads sniper_array[1] and every
                // aircraft slot loads aircraft_array[1]. On screen are 3 infantry, 1 sniper and 1
                // aircraft, with an aircraft wait of 25.
                case 8:
                    {
                        xp_reward_mission[boss_location] = 200;
                        cash_reward_mission[boss_location] = 500;
                        boss_prefab = Resources.Load(boss_array[3]) as GameObject;
                        total_enemies_mission[boss_location] = 36;
                        infantry_1_mission[boss_location] = Resources.Load(infantry_array[4]) as GameObject;
                        infantry_2_mission[boss_location] = Resources.Load(infantry_array[4]) as GameObject;
                        infantry_3_mission[boss_location] = Resources.Load(infantry_array[5]) as GameObject;
                        sniper_1_mission[boss_location] = Resources.Load(sniper_array[1]) as GameObject;
                        sniper_2_mission[boss_location] = Resources.Load(sniper_array[1]) as GameObject;
                        sniper_3_mission[boss_location] = Resources.Load(sniper_array[1]) as GameObject;
                        aircraft_1_mission[boss_location] = Resources.Load(aircraft_array[1]) as GameObject;
                        aircraft_2_mission[boss_location] = Resources.Load(aircraft_array[1]) as GameObject;
                        aircraft_3_mission[boss_location] = Resources.Load(aircraft_array[1]) as GameObject;
                        vehicle_1_mission[boss_location] = Resources.Load("none") as GameObject;
                        vehicle_2_mission[boss_location] = Resources.Load("none") as GameObject;
                        vehicle_3_mission[boss_location] = Resources.Load("none") as GameObject;
                        infantry_onscreen_mission[boss_location] = 3;
                        sniper_onscreen_mission[boss_location] = 1;
                        vehicle_onscreen_mission[boss_location] = 0;
                        aircraft_onscreen_mission[boss_location] = 1;
                        vehicle_wait_time_mission[boss_location] = 12;
                        aircraft_wait_time_mission[boss_location] = 25;
                        time_mission[boss_location] = 70;
                        defend_enemy_1_mission[boss_location] = Resources.Load("none") as GameObject;
                        defend_enemy_2_mission[boss_location] = Resources.Load("none") as GameObject;
                        defend_enemy_3_mission[boss_location] = Resources.Load("none") as GameObject;
                        defend_wave_enemy_amount_mission[boss_location] = 6;
                        defend_max_waves_mission[boss_location] = 3;
                        enemy_win_points_mission[boss_location] = 250;
                        time_to_next_wave_mission[boss_location] = 16;
                        break;
                    }
                // Level 9 keeps boss_array[3] and level 8's index-1 sniper and aircraft picks. It
                // raises total enemies to 39, shifts infantry to 4, 5 and 5, puts 2 snipers on
                // screen and shortens the aircraft wait from 25 to 15.
                case 9:
                    {
                        xp_reward_mission[boss_location] = 200;
                        cash_reward_mission[boss_location] = 500;
                        boss_prefab = Resources.Load(boss_array[3]) as GameObject;
                        total_enemies_mission[boss_location] = 39;
                        infantry_1_mission[boss_location] = Resources.Load(infantry_array[4]) as GameObject;
                        infantry_2_mission[boss_location] = Resources.Load(infantry_array[5]) as GameObject;
                        infantry_3_mission[boss_location] = Resources.Load(infantry_array[5]) as GameObject;
                        sniper_1_mission[boss_location] = Resources.Load(sniper_array[1]) as GameObject;
                        sniper_2_mission[boss_location] = Resources.Load(sniper_array[1]) as GameObject;
                        sniper_3_mission[boss_location] = Resources.Load(sniper_array[1]) as GameObject;
                        aircraft_1_mission[boss_location] = Resources.Load(aircraft_array[1]) as GameObject;
                        aircraft_2_mission[boss_location] = Resources.Load(aircraft_array[1]) as GameObject;
                        aircraft_3_mission[boss_location] = Resources.Load(aircraft_array[1]) as GameObject;
                        vehicle_1_mission[boss_location] = Resources.Load("none") as GameObject;
                        vehicle_2_mission[boss_location] = Resources.Load("none") as GameObject;
                        vehicle_3_mission[boss_location] = Resources.Load("none") as GameObject;
                        infantry_onscreen_mission[boss_location] = 3;
                        sniper_onscreen_mission[boss_location] = 2;
                        vehicle_onscreen_mission[boss_location] = 0;
                        aircraft_onscreen_mission[boss_location] = 1;
                        vehicle_wait_time_mission[boss_location] = 12;
                        aircraft_wait_time_mission[boss_location] = 15;
                        time_mission[boss_location] = 70;
                        defend_enemy_1_mission[boss_location] = Resources.Load("none") as GameObject;
                        defend_enemy_2_mission[boss_location] = Resources.Load("none") as GameObject;
                        defend_enemy_3_mission[boss_location] = Resources.Load("none") as GameObject;
                        defend_wave_enemy_amount_mission[boss_location] = 6;
                        defend_max_waves_mission[boss_location] = 3;
                        enemy_win_points_mission[boss_location] = 250;
                        time_to_next_wave_mission[boss_location] = 16;
                        break;
                    }
                // Level 10 uses boss_array[4] with 36 total enemies, and every infantry slot loads
                // index 4. The aircraft slots mix two aircraft_array[0] with one
                // aircraft_array[1]. On-screen counts become 4 infantry, 1 sniper and 2 aircraft,
                // the first branch with more than 3 infantry or more than 1 aircraft on screen.
                case 10:
                    {
                        xp_reward_mission[boss_location] = 200;
                        cash_reward_mission[boss_location] = 500;
                        boss_prefab = Resources.Load(boss_array[4]) as GameObject;
                        total_enemies_mission[boss_location] = 36;
                        infantry_1_mission[boss_location] = Resources.Load(infantry_array[4]) as GameObject;
                        infantry_2_mission[boss_location] = Resources.Load(infantry_array[4]) as GameObject;
                        infantry_3_mission[boss_location] = Resources.Load(infantry_array[4]) as GameObject;
                        sniper_1_mission[boss_location] = Resources.Load(sniper_array[1]) as GameObject;
                        sniper_2_mission[boss_location] = Resources.Load(sniper_array[1]) as GameObject;
                        sniper_3_mission[boss_location] = Resources.Load(sniper_array[1]) as GameObject;
                        aircraft_1_mission[boss_location] = Resources.Load(aircraft_array[0]) as GameObject;
                        aircraft_2_mission[boss_location] = Resources.Load(aircraft_array[0]) as GameObject;
                        aircraft_3_mission[boss_location] = Resources.Load(aircraft_array[1]) as GameObject;
                        vehicle_1_mission[boss_location] = Resources.Load("none") as GameObject;
                        vehicle_2_mission[boss_location] = Resources.Load("none") as GameObject;
                        vehicle_3_mission[boss_location] = Resources.Load("none") as GameObject;
                        infantry_onscreen_mission[boss_location] = 4;
                        sniper_onscreen_mission[boss_location] = 1;
                        vehicle_onscreen_mission[boss_location] = 0;
                        aircraft_onscreen_mission[boss_location] = 2;
                        vehicle_wait_time_mission[boss_location] = 12;
                        aircraft_wait_time_mission[boss_location] = 20;
                        time_mission[boss_location] = 70;
                        defend_enemy_1_mission[boss_location] = Resources.Load("none") as GameObject;
                        defend_enemy_2_mission[boss_location] = Resources.Load("none") as GameObject;
                        defend_enemy_3_mission[boss_location] = Resources.Load("none") as GameObject;
                        defend_wave_enemy_amount_mission[boss_location] = 6;
                        defend_max_waves_mission[boss_location] = 3;
                        enemy_win_points_mission[boss_location] = 250;
                        time_to_next_wave_mission[boss_location] = 16;
                        break;
                    }
                // Level 11 keeps boss_array[4] and reaches 42 total enemies. Every infantry slot
                // is on index 5, and every sniper and aircraft slot is on index 1. On screen are 4
                // infantry, 2 snipers and 2 aircraft, with an aircraft wait of 25.
                case 11:
                    {
                        xp_reward_mission[boss_location] = 200;
                        cash_reward_mission[boss_location] = 500;
                        boss_prefab = Resources.Load(boss_array[4]) as GameObject;
                        total_enemies_mission[boss_location] = 42;
                        infantry_1_mission[boss_location] = Resources.Load(infantry_array[5]) as GameObject;
                        infantry_2_mission[boss_location] = Resources.Load(infantry_array[5]) as GameObject;
                        infantry_3_mission[boss_location] = Resources.Load(infantry_array[5]) as GameObject;
                        sniper_1_mission[boss_location] = Resources.Load(sniper_array[1]) as GameObject;
                        sniper_2_mission[boss_location] = Resources.Load(sniper_array[1]) as GameObject;
                        sniper_3_mission[boss_location] = Resources.Load(sniper_array[1]) as GameObject;
                        aircraft_1_mission[boss_location] = Resources.Load(aircraft_array[1]) as GameObject;
                        aircraft_2_mission[boss_location] = Resources.Load(aircraft_array[1]) as GameObject;
                        aircraft_3_mission[boss_location] = Resources.Load(aircraft_array[1]) as GameObject;
                        vehicle_1_mission[boss_location] = Resources.Load("none") as GameObject;
                        vehicle_2_mission[boss_location] = Resources.Load("none") as GameObject;
                        vehicle_3_mission[boss_location] = Resources.Load("none") as GameObject;
                        infantry_onscreen_mission[boss_location] = 4;
                        sniper_onscreen_mission[boss_location] = 2;
                        vehicle_onscreen_mission[boss_location] = 0;
                        aircraft_onscreen_mission[boss_location] = 2;
                        vehicle_wait_time_mission[boss_location] = 12;
                        aircraft_wait_time_mission[boss_location] = 25;
                        time_mission[boss_location] = 70;
                        defend_enemy_1_mission[boss_location] = Resources.Load("none") as GameObject;
                        defend_enemy_2_mission[boss_location] = Resources.Load("none") as GameObject;
                        defend_enemy_3_mission[boss_location] = Resources.Load("none") as GameObject;
                        defend_wave_enemy_amount_mission[boss_location] = 6;
                        defend_max_waves_mission[boss_location] = 3;
                        enemy_win_points_mission[boss_location] = 250;
                        time_to_next_wave_mission[boss_location] = 16;
                        break;
                    }
                // Level 12 moves to boss_array[5] with 39 total enemies, below level 11's 42, and
                // infantry 4, 5 and 5. It is the first branch with 3 snipers on screen, alongside
                // 4 infantry and 2 aircraft, and its aircraft wait is 20.
                case 12:
                    {
                        xp_reward_mission[boss_location] = 200;
                        cash_reward_mission[boss_location] = 500;
                        boss_prefab = Resources.Load(boss_array[5]) as GameObject;
                        total_enemies_mission[boss_location] = 39;
                        infantry_1_mission[boss_location] = Resources.Load(infantry_array[4]) as GameObject;
                        infantry_2_mission[boss_location] = Resources.Load(infantry_array[5]) as GameObject;
                        infantry_3_mission[boss_location] = Resources.Load(infantry_array[5]) as GameObject;
                        sniper_1_mission[boss_location] = Resources.Load(sniper_array[1]) as GameObject;
                        sniper_2_mission[boss_location] = Resources.Load(sniper_array[1]) as GameObject;
                        sniper_3_mission[boss_location] = Resources.Load(sniper_array[1]) as GameObject;
                        aircraft_1_mission[boss_location] = Resources.Load(aircraft_array[1]) as GameObject;
                        aircraft_2_mission[boss_location] = Resources.Load(aircraft_array[1]) as GameObject;
                        aircraft_3_mission[boss_location] = Resources.Load(aircraft_array[1]) as GameObject;
                        vehicle_1_mission[boss_location] = Resources.Load("none") as GameObject;
                        vehicle_2_mission[boss_location] = Resources.Load("none") as GameObject;
                        vehicle_3_mission[boss_location] = Resources.Load("none") as GameObject;
                        infantry_onscreen_mission[boss_location] = 4;
                        sniper_onscreen_mission[boss_location] = 3;
                        vehicle_onscreen_mission[boss_location] = 0;
                        aircraft_onscreen_mission[boss_location] = 2;
                        vehicle_wait_time_mission[boss_location] = 12;
                        aircraft_wait_time_mission[boss_location] = 20;
                        time_mission[boss_location] = 70;
                        defend_enemy_1_mission[boss_location] = Resources.Load("none") as GameObject;
                        defend_enemy_2_mission[boss_location] = Resources.Load("none") as GameObject;
                        defend_enemy_3_mission[boss_location] = Resources.Load("none") as GameObject;
                        defend_wave_enemy_amount_mission[boss_location] = 6;
                        defend_max_waves_mission[boss_location] = 3;
                        enemy_win_points_mission[boss_location] = 250;
                        time_to_next_wave_mission[boss_location] = 16;
                        break;
                    }
                // Level 13 keeps boss_array[5], returns to 42 total enemies and uses infantry 5, 5
                // and 5. It is the first branch to load aircraft_array[2], in the second and third
                // aircraft slots. On screen are 4 infantry, 2 snipers and 2 aircraft, with an
                // aircraft wait of 25.
                case 13:
                    {
                        xp_reward_mission[boss_location] = 200;
                        cash_reward_mission[boss_location] = 500;
                        boss_prefab = Resources.Load(boss_array[5]) as GameObject;
                        total_enemies_mission[boss_location] = 42;
                        infantry_1_mission[boss_location] = Resources.Load(infantry_array[5]) as GameObject;
                        infantry_2_mission[boss_location] = Resources.Load(infantry_array[5]) as GameObject;
                        infantry_3_mission[boss_location] = Resources.Load(infantry_array[5]) as GameObject;
                        sniper_1_mission[boss_location] = Resources.Load(sniper_array[1]) as GameObject;
                        sniper_2_mission[boss_location] = Resources.Load(sniper_array[1]) as GameObject;
                        sniper_3_mission[boss_location] = Resources.Load(sniper_array[1]) as GameObject;
                        aircraft_1_mission[boss_location] = Resources.Load(aircraft_array[1]) as GameObject;
                        aircraft_2_mission[boss_location] = Resources.Load(aircraft_array[2]) as GameObject;
                        aircraft_3_mission[boss_location] = Resources.Load(aircraft_array[2]) as GameObject;
                        vehicle_1_mission[boss_location] = Resources.Load("none") as GameObject;
                        vehicle_2_mission[boss_location] = Resources.Load("none") as GameObject;
                        vehicle_3_mission[boss_location] = Resources.Load("none") as GameObject;
                        infantry_onscreen_mission[boss_location] = 4;
                        sniper_onscreen_mission[boss_location] = 2;
                        vehicle_onscreen_mission[boss_location] = 0;
                        aircraft_onscreen_mission[boss_location] = 2;
                        vehicle_wait_time_mission[boss_location] = 12;
                        aircraft_wait_time_mission[boss_location] = 25;
                        time_mission[boss_location] = 70;
                        defend_enemy_1_mission[boss_location] = Resources.Load("none") as GameObject;
                        defend_enemy_2_mission[boss_location] = Resources.Load("none") as GameObject;
                        defend_enemy_3_mission[boss_location] = Resources.Load("none") as GameObject;
                        defend_wave_enemy_amount_mission[boss_location] = 6;
                        defend_max_waves_mission[boss_location] = 3;
                        enemy_win_points_mission[boss_location] = 250;
                        time_to_next_wave_mission[boss_location] = 16;
                        break;
                    }
                // Level 14 uses boss_array[6] with 42 total enemies. It introduces
                // infantry_array[6] in two infantry slots (5, 6, 6), so that table needs 7 entries
                // from here. The aircraft keep level 13's split of 1, 2 and 2, and on screen are 4
                // infantry, 3 snipers and 2 aircraft.
                case 14:
                    {
                        xp_reward_mission[boss_location] = 200;
                        cash_reward_mission[boss_location] = 500;
                        boss_prefab = Resources.Load(boss_array[6]) as GameObject;
                        total_enemies_mission[boss_location] = 42;
                        infantry_1_mission[boss_location] = Resources.Load(infantry_array[5]) as GameObject;
                        infantry_2_mission[boss_location] = Resources.Load(infantry_array[6]) as GameObject;
                        infantry_3_mission[boss_location] = Resources.Load(infantry_array[6]) as GameObject;
                        sniper_1_mission[boss_location] = Resources.Load(sniper_array[1]) as GameObject;
                        sniper_2_mission[boss_location] = Resources.Load(sniper_array[1]) as GameObject;
                        sniper_3_mission[boss_location] = Resources.Load(sniper_array[1]) as GameObject;
                        aircraft_1_mission[boss_location] = Resources.Load(aircraft_array[1]) as GameObject;
                        aircraft_2_mission[boss_location] = Resources.Load(aircraft_array[2]) as GameObject;
                        aircraft_3_mission[boss_location] = Resources.Load(aircraft_array[2]) as GameObject;
                        vehicle_1_mission[boss_location] = Resources.Load("none") as GameObject;
                        vehicle_2_mission[boss_location] = Resources.Load("none") as GameObject;
                        vehicle_3_mission[boss_location] = Resources.Load("none") as GameObject;
                        infantry_onscreen_mission[boss_location] = 4;
                        sniper_onscreen_mission[boss_location] = 3;
                        vehicle_onscreen_mission[boss_location] = 0;
                        aircraft_onscreen_mission[boss_location] = 2;
                        vehicle_wait_time_mission[boss_location] = 12;
                        aircraft_wait_time_mission[boss_location] = 20;
                        time_mission[boss_location] = 70;
                        defend_enemy_1_mission[boss_location] = Resources.Load("none") as GameObject;
                        defend_enemy_2_mission[boss_location] = Resources.Load("none") as GameObject;
                        defend_enemy_3_mission[boss_location] = Resources.Load("none") as GameObject;
                        defend_wave_enemy_amount_mission[boss_location] = 6;
                        defend_max_waves_mission[boss_location] = 3;
                        enemy_win_points_mission[boss_location] = 250;
                        time_to_next_wave_mission[boss_location] = 16;
                        break;
                    }
                // Level 15 keeps boss_array[6] and infantry 5, 6 and 6, and raises total enemies
                // to 45. It loads sniper_array[2] for the first time, in the third sniper slot,
                // and puts every aircraft slot on index 2. On-screen counts grow to 5 infantry, 2
                // snipers and 3 aircraft.
                case 15:
                    {
                        xp_reward_mission[boss_location] = 200;
                        cash_reward_mission[boss_location] = 500;
                        boss_prefab = Resources.Load(boss_array[6]) as GameObject;
                        total_enemies_mission[boss_location] = 45;
                        infantry_1_mission[boss_location] = Resources.Load(infantry_array[5]) as GameObject;
                        infantry_2_mission[boss_location] = Resources.Load(infantry_array[6]) as GameObject;
                        infantry_3_mission[boss_location] = Resources.Load(infantry_array[6]) as GameObject;
                        sniper_1_mission[boss_location] = Resources.Load(sniper_array[1]) as GameObject;
                        sniper_2_mission[boss_location] = Resources.Load(sniper_array[1]) as GameObject;
                        sniper_3_mission[boss_location] = Resources.Load(sniper_array[2]) as GameObject;
                        aircraft_1_mission[boss_location] = Resources.Load(aircraft_array[2]) as GameObject;
                        aircraft_2_mission[boss_location] = Resources.Load(aircraft_array[2]) as GameObject;
                        aircraft_3_mission[boss_location] = Resources.Load(aircraft_array[2]) as GameObject;
                        vehicle_1_mission[boss_location] = Resources.Load("none") as GameObject;
                        vehicle_2_mission[boss_location] = Resources.Load("none") as GameObject;
                        vehicle_3_mission[boss_location] = Resources.Load("none") as GameObject;
                        infantry_onscreen_mission[boss_location] = 5;
                        sniper_onscreen_mission[boss_location] = 2;
                        vehicle_onscreen_mission[boss_location] = 0;
                        aircraft_onscreen_mission[boss_location] = 3;
                        vehicle_wait_time_mission[boss_location] = 12;
                        aircraft_wait_time_mission[boss_location] = 20;
                        time_mission[boss_location] = 70;
                        defend_enemy_1_mission[boss_location] = Resources.Load("none") as GameObject;
                        defend_enemy_2_mission[boss_location] = Resources.Load("none") as GameObject;
                        defend_enemy_3_mission[boss_location] = Resources.Load("none") as GameObject;
                        defend_wave_enemy_amount_mission[boss_location] = 6;
                        defend_max_waves_mission[boss_location] = 3;
                        enemy_win_points_mission[boss_location] = 250;
                        time_to_next_wave_mission[boss_location] = 16;
                        break;
                    }
                // Level 16 is the last to use boss_array[6] and the first to reach 48 total
                // enemies. Infantry becomes 5, 6 and 7, and snipers 1, 2 and 2. aircraft_array[3]
                // appears in the third aircraft slot, and aircraft on screen drop from 3 to 2.
                case 16:
                    {
                        xp_reward_mission[boss_location] = 200;
                        cash_reward_mission[boss_location] = 500;
                        boss_prefab = Resources.Load(boss_array[6]) as GameObject;
                        total_enemies_mission[boss_location] = 48;
                        infantry_1_mission[boss_location] = Resources.Load(infantry_array[5]) as GameObject;
                        infantry_2_mission[boss_location] = Resources.Load(infantry_array[6]) as GameObject;
                        infantry_3_mission[boss_location] = Resources.Load(infantry_array[7]) as GameObject;
                        sniper_1_mission[boss_location] = Resources.Load(sniper_array[1]) as GameObject;
                        sniper_2_mission[boss_location] = Resources.Load(sniper_array[2]) as GameObject;
                        sniper_3_mission[boss_location] = Resources.Load(sniper_array[2]) as GameObject;
                        aircraft_1_mission[boss_location] = Resources.Load(aircraft_array[2]) as GameObject;
                        aircraft_2_mission[boss_location] = Resources.Load(aircraft_array[2]) as GameObject;
                        aircraft_3_mission[boss_location] = Resources.Load(aircraft_array[3]) as GameObject;
                        vehicle_1_mission[boss_location] = Resources.Load("none") as GameObject;
                        vehicle_2_mission[boss_location] = Resources.Load("none") as GameObject;
                        vehicle_3_mission[boss_location] = Resources.Load("none") as GameObject;
                        infantry_onscreen_mission[boss_location] = 5;
                        sniper_onscreen_mission[boss_location] = 2;
                        vehicle_onscreen_mission[boss_location] = 0;
                        aircraft_onscreen_mission[boss_location] = 2;
                        vehicle_wait_time_mission[boss_location] = 12;
                        aircraft_wait_time_mission[boss_location] = 20;
                        time_mission[boss_location] = 70;
                        defend_enemy_1_mission[boss_location] = Resources.Load("none") as GameObject;
                        defend_enemy_2_mission[boss_location] = Resources.Load("none") as GameObject;
                        defend_enemy_3_mission[boss_location] = Resources.Load("none") as GameObject;
                        defend_wave_enemy_amount_mission[boss_location] = 6;
                        defend_max_waves_mission[boss_location] = 3;
                        enemy_win_points_mission[boss_location] = 250;
                        time_to_next_wave_mission[boss_location] = 16;
                        break;
                    }
                // Level 17 is the first to use boss_array[7], which every later level keeps. Total
                // enemies drops back to 45, and infantry is 6, 7 and 7. Every sniper slot uses
                // index 2, and the aircraft mix one index-1 slot with two index-3 slots, with 3 on
                // screen and a wait of 25.
                case 17:
                    {
                        xp_reward_mission[boss_location] = 200;
                        cash_reward_mission[boss_location] = 500;
                        boss_prefab = Resources.Load(boss_array[7]) as GameObject;
                        total_enemies_mission[boss_location] = 45;
                        infantry_1_mission[boss_location] = Resources.Load(infantry_array[6]) as GameObject;
                        infantry_2_mission[boss_location] = Resources.Load(infantry_array[7]) as GameObject;
                        infantry_3_mission[boss_location] = Resources.Load(infantry_array[7]) as GameObject;
                        sniper_1_mission[boss_location] = Resources.Load(sniper_array[2]) as GameObject;
                        sniper_2_mission[boss_location] = Resources.Load(sniper_array[2]) as GameObject;
                        sniper_3_mission[boss_location] = Resources.Load(sniper_array[2]) as GameObject;
                        aircraft_1_mission[boss_location] = Resources.Load(aircraft_array[1]) as GameObject;
                        aircraft_2_mission[boss_location] = Resources.Load(aircraft_array[3]) as GameObject;
                        aircraft_3_mission[boss_location] = Resources.Load(aircraft_array[3]) as GameObject;
                        vehicle_1_mission[boss_location] = Resources.Load("none") as GameObject;
                        vehicle_2_mission[boss_location] = Resources.Load("none") as GameObject;
                        vehicle_3_mission[boss_location] = Resources.Load("none") as GameObject;
                        infantry_onscreen_mission[boss_location] = 5;
                        sniper_onscreen_mission[boss_location] = 2;
                        vehicle_onscreen_mission[boss_location] = 0;
                        aircraft_onscreen_mission[boss_location] = 3;
                        vehicle_wait_time_mission[boss_location] = 12;
                        aircraft_wait_time_mission[boss_location] = 25;
                        time_mission[boss_location] = 70;
                        defend_enemy_1_mission[boss_location] = Resources.Load("none") as GameObject;
                        defend_enemy_2_mission[boss_location] = Resources.Load("none") as GameObject;
                        defend_enemy_3_mission[boss_location] = Resources.Load("none") as GameObject;
                        defend_wave_enemy_amount_mission[boss_location] = 6;
                        defend_max_waves_mission[boss_location] = 3;
                        enemy_win_points_mission[boss_location] = 250;
                        time_to_next_wave_mission[boss_location] = 16;
                        break;
                    }
                // Level 18 returns to 48 total enemies and puts every infantry slot on index 7,
                // every sniper on index 2 and every aircraft on index 3. On screen are 5 infantry,
                // 3 snipers and 2 aircraft, with an aircraft wait of 15; level 19 repeats these
                // counts and the wait.
                case 18:
                    {
                        xp_reward_mission[boss_location] = 200;
                        cash_reward_mission[boss_location] = 500;
                        boss_prefab = Resources.Load(boss_array[7]) as GameObject;
                        total_enemies_mission[boss_location] = 48;
                        infantry_1_mission[boss_location] = Resources.Load(infantry_array[7]) as GameObject;
                        infantry_2_mission[boss_location] = Resources.Load(infantry_array[7]) as GameObject;
                        infantry_3_mission[boss_location] = Resources.Load(infantry_array[7]) as GameObject;
                        sniper_1_mission[boss_location] = Resources.Load(sniper_array[2]) as GameObject;
                        sniper_2_mission[boss_location] = Resources.Load(sniper_array[2]) as GameObject;
                        sniper_3_mission[boss_location] = Resources.Load(sniper_array[2]) as GameObject;
                        aircraft_1_mission[boss_location] = Resources.Load(aircraft_array[3]) as GameObject;
                        aircraft_2_mission[boss_location] = Resources.Load(aircraft_array[3]) as GameObject;
                        aircraft_3_mission[boss_location] = Resources.Load(aircraft_array[3]) as GameObject;
                        vehicle_1_mission[boss_location] = Resources.Load("none") as GameObject;
                        vehicle_2_mission[boss_location] = Resources.Load("none") as GameObject;
                        vehicle_3_mission[boss_location] = Resources.Load("none") as GameObject;
                        infantry_onscreen_mission[boss_location] = 5;
                        sniper_onscreen_mission[boss_location] = 3;
                        vehicle_onscreen_mission[boss_location] = 0;
                        aircraft_onscreen_mission[boss_location] = 2;
                        vehicle_wait_time_mission[boss_location] = 12;
                        aircraft_wait_time_mission[boss_location] = 15;
                        time_mission[boss_location] = 70;
                        defend_enemy_1_mission[boss_location] = Resources.Load("none") as GameObject;
                        defend_enemy_2_mission[boss_location] = Resources.Load("none") as GameObject;
                        defend_enemy_3_mission[boss_location] = Resources.Load("none") as GameObject;
                        defend_wave_enemy_amount_mission[boss_location] = 6;
                        defend_max_waves_mission[boss_location] = 3;
                        enemy_win_points_mission[boss_location] = 250;
                        time_to_next_wave_mission[boss_location] = 16;
                        break;
                    }
                // Level 19 differs from level 18 only in its enemy picks. Infantry moves to index
                // 8 in all three slots, and the third aircraft slot loads aircraft_array[4] for
                // the first time, so aircraft_array needs 5 entries from here.
                case 19:
                    {
                        xp_reward_mission[boss_location] = 200;
                        cash_reward_mission[boss_location] = 500;
                        boss_prefab = Resources.Load(boss_array[7]) as GameObject;
                        total_enemies_mission[boss_location] = 48;
                        infantry_1_mission[boss_location] = Resources.Load(infantry_array[8]) as GameObject;
                        infantry_2_mission[boss_location] = Resources.Load(infantry_array[8]) as GameObject;
                        infantry_3_mission[boss_location] = Resources.Load(infantry_array[8]) as GameObject;
                        sniper_1_mission[boss_location] = Resources.Load(sniper_array[2]) as GameObject;
                        sniper_2_mission[boss_location] = Resources.Load(sniper_array[2]) as GameObject;
                        sniper_3_mission[boss_location] = Resources.Load(sniper_array[2]) as GameObject;
                        aircraft_1_mission[boss_location] = Resources.Load(aircraft_array[3]) as GameObject;
                        aircraft_2_mission[boss_location] = Resources.Load(aircraft_array[3]) as GameObject;
                        aircraft_3_mission[boss_location] = Resources.Load(aircraft_array[4]) as GameObject;
                        vehicle_1_mission[boss_location] = Resources.Load("none") as GameObject;
                        vehicle_2_mission[boss_location] = Resources.Load("none") as GameObject;
                        vehicle_3_mission[boss_location] = Resources.Load("none") as GameObject;
                        infantry_onscreen_mission[boss_location] = 5;
                        sniper_onscreen_mission[boss_location] = 3;
                        vehicle_onscreen_mission[boss_location] = 0;
                        aircraft_onscreen_mission[boss_location] = 2;
                        vehicle_wait_time_mission[boss_location] = 12;
                        aircraft_wait_time_mission[boss_location] = 15;
                        time_mission[boss_location] = 70;
                        defend_enemy_1_mission[boss_location] = Resources.Load("none") as GameObject;
                        defend_enemy_2_mission[boss_location] = Resources.Load("none") as GameObject;
                        defend_enemy_3_mission[boss_location] = Resources.Load("none") as GameObject;
                        defend_wave_enemy_amount_mission[boss_location] = 6;
                        defend_max_waves_mission[boss_location] = 3;
                        enemy_win_points_mission[boss_location] = 250;
                        time_to_next_wave_mission[boss_location] = 16;
                        break;
                    }
                // No case label exists above 19, so every other level lands here. The inner test
                // then limits the actual writes to levels 20 through 23.
                default:
                    {
                        // Levels 20 to 23 all share this one configuration. For any other level
                        // the test is false and nothing in the row is touched.
                        if (Stuff.player_level == 20 || Stuff.player_level == 21 || Stuff.player_level == 22 || Stuff.player_level == 23)
                        {
                            xp_reward_mission[boss_location] = 200;
                            cash_reward_mission[boss_location] = 500;
                            boss_prefab = Resources.Load(boss_array[7]) as GameObject;
                            total_enemies_mission[boss_location] = 48;
                            // Infantry jumps to indices 10, 11 and 12, the highest in this method,
                            // so infantry_array must have at least 13 entries for levels 20–23.
                            // Every aircraft slot uses index 4, and on-screen infantry rises to 6,
                            // the only branch with that many.
                            infantry_1_mission[boss_location] = Resources.Load(infantry_array[10]) as GameObject;
                            infantry_2_mission[boss_location] = Resources.Load(infantry_array[11]) as GameObject;
                            infantry_3_mission[boss_location] = Resources.Load(infantry_array[12]) as GameObject;
                            sniper_1_mission[boss_location] = Resources.Load(sniper_array[2]) as GameObject;
                            sniper_2_mission[boss_location] = Resources.Load(sniper_array[2]) as GameObject;
                            sniper_3_mission[boss_location] = Resources.Load(sniper_array[2]) as GameObject;
                            aircraft_1_mission[boss_location] = Resources.Load(aircraft_array[4]) as GameObject;
                            aircraft_2_mission[boss_location] = Resources.Load(aircraft_array[4]) as GameObject;
                            aircraft_3_mission[boss_location] = Resources.Load(aircraft_array[4]) as GameObject;
                            vehicle_1_mission[boss_location] = Resources.Load("none") as GameObject;
                            vehicle_2_mission[boss_location] = Resources.Load("none") as GameObject;
                            vehicle_3_mission[boss_location] = Resources.Load("none") as GameObject;
                            infantry_onscreen_mission[boss_location] = 6;
                            sniper_onscreen_mission[boss_location] = 3;
                            vehicle_onscreen_mission[boss_location] = 0;
                            aircraft_onscreen_mission[boss_location] = 2;
                            vehicle_wait_time_mission[boss_location] = 12;
                            aircraft_wait_time_mission[boss_location] = 15;
                            time_mission[boss_location] = 70;
                            defend_enemy_1_mission[boss_location] = Resources.Load("none") as GameObject;
                            defend_enemy_2_mission[boss_location] = Resources.Load("none") as GameObject;
                            defend_enemy_3_mission[boss_location] = Resources.Load("none") as GameObject;
                            defend_wave_enemy_amount_mission[boss_location] = 6;
                            defend_max_waves_mission[boss_location] = 3;
                            enemy_win_points_mission[boss_location] = 250;
                            time_to_next_wave_mission[boss_location] = 16;
                        }
                        // The break sits outside the if, so a level that fails the test leaves the
                        // switch without writing anything.
                        break;
                    }
            }
        }
    }
}
