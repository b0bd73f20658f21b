/*
 * Fills in every per-slot mission setting for one slot, chosen by location_RM, from values already
 * stored for that slot: mission_level, tank_template, mission_type_select, type_mission and
 * clear_type_mission. A chain of level tests (0 through 20, then 21 to 23 together) picks one
 * block of fixed and randomly rolled numbers, plus enemy prefabs loaded by path with
 * UnityEngine.Resources.Load from the class's string tables. Within a level, mission_type_select
 * may first rewrite the clear-objective fields. Only then does the tank_template and clear-type
 * test choose between a layout without vehicles and one with tanks, so a clear type written a
 * moment earlier decides that choice. Nothing is returned and every result lands in the shared
 * per-slot arrays, so callers must set the input fields for the slot before calling and read the
 * outputs afterwards. A level outside 0 to 23 leaves the slot untouched.
 */
using System;

public partial class The_Mission_Generator : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// location_RM must be a valid index into mission_level and every other array this method
	/// touches, or the first access throws IndexOutOfRangeException. Exactly one level block runs
	/// per call, because no statement follows the if/else chain. Outputs that a block does not
	/// write keep whatever the slot held before. The method is virtual, so a derived class can
	/// override it.
	/// </summary>
	public virtual void RegularMission(int location_RM)
	{
		// Level 0 has no mission_type_select handling. type_mission and clear_type_mission are
		// therefore read exactly as the caller left them, and clear_total_mission is not written
		// at all at this level.
		if (this.mission_level[location_RM] == 0)
		{
			// Level 0 rewards are fixed at 100 XP and 400 cash and are never rolled. Each later
			// level block writes its own pair, so a slot's reward always matches its current
			// level.
			this.xp_reward_mission[location_RM] = 100;
			this.cash_reward_mission[location_RM] = 400;
			// Resources.Load looks up a path under a Resources folder. The explicit GameObject
			// cast throws InvalidCastException if the asset found is some other type, and a path
			// with no asset yields null. Here the first two infantry slots use infantry_array[0]
			// and the third uses infantry_array[1], so the table needs at least two entries.
			this.infantry_1_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.infantry_array[0]));
			this.infantry_2_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.infantry_array[0]));
			this.infantry_3_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.infantry_array[1]));
			// All three sniper slots share sniper_array[0] at this level. They are filled even
			// though sniper_onscreen_mission is set to 0 in both arms below.
			this.sniper_1_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.sniper_array[0]));
			this.sniper_2_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.sniper_array[0]));
			this.sniper_3_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.sniper_array[0]));
			// The aircraft slots are loaded from the literal path "none" instead of from
			// aircraft_array. This matches aircraft_onscreen_mission being 0 in both arms at this
			// level.
			this.aircraft_1_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load("none"));
			this.aircraft_2_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load("none"));
			this.aircraft_3_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load("none"));
			// The layout is chosen by two conditions: tank_template must be zero and the stored
			// clear type must not be "SNIPER". At level 0, however, both arms assign the same
			// values, so the result is the same whichever arm runs.
			if (this.tank_template[location_RM] == 0 && this.clear_type_mission[location_RM] != "SNIPER")
			{
				// Vehicle slots are also loaded from "none", and vehicle_onscreen_mission is 0
				// just below, so no vehicle prefab from tank_array is used at level 0.
				this.vehicle_1_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load("none"));
				this.vehicle_2_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load("none"));
				this.vehicle_3_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load("none"));
				// Level 0 puts three infantry on screen and nothing else. Sniper, vehicle and
				// aircraft counts are all zero.
				this.infantry_onscreen_mission[location_RM] = 3;
				this.sniper_onscreen_mission[location_RM] = 0;
				this.vehicle_onscreen_mission[location_RM] = 0;
				this.aircraft_onscreen_mission[location_RM] = 0;
				// The vehicle and aircraft wait times (12 and 15) are written even though no
				// vehicles or aircraft are on screen, so every output field has a defined value
				// for this slot.
				this.vehicle_wait_time_mission[location_RM] = 12;
				this.aircraft_wait_time_mission[location_RM] = 15;
				// The mission time at level 0 is 50. Later levels raise it step by step, up to 150
				// at level 20 and above.
				this.time_mission[location_RM] = 50;
				// This is an ordinal, case-sensitive string comparison. Every type other than
				// exactly "WAVE" gets 600, and that includes "CLEAR", "DEFEND", or an unrecognised
				// or null value.
				if (this.type_mission[location_RM] != "WAVE")
				{
					this.total_enemies_mission[location_RM] = 600;
				}
				else
				{
					// A WAVE mission at level 0 uses a fixed count of 10 with no random roll.
					this.total_enemies_mission[location_RM] = 10;
				}
				// All three defend-enemy slots use defend_infantry_array[0]. These slots and the
				// wave settings below are written for every mission type, not only DEFEND.
				this.defend_enemy_1_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.defend_infantry_array[0]));
				this.defend_enemy_2_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.defend_infantry_array[0]));
				this.defend_enemy_3_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.defend_infantry_array[0]));
				// Defend settings at level 0 are 5 enemies per wave, at most 3 waves, 200 enemy
				// win points, and 16 before the next wave.
				this.defend_wave_enemy_amount_mission[location_RM] = 5;
				this.defend_max_waves_mission[location_RM] = 3;
				this.enemy_win_points_mission[location_RM] = 200;
				this.time_to_next_wave_mission[location_RM] = 16;
			}
			else
			{
				// This arm repeats the other arm value for value: "none" vehicles, 3 infantry, 50
				// time, and the same defend settings.
				this.vehicle_1_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load("none"));
				this.vehicle_2_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load("none"));
				this.vehicle_3_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load("none"));
				// These are the same on-screen counts as the first arm: 3 infantry and no snipers,
				// vehicles or aircraft.
				this.infantry_onscreen_mission[location_RM] = 3;
				this.sniper_onscreen_mission[location_RM] = 0;
				this.vehicle_onscreen_mission[location_RM] = 0;
				this.aircraft_onscreen_mission[location_RM] = 0;
				this.vehicle_wait_time_mission[location_RM] = 12;
				this.aircraft_wait_time_mission[location_RM] = 15;
				this.time_mission[location_RM] = 50;
				// The same WAVE rule as the first arm: 10 enemies for WAVE, 600 for any other
				// type.
				if (this.type_mission[location_RM] != "WAVE")
				{
					this.total_enemies_mission[location_RM] = 600;
				}
				else
				{
					this.total_enemies_mission[location_RM] = 10;
				}
				// Defend prefabs and wave numbers match the first arm exactly, so at level 0
				// tank_template has no effect on the outcome.
				this.defend_enemy_1_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.defend_infantry_array[0]));
				this.defend_enemy_2_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.defend_infantry_array[0]));
				this.defend_enemy_3_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.defend_infantry_array[0]));
				this.defend_wave_enemy_amount_mission[location_RM] = 5;
				this.defend_max_waves_mission[location_RM] = 3;
				this.enemy_win_points_mission[location_RM] = 200;
				this.time_to_next_wave_mission[location_RM] = 16;
			}
		}
		else
		{
			int typeSelect;
			// Levels 1 and up form a nested else-if chain tested in rising order. The first equal
			// value wins, and each block ends the call once its assignments are done.
			if (this.mission_level[location_RM] == 1)
			{
				// Level 1 pays 200 XP and 500 cash.
				this.xp_reward_mission[location_RM] = 200;
				this.cash_reward_mission[location_RM] = 500;
				// typeSelect is declared once above all the level blocks and reassigned in each one.
				// Its value is only meaningful inside the block that has just set it.
				typeSelect = this.mission_type_select[location_RM];
				// A type select of 4 or 5 turns the slot into a CLEAR mission whose target is
				// snipers, with 4 to clear. Because type_mission is overwritten here, the WAVE
				// test further down then sees "CLEAR" and gives 600 total enemies. Any other
				// value, 6 included, leaves type_mission, clear_type_mission and
				// clear_total_mission as stored.
				if (typeSelect == 4 || typeSelect == 5)
				{
					this.type_mission[location_RM] = "CLEAR";
					this.clear_type_mission[location_RM] = "SNIPER";
					this.clear_total_mission[location_RM] = 4;
				}
				// The int overload of UnityEngine.Random.Range excludes its upper bound, so
				// Range(0, 2) returns 0 or 1. Each infantry slot rolls on its own, so the three
				// slots can end up with different prefabs.
				this.infantry_1_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.infantry_array[UnityEngine.Random.Range(0, 2)]));
				this.infantry_2_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.infantry_array[UnityEngine.Random.Range(0, 2)]));
				this.infantry_3_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.infantry_array[UnityEngine.Random.Range(0, 2)]));
				// Level 1 snipers all use sniper_array[0], as at level 0.
				this.sniper_1_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.sniper_array[0]));
				this.sniper_2_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.sniper_array[0]));
				this.sniper_3_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.sniper_array[0]));
				// Aircraft are still loaded from "none" at level 1, and both arms keep
				// aircraft_onscreen_mission at 0.
				this.aircraft_1_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load("none"));
				this.aircraft_2_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load("none"));
				this.aircraft_3_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load("none"));
				// This test reads clear_type_mission after the type-select step above. For
				// example, with type select 5 and tank_template 0, the clear type has just become
				// "SNIPER", so the else arm runs and one sniper is placed on screen.
				if (this.tank_template[location_RM] == 0 && this.clear_type_mission[location_RM] != "SNIPER")
				{
					// Neither arm at level 1 loads tanks. Vehicles stay on the "none" path, and
					// vehicle_onscreen_mission is 0.
					this.vehicle_1_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load("none"));
					this.vehicle_2_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load("none"));
					this.vehicle_3_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load("none"));
					// The first arm at level 1 shows 4 infantry and no snipers.
					this.infantry_onscreen_mission[location_RM] = 4;
					this.sniper_onscreen_mission[location_RM] = 0;
					this.vehicle_onscreen_mission[location_RM] = 0;
					this.aircraft_onscreen_mission[location_RM] = 0;
					this.vehicle_wait_time_mission[location_RM] = 12;
					this.aircraft_wait_time_mission[location_RM] = 15;
					// Mission time rises from 50 at level 0 to 70 here.
					this.time_mission[location_RM] = 70;
					if (this.type_mission[location_RM] != "WAVE")
					{
						this.total_enemies_mission[location_RM] = 600;
					}
					else
					{
						// A WAVE mission rolls Range(15, 21), which gives 15 to 20 enemies because
						// the maximum is exclusive.
						this.total_enemies_mission[location_RM] = UnityEngine.Random.Range(15, 21);
					}
					// Defend prefabs stay on defend_infantry_array[0] at level 1.
					this.defend_enemy_1_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.defend_infantry_array[0]));
					this.defend_enemy_2_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.defend_infantry_array[0]));
					this.defend_enemy_3_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.defend_infantry_array[0]));
					// Range(6, 8) gives 6 or 7 enemies per defend wave, over at most 3 waves.
					this.defend_wave_enemy_amount_mission[location_RM] = UnityEngine.Random.Range(6, 8);
					this.defend_max_waves_mission[location_RM] = 3;
					// Win points are 250 in this arm, against 200 in the sniper arm below.
					this.enemy_win_points_mission[location_RM] = 250;
					this.time_to_next_wave_mission[location_RM] = 16;
				}
				else
				{
					// This arm still loads vehicles from "none". What sets it apart from the first
					// arm is a sniper on screen in place of one infantry.
					this.vehicle_1_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load("none"));
					this.vehicle_2_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load("none"));
					this.vehicle_3_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load("none"));
					// The layout is 3 infantry plus 1 sniper, no vehicles and no aircraft.
					this.infantry_onscreen_mission[location_RM] = 3;
					this.sniper_onscreen_mission[location_RM] = 1;
					this.vehicle_onscreen_mission[location_RM] = 0;
					this.aircraft_onscreen_mission[location_RM] = 0;
					this.vehicle_wait_time_mission[location_RM] = 12;
					this.aircraft_wait_time_mission[location_RM] = 15;
					this.time_mission[location_RM] = 70;
					if (this.type_mission[location_RM] != "WAVE")
					{
						this.total_enemies_mission[location_RM] = 600;
					}
					else
					{
						// A WAVE mission rolls Range(15, 19), which gives 15 to 18 enemies, a
						// range slightly lower than the first arm's.
						this.total_enemies_mission[location_RM] = UnityEngine.Random.Range(15, 19);
					}
					this.defend_enemy_1_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.defend_infantry_array[0]));
					this.defend_enemy_2_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.defend_infantry_array[0]));
					this.defend_enemy_3_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.defend_infantry_array[0]));
					// Defend waves here are a fixed 5 enemies, at most 3 waves, and 200 win
					// points.
					this.defend_wave_enemy_amount_mission[location_RM] = 5;
					this.defend_max_waves_mission[location_RM] = 3;
					this.enemy_win_points_mission[location_RM] = 200;
					this.time_to_next_wave_mission[location_RM] = 16;
				}
			}
			else
			{
				// Level 2 pays 150 XP and 700 cash.
				if (this.mission_level[location_RM] == 2)
				{
					this.xp_reward_mission[location_RM] = 150;
					this.cash_reward_mission[location_RM] = 700;
					typeSelect = this.mission_type_select[location_RM];
					// As at level 1, a type select of 4 or 5 forces a CLEAR mission with a sniper
					// target. The target count rises to 5.
					if (typeSelect == 4 || typeSelect == 5)
					{
						this.type_mission[location_RM] = "CLEAR";
						this.clear_type_mission[location_RM] = "SNIPER";
						this.clear_total_mission[location_RM] = 5;
					}
					// The first two infantry slots roll Range(0, 3), which gives 0, 1 or 2, so
					// infantry_array needs at least three entries. The third slot rolls only 0 or
					// 1.
					this.infantry_1_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.infantry_array[UnityEngine.Random.Range(0, 3)]));
					this.infantry_2_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.infantry_array[UnityEngine.Random.Range(0, 3)]));
					this.infantry_3_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.infantry_array[UnityEngine.Random.Range(0, 2)]));
					// The sniper slots are unchanged from level 1: all use sniper_array[0].
					this.sniper_1_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.sniper_array[0]));
					this.sniper_2_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.sniper_array[0]));
					this.sniper_3_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.sniper_array[0]));
					// Aircraft remain on the "none" path at level 2.
					this.aircraft_1_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load("none"));
					this.aircraft_2_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load("none"));
					this.aircraft_3_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load("none"));
					// The choice works as at level 1: a sniper clear type set just above always
					// sends the slot to the else arm.
					if (this.tank_template[location_RM] == 0 && this.clear_type_mission[location_RM] != "SNIPER")
					{
						this.vehicle_1_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load("none"));
						this.vehicle_2_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load("none"));
						this.vehicle_3_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load("none"));
						// The first arm shows 4 infantry and no other enemy types.
						this.infantry_onscreen_mission[location_RM] = 4;
						this.sniper_onscreen_mission[location_RM] = 0;
						this.vehicle_onscreen_mission[location_RM] = 0;
						this.aircraft_onscreen_mission[location_RM] = 0;
						this.vehicle_wait_time_mission[location_RM] = 12;
						this.aircraft_wait_time_mission[location_RM] = 15;
						// Mission time is 70, the same as level 1.
						this.time_mission[location_RM] = 70;
						if (this.type_mission[location_RM] != "WAVE")
						{
							this.total_enemies_mission[location_RM] = 600;
						}
						else
						{
							// A WAVE mission rolls Range(20, 26), which gives 20 to 25 enemies.
							this.total_enemies_mission[location_RM] = UnityEngine.Random.Range(20, 26);
						}
						// Each defend slot rolls Range(0, 2) separately, giving index 0 or 1, so
						// defend_infantry_array needs at least two entries from this level on.
						this.defend_enemy_1_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.defend_infantry_array[UnityEngine.Random.Range(0, 2)]));
						this.defend_enemy_2_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.defend_infantry_array[UnityEngine.Random.Range(0, 2)]));
						this.defend_enemy_3_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.defend_infantry_array[UnityEngine.Random.Range(0, 2)]));
						// Range(6, 9) gives 6, 7 or 8 enemies per wave, over at most 3 waves, for
						// 350 win points.
						this.defend_wave_enemy_amount_mission[location_RM] = UnityEngine.Random.Range(6, 9);
						this.defend_max_waves_mission[location_RM] = 3;
						this.enemy_win_points_mission[location_RM] = 350;
						this.time_to_next_wave_mission[location_RM] = 16;
					}
					else
					{
						// The else arm at level 2 still has no vehicles. It trades one infantry
						// for a sniper.
						this.vehicle_1_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load("none"));
						this.vehicle_2_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load("none"));
						this.vehicle_3_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load("none"));
						// The layout is 3 infantry and 1 sniper on screen.
						this.infantry_onscreen_mission[location_RM] = 3;
						this.sniper_onscreen_mission[location_RM] = 1;
						this.vehicle_onscreen_mission[location_RM] = 0;
						this.aircraft_onscreen_mission[location_RM] = 0;
						this.vehicle_wait_time_mission[location_RM] = 12;
						this.aircraft_wait_time_mission[location_RM] = 15;
						this.time_mission[location_RM] = 70;
						if (this.type_mission[location_RM] != "WAVE")
						{
							this.total_enemies_mission[location_RM] = 600;
						}
						else
						{
							// A WAVE mission rolls Range(18, 23), which gives 18 to 22 enemies.
							this.total_enemies_mission[location_RM] = UnityEngine.Random.Range(18, 23);
						}
						// Only the first two defend slots roll index 0 or 1. The third is fixed at
						// defend_infantry_array[0].
						this.defend_enemy_1_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.defend_infantry_array[UnityEngine.Random.Range(0, 2)]));
						this.defend_enemy_2_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.defend_infantry_array[UnityEngine.Random.Range(0, 2)]));
						this.defend_enemy_3_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.defend_infantry_array[0]));
						// Defend waves are a fixed 6 enemies, at most 3 waves, and 300 win points.
						this.defend_wave_enemy_amount_mission[location_RM] = 6;
						this.defend_max_waves_mission[location_RM] = 3;
						this.enemy_win_points_mission[location_RM] = 300;
						this.time_to_next_wave_mission[location_RM] = 16;
					}
				}
				else
				{
					// Level 3 pays 100 XP and 900 cash.
					if (this.mission_level[location_RM] == 3)
					{
						this.xp_reward_mission[location_RM] = 100;
						this.cash_reward_mission[location_RM] = 900;
						typeSelect = this.mission_type_select[location_RM];
						// A type select of 4 or 5 again forces CLEAR with a sniper target, now 6
						// to clear.
						if (typeSelect == 4 || typeSelect == 5)
						{
							this.type_mission[location_RM] = "CLEAR";
							this.clear_type_mission[location_RM] = "SNIPER";
							this.clear_total_mission[location_RM] = 6;
						}
						// Slots 1 and 3 roll Range(1, 4), giving 1 to 3. Slot 2 rolls Range(2, 4),
						// giving 2 or 3. Together they need at least four infantry_array entries
						// and never use index 0.
						this.infantry_1_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.infantry_array[UnityEngine.Random.Range(1, 4)]));
						this.infantry_2_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.infantry_array[UnityEngine.Random.Range(2, 4)]));
						this.infantry_3_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.infantry_array[UnityEngine.Random.Range(1, 4)]));
						// Snipers stay on sniper_array[0] for all three slots.
						this.sniper_1_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.sniper_array[0]));
						this.sniper_2_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.sniper_array[0]));
						this.sniper_3_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.sniper_array[0]));
						// Aircraft are loaded from "none" for the last time. From level 4 on,
						// aircraft_array is used.
						this.aircraft_1_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load("none"));
						this.aircraft_2_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load("none"));
						this.aircraft_3_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load("none"));
						// The sniper clear type set above steers the slot to the else arm, as at
						// levels 1 and 2.
						if (this.tank_template[location_RM] == 0 && this.clear_type_mission[location_RM] != "SNIPER")
						{
							this.vehicle_1_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load("none"));
							this.vehicle_2_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load("none"));
							this.vehicle_3_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load("none"));
							// The first arm at level 3 adds a sniper to 4 infantry. This is the
							// first first-arm layout with any sniper on screen.
							this.infantry_onscreen_mission[location_RM] = 4;
							this.sniper_onscreen_mission[location_RM] = 1;
							this.vehicle_onscreen_mission[location_RM] = 0;
							this.aircraft_onscreen_mission[location_RM] = 0;
							this.vehicle_wait_time_mission[location_RM] = 12;
							this.aircraft_wait_time_mission[location_RM] = 15;
							// Mission time stays at 70.
							this.time_mission[location_RM] = 70;
							if (this.type_mission[location_RM] != "WAVE")
							{
								this.total_enemies_mission[location_RM] = 600;
							}
							else
							{
								// A WAVE mission rolls Range(25, 31), which gives 25 to 30
								// enemies.
								this.total_enemies_mission[location_RM] = UnityEngine.Random.Range(25, 31);
							}
							// Each defend slot rolls Range(1, 3), which gives 1 or 2, so
							// defend_infantry_array needs at least three entries.
							this.defend_enemy_1_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.defend_infantry_array[UnityEngine.Random.Range(1, 3)]));
							this.defend_enemy_2_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.defend_infantry_array[UnityEngine.Random.Range(1, 3)]));
							this.defend_enemy_3_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.defend_infantry_array[UnityEngine.Random.Range(1, 3)]));
							// There are 6 or 7 enemies per wave, and the wave cap rises to 4, for
							// 500 win points.
							this.defend_wave_enemy_amount_mission[location_RM] = UnityEngine.Random.Range(6, 8);
							this.defend_max_waves_mission[location_RM] = 4;
							this.enemy_win_points_mission[location_RM] = 500;
							this.time_to_next_wave_mission[location_RM] = 16;
						}
						else
						{
							// The else arm shows two snipers alongside 3 infantry, with still no
							// vehicles.
							this.vehicle_1_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load("none"));
							this.vehicle_2_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load("none"));
							this.vehicle_3_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load("none"));
							// The on-screen split is 3 infantry and 2 snipers.
							this.infantry_onscreen_mission[location_RM] = 3;
							this.sniper_onscreen_mission[location_RM] = 2;
							this.vehicle_onscreen_mission[location_RM] = 0;
							this.aircraft_onscreen_mission[location_RM] = 0;
							this.vehicle_wait_time_mission[location_RM] = 12;
							this.aircraft_wait_time_mission[location_RM] = 15;
							this.time_mission[location_RM] = 70;
							if (this.type_mission[location_RM] != "WAVE")
							{
								this.total_enemies_mission[location_RM] = 600;
							}
							else
							{
								// A WAVE mission rolls Range(22, 29), which gives 22 to 28
								// enemies.
								this.total_enemies_mission[location_RM] = UnityEngine.Random.Range(22, 29);
							}
							// Defend slots roll index 1 or 2, as in the first arm.
							this.defend_enemy_1_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.defend_infantry_array[UnityEngine.Random.Range(1, 3)]));
							this.defend_enemy_2_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.defend_infantry_array[UnityEngine.Random.Range(1, 3)]));
							this.defend_enemy_3_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.defend_infantry_array[UnityEngine.Random.Range(1, 3)]));
							// The defend wave size is fixed at 6 over at most 4 waves, for 500 win
							// points.
							this.defend_wave_enemy_amount_mission[location_RM] = 6;
							this.defend_max_waves_mission[location_RM] = 4;
							this.enemy_win_points_mission[location_RM] = 500;
							this.time_to_next_wave_mission[location_RM] = 16;
						}
					}
					else
					{
						// From level 4 on, the XP reward is 0 at every level, and cash keeps
						// rising, here to 1100.
						if (this.mission_level[location_RM] == 4)
						{
							this.xp_reward_mission[location_RM] = 0;
							this.cash_reward_mission[location_RM] = 1100;
							typeSelect = this.mission_type_select[location_RM];
							// Level 4 has its own type-select rules. A type select of 6 sets an
							// aircraft clear target of 2 but leaves type_mission as stored. A type
							// select of 4 or 5 sets CLEAR with 6 snipers. Other values change none
							// of these fields.
							if (!(typeSelect == 4 || typeSelect == 5))
							{
								if (typeSelect == 6)
								{
									this.clear_type_mission[location_RM] = "AIRCRAFT";
									this.clear_total_mission[location_RM] = 2;
								}
							}
							else
							{
								this.type_mission[location_RM] = "CLEAR";
								this.clear_type_mission[location_RM] = "SNIPER";
								this.clear_total_mission[location_RM] = 6;
							}
							// Slots 1 and 2 roll Range(2, 4), giving 2 or 3. Slot 3 rolls Range(3,
							// 5), giving 3 or 4. infantry_array therefore needs at least five
							// entries.
							this.infantry_1_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.infantry_array[UnityEngine.Random.Range(2, 4)]));
							this.infantry_2_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.infantry_array[UnityEngine.Random.Range(2, 4)]));
							this.infantry_3_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.infantry_array[UnityEngine.Random.Range(3, 5)]));
							// Snipers remain on sniper_array[0] at level 4.
							this.sniper_1_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.sniper_array[0]));
							this.sniper_2_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.sniper_array[0]));
							this.sniper_3_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.sniper_array[0]));
							// Level 4 is the first level to load real aircraft prefabs, all three
							// from aircraft_array[0].
							this.aircraft_1_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.aircraft_array[0]));
							this.aircraft_2_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.aircraft_array[0]));
							this.aircraft_3_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.aircraft_array[0]));
							// At this level the test is against "AIRCRAFT", not "SNIPER". With
							// tank_template 0, type select 6 sends the slot to the else arm, which
							// shows one aircraft. A sniper clear type from type select 4 or 5 now
							// takes the first arm.
							if (this.tank_template[location_RM] == 0 && this.clear_type_mission[location_RM] != "AIRCRAFT")
							{
								this.vehicle_1_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load("none"));
								this.vehicle_2_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load("none"));
								this.vehicle_3_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load("none"));
								// The first arm shows 4 infantry and 1 sniper but no aircraft,
								// although aircraft prefabs were loaded above.
								this.infantry_onscreen_mission[location_RM] = 4;
								this.sniper_onscreen_mission[location_RM] = 1;
								this.vehicle_onscreen_mission[location_RM] = 0;
								this.aircraft_onscreen_mission[location_RM] = 0;
								this.vehicle_wait_time_mission[location_RM] = 12;
								// The aircraft wait is 30 here, against 25 in the else arm, where
								// an aircraft is actually on screen.
								this.aircraft_wait_time_mission[location_RM] = 30;
								// Mission time rises to 80.
								this.time_mission[location_RM] = 80;
								if (this.type_mission[location_RM] != "WAVE")
								{
									this.total_enemies_mission[location_RM] = 600;
								}
								else
								{
									// A WAVE mission rolls Range(22, 27), which gives 22 to 26
									// enemies.
									this.total_enemies_mission[location_RM] = UnityEngine.Random.Range(22, 27);
								}
								// All three defend slots use the fixed defend_infantry_array[2],
								// with no roll.
								this.defend_enemy_1_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.defend_infantry_array[2]));
								this.defend_enemy_2_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.defend_infantry_array[2]));
								this.defend_enemy_3_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.defend_infantry_array[2]));
								// There are 6 or 7 enemies per wave, at most 4 waves, and 500 win
								// points.
								this.defend_wave_enemy_amount_mission[location_RM] = UnityEngine.Random.Range(6, 8);
								this.defend_max_waves_mission[location_RM] = 4;
								this.enemy_win_points_mission[location_RM] = 500;
								this.time_to_next_wave_mission[location_RM] = 16;
							}
							else
							{
								// The else arm at level 4 still has no tanks. Its difference from
								// the first arm is one aircraft on screen.
								this.vehicle_1_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load("none"));
								this.vehicle_2_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load("none"));
								this.vehicle_3_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load("none"));
								// The layout is 3 infantry, 1 sniper and 1 aircraft. This is the
								// first layout in the method with a non-zero aircraft count.
								this.infantry_onscreen_mission[location_RM] = 3;
								this.sniper_onscreen_mission[location_RM] = 1;
								this.vehicle_onscreen_mission[location_RM] = 0;
								this.aircraft_onscreen_mission[location_RM] = 1;
								this.vehicle_wait_time_mission[location_RM] = 12;
								this.aircraft_wait_time_mission[location_RM] = 25;
								this.time_mission[location_RM] = 80;
								if (this.type_mission[location_RM] != "WAVE")
								{
									this.total_enemies_mission[location_RM] = 600;
								}
								else
								{
									// A WAVE mission rolls Range(15, 21), which gives 15 to 20
									// enemies.
									this.total_enemies_mission[location_RM] = UnityEngine.Random.Range(15, 21);
								}
								// Defend slots again all use defend_infantry_array[2].
								this.defend_enemy_1_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.defend_infantry_array[2]));
								this.defend_enemy_2_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.defend_infantry_array[2]));
								this.defend_enemy_3_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.defend_infantry_array[2]));
								// Defend waves are a fixed 6 enemies, at most 4 waves, and 500 win
								// points.
								this.defend_wave_enemy_amount_mission[location_RM] = 6;
								this.defend_max_waves_mission[location_RM] = 4;
								this.enemy_win_points_mission[location_RM] = 500;
								this.time_to_next_wave_mission[location_RM] = 16;
							}
						}
						else
						{
							// Level 5 pays 1300 cash and no XP.
							if (this.mission_level[location_RM] == 5)
							{
								this.xp_reward_mission[location_RM] = 0;
								this.cash_reward_mission[location_RM] = 1300;
								typeSelect = this.mission_type_select[location_RM];
								// From level 5 on, each type select maps to its own clear target:
								// 4 gives snipers (8 here), 5 gives vehicles (2), and 6 gives
								// aircraft (3). type_mission is no longer forced to "CLEAR", so a
								// WAVE or DEFEND type keeps its own enemy-count and vehicle rules.
								if (typeSelect != 4)
								{
									if (typeSelect != 5)
									{
										if (typeSelect == 6)
										{
											this.clear_type_mission[location_RM] = "AIRCRAFT";
											this.clear_total_mission[location_RM] = 3;
										}
									}
									else
									{
										this.clear_type_mission[location_RM] = "VEHICLE";
										this.clear_total_mission[location_RM] = 2;
									}
								}
								else
								{
									this.clear_type_mission[location_RM] = "SNIPER";
									this.clear_total_mission[location_RM] = 8;
								}
								// The infantry rolls match level 4: slots 1 and 2 get 2 or 3, and
								// slot 3 gets 3 or 4.
								this.infantry_1_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.infantry_array[UnityEngine.Random.Range(2, 4)]));
								this.infantry_2_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.infantry_array[UnityEngine.Random.Range(2, 4)]));
								this.infantry_3_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.infantry_array[UnityEngine.Random.Range(3, 5)]));
								this.sniper_1_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.sniper_array[0]));
								this.sniper_2_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.sniper_array[0]));
								// The third sniper slot moves to sniper_array[1], so that table
								// needs at least two entries from here on.
								this.sniper_3_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.sniper_array[1]));
								// All aircraft slots use aircraft_array[0].
								this.aircraft_1_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.aircraft_array[0]));
								this.aircraft_2_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.aircraft_array[0]));
								this.aircraft_3_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.aircraft_array[0]));
								// From this level onward the test is against "VEHICLE". A vehicle
								// clear target from type select 5 therefore always selects the
								// tank arm. For example, type select 5 with tank_template 0 gives
								// three tank_array[0] prefabs.
								if (this.tank_template[location_RM] == 0 && this.clear_type_mission[location_RM] != "VEHICLE")
								{
									// The first arm keeps vehicles on the "none" path, with 0 on
									// screen.
									this.vehicle_1_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load("none"));
									this.vehicle_2_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load("none"));
									this.vehicle_3_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load("none"));
									// The layout is 3 infantry, 1 sniper and 1 aircraft.
									this.infantry_onscreen_mission[location_RM] = 3;
									this.sniper_onscreen_mission[location_RM] = 1;
									this.vehicle_onscreen_mission[location_RM] = 0;
									this.aircraft_onscreen_mission[location_RM] = 1;
									this.vehicle_wait_time_mission[location_RM] = 12;
									// The aircraft wait drops to 22, and mission time rises to 90.
									this.aircraft_wait_time_mission[location_RM] = 22;
									this.time_mission[location_RM] = 90;
									if (this.type_mission[location_RM] != "WAVE")
									{
										this.total_enemies_mission[location_RM] = 600;
									}
									else
									{
										// A WAVE mission rolls Range(20, 26), which gives 20 to 25
										// enemies.
										this.total_enemies_mission[location_RM] = UnityEngine.Random.Range(20, 26);
									}
									// Slot 1 is fixed at index 3 and slot 2 at index 2. Slot 3
									// rolls Range(2, 4), giving 2 or 3, so defend_infantry_array
									// needs at least four entries.
									this.defend_enemy_1_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.defend_infantry_array[3]));
									this.defend_enemy_2_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.defend_infantry_array[2]));
									this.defend_enemy_3_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.defend_infantry_array[UnityEngine.Random.Range(2, 4)]));
									// Defend waves are a fixed 7 enemies, at most 4 waves, and 700
									// win points.
									this.defend_wave_enemy_amount_mission[location_RM] = 7;
									this.defend_max_waves_mission[location_RM] = 4;
									this.enemy_win_points_mission[location_RM] = 700;
									this.time_to_next_wave_mission[location_RM] = 16;
								}
								else
								{
									// This is the first arm that loads tank prefabs. It sets the
									// infantry, sniper and aircraft counts first, then the
									// vehicles, then a vehicle count that depends on the mission
									// type.
									this.infantry_onscreen_mission[location_RM] = 2;
									// The layout is 2 infantry, 2 snipers and no aircraft, even
									// though aircraft prefabs were loaded above.
									this.sniper_onscreen_mission[location_RM] = 2;
									this.aircraft_onscreen_mission[location_RM] = 0;
									// All three vehicle slots use tank_array[0], which must hold
									// at least one entry.
									this.vehicle_1_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.tank_array[0]));
									this.vehicle_2_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.tank_array[0]));
									this.vehicle_3_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.tank_array[0]));
									// A DEFEND mission shows no vehicles on screen. Every other
									// type shows one. In this arm the defend-enemy slots below are
									// loaded from defend_tank_array instead of the infantry table.
									if (this.type_mission[location_RM] == "DEFEND")
									{
										this.vehicle_onscreen_mission[location_RM] = 0;
									}
									else
									{
										this.vehicle_onscreen_mission[location_RM] = 1;
									}
									// Vehicles wait 20 and aircraft 30, with a mission time of 80,
									// which is shorter than the first arm's 90.
									this.vehicle_wait_time_mission[location_RM] = 20;
									this.aircraft_wait_time_mission[location_RM] = 30;
									this.time_mission[location_RM] = 80;
									if (this.type_mission[location_RM] != "WAVE")
									{
										this.total_enemies_mission[location_RM] = 600;
									}
									else
									{
										// A WAVE mission in the tank arm uses a fixed 16 enemies
										// with no roll.
										this.total_enemies_mission[location_RM] = 16;
									}
									// All defend slots use defend_tank_array[0].
									this.defend_enemy_1_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.defend_tank_array[0]));
									this.defend_enemy_2_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.defend_tank_array[0]));
									this.defend_enemy_3_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.defend_tank_array[0]));
									// Each defend wave has 1 enemy and there are at most 2 waves.
									// The win points jump to 1000 and the next-wave time to 20.
									this.defend_wave_enemy_amount_mission[location_RM] = 1;
									this.defend_max_waves_mission[location_RM] = 2;
									this.enemy_win_points_mission[location_RM] = 1000;
									this.time_to_next_wave_mission[location_RM] = 20;
								}
							}
							else
							{
								// Level 6 pays 1500 cash.
								if (this.mission_level[location_RM] == 6)
								{
									this.xp_reward_mission[location_RM] = 0;
									this.cash_reward_mission[location_RM] = 1500;
									typeSelect = this.mission_type_select[location_RM];
									// The targets are 8 snipers for type select 4, 3 vehicles for
									// 5, and 4 aircraft for 6. Any other value leaves the stored
									// clear type and total unchanged.
									if (typeSelect != 4)
									{
										if (typeSelect != 5)
										{
											if (typeSelect == 6)
											{
												this.clear_type_mission[location_RM] = "AIRCRAFT";
												this.clear_total_mission[location_RM] = 4;
											}
										}
										else
										{
											this.clear_type_mission[location_RM] = "VEHICLE";
											this.clear_total_mission[location_RM] = 3;
										}
									}
									else
									{
										this.clear_type_mission[location_RM] = "SNIPER";
										this.clear_total_mission[location_RM] = 8;
									}
									// Slots 1 and 2 are fixed at infantry_array[3] and [4]. Slot 3
									// rolls 3 or 4.
									this.infantry_1_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.infantry_array[3]));
									this.infantry_2_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.infantry_array[4]));
									this.infantry_3_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.infantry_array[UnityEngine.Random.Range(3, 5)]));
									// Snipers follow level 5: [0], [0], then [1].
									this.sniper_1_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.sniper_array[0]));
									this.sniper_2_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.sniper_array[0]));
									this.sniper_3_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.sniper_array[1]));
									// Aircraft stay on aircraft_array[0] for every slot.
									this.aircraft_1_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.aircraft_array[0]));
									this.aircraft_2_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.aircraft_array[0]));
									this.aircraft_3_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.aircraft_array[0]));
									// A stored or newly set "VEHICLE" clear type, or any non-zero
									// tank_template, sends the slot to the tank arm.
									if (this.tank_template[location_RM] == 0 && this.clear_type_mission[location_RM] != "VEHICLE")
									{
										this.vehicle_1_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load("none"));
										this.vehicle_2_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load("none"));
										this.vehicle_3_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load("none"));
										// The first arm shows 3 infantry, 2 snipers and 1
										// aircraft, with an aircraft wait of 16.
										this.infantry_onscreen_mission[location_RM] = 3;
										this.sniper_onscreen_mission[location_RM] = 2;
										this.vehicle_onscreen_mission[location_RM] = 0;
										this.aircraft_onscreen_mission[location_RM] = 1;
										this.vehicle_wait_time_mission[location_RM] = 12;
										this.aircraft_wait_time_mission[location_RM] = 16;
										this.time_mission[location_RM] = 90;
										if (this.type_mission[location_RM] != "WAVE")
										{
											this.total_enemies_mission[location_RM] = 600;
										}
										else
										{
											// A WAVE mission rolls Range(25, 31), which gives 25
											// to 30 enemies.
											this.total_enemies_mission[location_RM] = UnityEngine.Random.Range(25, 31);
										}
										// All defend slots use defend_infantry_array[3].
										this.defend_enemy_1_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.defend_infantry_array[3]));
										this.defend_enemy_2_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.defend_infantry_array[3]));
										this.defend_enemy_3_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.defend_infantry_array[3]));
										// Defend waves are a fixed 8 enemies, at most 4 waves, 800
										// win points, and a next-wave time of 16.
										this.defend_wave_enemy_amount_mission[location_RM] = 8;
										this.defend_max_waves_mission[location_RM] = 4;
										this.enemy_win_points_mission[location_RM] = 800;
										this.time_to_next_wave_mission[location_RM] = 16;
									}
									else
									{
										// The tank arm shows 3 infantry and 2 snipers. The
										// aircraft count is 0.
										this.infantry_onscreen_mission[location_RM] = 3;
										this.sniper_onscreen_mission[location_RM] = 2;
										this.aircraft_onscreen_mission[location_RM] = 0;
										// The vehicle slots use tank_array[0].
										this.vehicle_1_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.tank_array[0]));
										this.vehicle_2_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.tank_array[0]));
										this.vehicle_3_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.tank_array[0]));
										// As at level 5, DEFEND shows 0 vehicles and any other
										// type shows 1.
										if (this.type_mission[location_RM] == "DEFEND")
										{
											this.vehicle_onscreen_mission[location_RM] = 0;
										}
										else
										{
											this.vehicle_onscreen_mission[location_RM] = 1;
										}
										// The vehicle wait shortens to 16, the aircraft wait is
										// 30, and mission time is 80.
										this.vehicle_wait_time_mission[location_RM] = 16;
										this.aircraft_wait_time_mission[location_RM] = 30;
										this.time_mission[location_RM] = 80;
										if (this.type_mission[location_RM] != "WAVE")
										{
											this.total_enemies_mission[location_RM] = 600;
										}
										else
										{
											// A WAVE mission rolls Range(18, 23), which gives 18
											// to 22 enemies.
											this.total_enemies_mission[location_RM] = UnityEngine.Random.Range(18, 23);
										}
										// Defend slots use defend_tank_array[0].
										this.defend_enemy_1_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.defend_tank_array[0]));
										this.defend_enemy_2_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.defend_tank_array[0]));
										this.defend_enemy_3_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.defend_tank_array[0]));
										// Each wave has 1 enemy, with at most 3 waves, 1500 win
										// points, and a next-wave time of 17.
										this.defend_wave_enemy_amount_mission[location_RM] = 1;
										this.defend_max_waves_mission[location_RM] = 3;
										this.enemy_win_points_mission[location_RM] = 1500;
										this.time_to_next_wave_mission[location_RM] = 17;
									}
								}
								else
								{
									// Level 7 pays 1800 cash.
									if (this.mission_level[location_RM] == 7)
									{
										this.xp_reward_mission[location_RM] = 0;
										this.cash_reward_mission[location_RM] = 1800;
										typeSelect = this.mission_type_select[location_RM];
										// The targets are 10 snipers for type select 4, 4 vehicles
										// for 5, and 4 aircraft for 6.
										if (typeSelect != 4)
										{
											if (typeSelect != 5)
											{
												if (typeSelect == 6)
												{
													this.clear_type_mission[location_RM] = "AIRCRAFT";
													this.clear_total_mission[location_RM] = 4;
												}
											}
											else
											{
												this.clear_type_mission[location_RM] = "VEHICLE";
												this.clear_total_mission[location_RM] = 4;
											}
										}
										else
										{
											this.clear_type_mission[location_RM] = "SNIPER";
											this.clear_total_mission[location_RM] = 10;
										}
										// Slots 1 and 2 are fixed at infantry_array[4]. Slot 3
										// rolls Range(3, 6), giving 3 to 5, so infantry_array
										// needs at least six entries.
										this.infantry_1_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.infantry_array[4]));
										this.infantry_2_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.infantry_array[4]));
										this.infantry_3_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.infantry_array[UnityEngine.Random.Range(3, 6)]));
										// The sniper pattern stays [0], [0], [1].
										this.sniper_1_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.sniper_array[0]));
										this.sniper_2_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.sniper_array[0]));
										this.sniper_3_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.sniper_array[1]));
										// The third aircraft slot moves to aircraft_array[1], so
										// that table needs at least two entries.
										this.aircraft_1_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.aircraft_array[0]));
										this.aircraft_2_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.aircraft_array[0]));
										this.aircraft_3_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.aircraft_array[1]));
										if (this.tank_template[location_RM] == 0 && this.clear_type_mission[location_RM] != "VEHICLE")
										{
											this.vehicle_1_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load("none"));
											this.vehicle_2_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load("none"));
											this.vehicle_3_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load("none"));
											// This is the first level whose on-screen counts are
											// rolled. Infantry gets Range(3, 5), giving 3 or 4,
											// and snipers get Range(2, 4), giving 2 or 3.
											this.infantry_onscreen_mission[location_RM] = UnityEngine.Random.Range(3, 5);
											this.sniper_onscreen_mission[location_RM] = UnityEngine.Random.Range(2, 4);
											this.vehicle_onscreen_mission[location_RM] = 0;
											// One aircraft is shown, with an aircraft wait of 16
											// and a mission time of 90.
											this.aircraft_onscreen_mission[location_RM] = 1;
											this.vehicle_wait_time_mission[location_RM] = 12;
											this.aircraft_wait_time_mission[location_RM] = 16;
											this.time_mission[location_RM] = 90;
											if (this.type_mission[location_RM] != "WAVE")
											{
												this.total_enemies_mission[location_RM] = 600;
											}
											else
											{
												// A WAVE mission rolls Range(30, 36), which gives 30
												// to 35 enemies.
												this.total_enemies_mission[location_RM] = UnityEngine.Random.Range(30, 36);
											}
											// Slot 1 rolls Range(3, 5), giving 3 or 4. Slots 2 and
											// 3 are fixed at indices 4 and 3, so
											// defend_infantry_array needs at least five entries.
											this.defend_enemy_1_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.defend_infantry_array[UnityEngine.Random.Range(3, 5)]));
											this.defend_enemy_2_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.defend_infantry_array[4]));
											this.defend_enemy_3_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.defend_infantry_array[3]));
											// There are 7 or 8 enemies per wave, at most 4 waves,
											// 1000 win points, and a next-wave time of 15.
											this.defend_wave_enemy_amount_mission[location_RM] = UnityEngine.Random.Range(7, 9);
											this.defend_max_waves_mission[location_RM] = 4;
											this.enemy_win_points_mission[location_RM] = 1000;
											this.time_to_next_wave_mission[location_RM] = 15;
										}
										else
										{
											// The tank arm shows 2 infantry, 3 snipers and 1
											// aircraft. This is the first tank-arm layout with a
											// non-zero aircraft count.
											this.infantry_onscreen_mission[location_RM] = 2;
											this.sniper_onscreen_mission[location_RM] = 3;
											this.aircraft_onscreen_mission[location_RM] = 1;
											// All vehicle slots still use tank_array[0].
											this.vehicle_1_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.tank_array[0]));
											this.vehicle_2_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.tank_array[0]));
											this.vehicle_3_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.tank_array[0]));
											// DEFEND shows 0 vehicles, and any other type shows 1.
											if (this.type_mission[location_RM] == "DEFEND")
											{
												this.vehicle_onscreen_mission[location_RM] = 0;
											}
											else
											{
												this.vehicle_onscreen_mission[location_RM] = 1;
											}
											// The vehicle wait is 15, the aircraft wait 23, and
											// mission time 90.
											this.vehicle_wait_time_mission[location_RM] = 15;
											this.aircraft_wait_time_mission[location_RM] = 23;
											this.time_mission[location_RM] = 90;
											if (this.type_mission[location_RM] != "WAVE")
											{
												this.total_enemies_mission[location_RM] = 600;
											}
											else
											{
												// A WAVE mission rolls Range(20, 26), which gives 20
												// to 25 enemies.
												this.total_enemies_mission[location_RM] = UnityEngine.Random.Range(20, 26);
											}
											// Defend slots use defend_tank_array[0].
											this.defend_enemy_1_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.defend_tank_array[0]));
											this.defend_enemy_2_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.defend_tank_array[0]));
											this.defend_enemy_3_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.defend_tank_array[0]));
											// Each wave has 1 enemy, with at most 4 waves, 2000
											// win points, and a next-wave time of 15.
											this.defend_wave_enemy_amount_mission[location_RM] = 1;
											this.defend_max_waves_mission[location_RM] = 4;
											this.enemy_win_points_mission[location_RM] = 2000;
											this.time_to_next_wave_mission[location_RM] = 15;
										}
									}
									else
									{
										// Level 8 pays 2000 cash.
										if (this.mission_level[location_RM] == 8)
										{
											this.xp_reward_mission[location_RM] = 0;
											this.cash_reward_mission[location_RM] = 2000;
											typeSelect = this.mission_type_select[location_RM];
											// The targets are 10 snipers for type select 4, 5
											// vehicles for 5, and 5 aircraft for 6.
											if (typeSelect != 4)
											{
												if (typeSelect != 5)
												{
													if (typeSelect == 6)
													{
														this.clear_type_mission[location_RM] = "AIRCRAFT";
														this.clear_total_mission[location_RM] = 5;
													}
												}
												else
												{
													this.clear_type_mission[location_RM] = "VEHICLE";
													this.clear_total_mission[location_RM] = 5;
												}
											}
											else
											{
												this.clear_type_mission[location_RM] = "SNIPER";
												this.clear_total_mission[location_RM] = 10;
											}
											// The infantry slots are [4] and [5], and slot 3 rolls
											// Range(4, 6), giving 4 or 5.
											this.infantry_1_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.infantry_array[4]));
											this.infantry_2_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.infantry_array[5]));
											this.infantry_3_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.infantry_array[UnityEngine.Random.Range(4, 6)]));
											// Snipers keep the [0], [0], [1] pattern.
											this.sniper_1_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.sniper_array[0]));
											this.sniper_2_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.sniper_array[0]));
											this.sniper_3_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.sniper_array[1]));
											// All three aircraft slots use aircraft_array[1].
											this.aircraft_1_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.aircraft_array[1]));
											this.aircraft_2_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.aircraft_array[1]));
											this.aircraft_3_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.aircraft_array[1]));
											if (this.tank_template[location_RM] == 0 && this.clear_type_mission[location_RM] != "VEHICLE")
											{
												this.vehicle_1_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load("none"));
												this.vehicle_2_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load("none"));
												this.vehicle_3_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load("none"));
												// Infantry on screen rolls 3 or 4, and the sniper
												// count is a fixed 2.
												this.infantry_onscreen_mission[location_RM] = UnityEngine.Random.Range(3, 5);
												this.sniper_onscreen_mission[location_RM] = 2;
												this.vehicle_onscreen_mission[location_RM] = 0;
												// One aircraft is shown, with a wait of 16 and a
												// mission time of 90.
												this.aircraft_onscreen_mission[location_RM] = 1;
												this.vehicle_wait_time_mission[location_RM] = 12;
												this.aircraft_wait_time_mission[location_RM] = 16;
												this.time_mission[location_RM] = 90;
												if (this.type_mission[location_RM] != "WAVE")
												{
													this.total_enemies_mission[location_RM] = 600;
												}
												else
												{
													// A WAVE mission rolls Range(30, 36), which gives 30
													// to 35 enemies.
													this.total_enemies_mission[location_RM] = UnityEngine.Random.Range(30, 36);
												}
												// All defend slots use defend_infantry_array[4].
												this.defend_enemy_1_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.defend_infantry_array[4]));
												this.defend_enemy_2_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.defend_infantry_array[4]));
												this.defend_enemy_3_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.defend_infantry_array[4]));
												// Range(8, 10) gives 8 or 9 enemies per wave, with
												// at most 4 waves and 1500 win points.
												this.defend_wave_enemy_amount_mission[location_RM] = UnityEngine.Random.Range(8, 10);
												this.defend_max_waves_mission[location_RM] = 4;
												this.enemy_win_points_mission[location_RM] = 1500;
												this.time_to_next_wave_mission[location_RM] = 15;
											}
											else
											{
												// The tank arm shows 3 infantry, 2 snipers and 1
												// aircraft.
												this.infantry_onscreen_mission[location_RM] = 3;
												this.sniper_onscreen_mission[location_RM] = 2;
												this.aircraft_onscreen_mission[location_RM] = 1;
												// Vehicle slots 1 and 2 use tank_array[0] and slot 3
												// uses tank_array[1], so that table needs at least
												// two entries.
												this.vehicle_1_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.tank_array[0]));
												this.vehicle_2_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.tank_array[0]));
												this.vehicle_3_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.tank_array[1]));
												// DEFEND shows 0 vehicles, and any other type shows
												// 1.
												if (this.type_mission[location_RM] == "DEFEND")
												{
													this.vehicle_onscreen_mission[location_RM] = 0;
												}
												else
												{
													this.vehicle_onscreen_mission[location_RM] = 1;
												}
												// The vehicle wait is 14, the aircraft wait 22, and
												// mission time 90.
												this.vehicle_wait_time_mission[location_RM] = 14;
												this.aircraft_wait_time_mission[location_RM] = 22;
												this.time_mission[location_RM] = 90;
												if (this.type_mission[location_RM] != "WAVE")
												{
													this.total_enemies_mission[location_RM] = 600;
												}
												else
												{
													// A WAVE mission rolls Range(20, 26), which gives 20
													// to 25 enemies.
													this.total_enemies_mission[location_RM] = UnityEngine.Random.Range(20, 26);
												}
												// Defend slots use defend_tank_array[0].
												this.defend_enemy_1_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.defend_tank_array[0]));
												this.defend_enemy_2_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.defend_tank_array[0]));
												this.defend_enemy_3_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.defend_tank_array[0]));
												// Each wave has 1 enemy, with at most 4 waves, 2000
												// win points, and a next-wave time of 15.
												this.defend_wave_enemy_amount_mission[location_RM] = 1;
												this.defend_max_waves_mission[location_RM] = 4;
												this.enemy_win_points_mission[location_RM] = 2000;
												this.time_to_next_wave_mission[location_RM] = 15;
											}
										}
										else
										{
											// Level 9 pays 2250 cash.
											if (this.mission_level[location_RM] == 9)
											{
												this.xp_reward_mission[location_RM] = 0;
												this.cash_reward_mission[location_RM] = 2250;
												typeSelect = this.mission_type_select[location_RM];
												// The targets are 10 snipers for type select 4, 6
												// vehicles for 5, and 6 aircraft for 6.
												if (typeSelect != 4)
												{
													if (typeSelect != 5)
													{
														if (typeSelect == 6)
														{
															this.clear_type_mission[location_RM] = "AIRCRAFT";
															this.clear_total_mission[location_RM] = 6;
														}
													}
													else
													{
														this.clear_type_mission[location_RM] = "VEHICLE";
														this.clear_total_mission[location_RM] = 6;
													}
												}
												else
												{
													this.clear_type_mission[location_RM] = "SNIPER";
													this.clear_total_mission[location_RM] = 10;
												}
												// From this level on there are no infantry rolls:
												// the slots use infantry_array[4], [5] and [6], so
												// the table needs at least seven entries.
												this.infantry_1_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.infantry_array[4]));
												this.infantry_2_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.infantry_array[5]));
												this.infantry_3_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.infantry_array[6]));
												// The snipers become [0], [1], [1].
												this.sniper_1_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.sniper_array[0]));
												this.sniper_2_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.sniper_array[1]));
												this.sniper_3_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.sniper_array[1]));
												// All aircraft slots use aircraft_array[1].
												this.aircraft_1_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.aircraft_array[1]));
												this.aircraft_2_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.aircraft_array[1]));
												this.aircraft_3_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.aircraft_array[1]));
												if (this.tank_template[location_RM] == 0 && this.clear_type_mission[location_RM] != "VEHICLE")
												{
													this.vehicle_1_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load("none"));
													this.vehicle_2_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load("none"));
													this.vehicle_3_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load("none"));
													// The first arm shows 3 infantry, 2 snipers and 2
													// aircraft, the first layout with two aircraft on
													// screen.
													this.infantry_onscreen_mission[location_RM] = 3;
													this.sniper_onscreen_mission[location_RM] = 2;
													this.vehicle_onscreen_mission[location_RM] = 0;
													this.aircraft_onscreen_mission[location_RM] = 2;
													this.vehicle_wait_time_mission[location_RM] = 12;
													this.aircraft_wait_time_mission[location_RM] = 16;
													// Mission time is 100 in this arm, against 90 in the
													// tank arm below.
													this.time_mission[location_RM] = 100;
													if (this.type_mission[location_RM] != "WAVE")
													{
														this.total_enemies_mission[location_RM] = 600;
													}
													else
													{
														// A WAVE mission uses a fixed 30 enemies, with no
														// roll.
														this.total_enemies_mission[location_RM] = 30;
													}
													// The defend slots are [4], [4] and [5], so
													// defend_infantry_array needs at least six entries.
													this.defend_enemy_1_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.defend_infantry_array[4]));
													this.defend_enemy_2_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.defend_infantry_array[4]));
													this.defend_enemy_3_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.defend_infantry_array[5]));
													// There are 8 or 9 enemies per wave, at most 4
													// waves, 1800 win points, and a next-wave time of
													// 15.
													this.defend_wave_enemy_amount_mission[location_RM] = UnityEngine.Random.Range(8, 10);
													this.defend_max_waves_mission[location_RM] = 4;
													this.enemy_win_points_mission[location_RM] = 1800;
													this.time_to_next_wave_mission[location_RM] = 15;
												}
												else
												{
													// The tank arm shows 3 infantry, 2 snipers and 1
													// aircraft.
													this.infantry_onscreen_mission[location_RM] = 3;
													this.sniper_onscreen_mission[location_RM] = 2;
													this.aircraft_onscreen_mission[location_RM] = 1;
													// The vehicle slots are tank_array[0], [1] and [1].
													this.vehicle_1_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.tank_array[0]));
													this.vehicle_2_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.tank_array[1]));
													this.vehicle_3_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.tank_array[1]));
													// DEFEND shows 0 vehicles, and any other type shows
													// 1.
													if (this.type_mission[location_RM] == "DEFEND")
													{
														this.vehicle_onscreen_mission[location_RM] = 0;
													}
													else
													{
														this.vehicle_onscreen_mission[location_RM] = 1;
													}
													// The vehicle wait is 12, the aircraft wait 18, and
													// mission time 90.
													this.vehicle_wait_time_mission[location_RM] = 12;
													this.aircraft_wait_time_mission[location_RM] = 18;
													this.time_mission[location_RM] = 90;
													if (this.type_mission[location_RM] != "WAVE")
													{
														this.total_enemies_mission[location_RM] = 600;
													}
													else
													{
														// A WAVE mission rolls Range(20, 26), which gives 20
														// to 25 enemies.
														this.total_enemies_mission[location_RM] = UnityEngine.Random.Range(20, 26);
													}
													// Defend slots 1 and 2 use defend_tank_array[0] and
													// slot 3 uses [1], so that table needs at least two
													// entries.
													this.defend_enemy_1_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.defend_tank_array[0]));
													this.defend_enemy_2_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.defend_tank_array[0]));
													this.defend_enemy_3_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.defend_tank_array[1]));
													// Each wave has 1 enemy, with at most 4 waves, 3000
													// win points, and a next-wave time of 15.
													this.defend_wave_enemy_amount_mission[location_RM] = 1;
													this.defend_max_waves_mission[location_RM] = 4;
													this.enemy_win_points_mission[location_RM] = 3000;
													this.time_to_next_wave_mission[location_RM] = 15;
												}
											}
											else
											{
												// Level 10 pays 2500 cash.
												if (this.mission_level[location_RM] == 10)
												{
													this.xp_reward_mission[location_RM] = 0;
													this.cash_reward_mission[location_RM] = 2500;
													typeSelect = this.mission_type_select[location_RM];
													// The targets are 10 snipers for type select 4, 6
													// vehicles for 5, and 6 aircraft for 6, the same as
													// level 9.
													if (typeSelect != 4)
													{
														if (typeSelect != 5)
														{
															if (typeSelect == 6)
															{
																this.clear_type_mission[location_RM] = "AIRCRAFT";
																this.clear_total_mission[location_RM] = 6;
															}
														}
														else
														{
															this.clear_type_mission[location_RM] = "VEHICLE";
															this.clear_total_mission[location_RM] = 6;
														}
													}
													else
													{
														this.clear_type_mission[location_RM] = "SNIPER";
														this.clear_total_mission[location_RM] = 10;
													}
													// Slots 1 and 3 are fixed at infantry_array[5] and
													// [6]. Slot 2 rolls Range(4, 6), giving 4 or 5.
													this.infantry_1_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.infantry_array[5]));
													this.infantry_2_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.infantry_array[UnityEngine.Random.Range(4, 6)]));
													this.infantry_3_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.infantry_array[6]));
													// Snipers stay at [0], [1], [1].
													this.sniper_1_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.sniper_array[0]));
													this.sniper_2_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.sniper_array[1]));
													this.sniper_3_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.sniper_array[1]));
													// The aircraft slots are [1], [1] and [2], so
													// aircraft_array needs at least three entries.
													this.aircraft_1_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.aircraft_array[1]));
													this.aircraft_2_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.aircraft_array[1]));
													this.aircraft_3_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.aircraft_array[2]));
													if (this.tank_template[location_RM] == 0 && this.clear_type_mission[location_RM] != "VEHICLE")
													{
														this.vehicle_1_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load("none"));
														this.vehicle_2_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load("none"));
														this.vehicle_3_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load("none"));
														// The first arm shows 3 infantry, 3 snipers and 2
														// aircraft.
														this.infantry_onscreen_mission[location_RM] = 3;
														this.sniper_onscreen_mission[location_RM] = 3;
														this.vehicle_onscreen_mission[location_RM] = 0;
														this.aircraft_onscreen_mission[location_RM] = 2;
														this.vehicle_wait_time_mission[location_RM] = 12;
														// The aircraft wait is 18, and mission time rises to
														// 110.
														this.aircraft_wait_time_mission[location_RM] = 18;
														this.time_mission[location_RM] = 110;
														if (this.type_mission[location_RM] != "WAVE")
														{
															this.total_enemies_mission[location_RM] = 600;
														}
														else
														{
															// A WAVE mission rolls Range(32, 36), which gives 32
															// to 35 enemies.
															this.total_enemies_mission[location_RM] = UnityEngine.Random.Range(32, 36);
														}
														// All defend slots use defend_infantry_array[5].
														this.defend_enemy_1_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.defend_infantry_array[5]));
														this.defend_enemy_2_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.defend_infantry_array[5]));
														this.defend_enemy_3_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.defend_infantry_array[5]));
														// There are 8 or 9 enemies per wave, at most 4
														// waves, 2000 win points, and a next-wave time of
														// 15.
														this.defend_wave_enemy_amount_mission[location_RM] = UnityEngine.Random.Range(8, 10);
														this.defend_max_waves_mission[location_RM] = 4;
														this.enemy_win_points_mission[location_RM] = 2000;
														this.time_to_next_wave_mission[location_RM] = 15;
													}
													else
													{
														// The tank arm shows 3 infantry, 2 snipers and 1
														// aircraft.
														this.infantry_onscreen_mission[location_RM] = 3;
														this.sniper_onscreen_mission[location_RM] = 2;
														this.aircraft_onscreen_mission[location_RM] = 1;
														// The vehicle slots are tank_array[0], [0] and [1].
														this.vehicle_1_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.tank_array[0]));
														this.vehicle_2_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.tank_array[0]));
														this.vehicle_3_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.tank_array[1]));
														// A non-DEFEND mission now shows 2 vehicles, the
														// first level where the tank arm uses more than one.
														// DEFEND still shows 0.
														if (this.type_mission[location_RM] == "DEFEND")
														{
															this.vehicle_onscreen_mission[location_RM] = 0;
														}
														else
														{
															this.vehicle_onscreen_mission[location_RM] = 2;
														}
														// The vehicle wait is 14, the aircraft wait 22, and
														// mission time 100.
														this.vehicle_wait_time_mission[location_RM] = 14;
														this.aircraft_wait_time_mission[location_RM] = 22;
														this.time_mission[location_RM] = 100;
														if (this.type_mission[location_RM] != "WAVE")
														{
															this.total_enemies_mission[location_RM] = 600;
														}
														else
														{
															// A WAVE mission rolls Range(25, 31), which gives 25
															// to 30 enemies.
															this.total_enemies_mission[location_RM] = UnityEngine.Random.Range(25, 31);
														}
														// The defend tank slots are [0], [0] and [1].
														this.defend_enemy_1_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.defend_tank_array[0]));
														this.defend_enemy_2_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.defend_tank_array[0]));
														this.defend_enemy_3_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.defend_tank_array[1]));
														// Each wave has 1 enemy, and the wave cap rises to
														// 5, with 4000 win points and a next-wave time of
														// 14.
														this.defend_wave_enemy_amount_mission[location_RM] = 1;
														this.defend_max_waves_mission[location_RM] = 5;
														this.enemy_win_points_mission[location_RM] = 4000;
														this.time_to_next_wave_mission[location_RM] = 14;
													}
												}
												else
												{
													if (this.mission_level[location_RM] == 11)
													{
														// Level 11 pays 2800 cash.
														this.xp_reward_mission[location_RM] = 0;
														this.cash_reward_mission[location_RM] = 2800;
														typeSelect = this.mission_type_select[location_RM];
														// The targets are 10 snipers for type select 4, 7
														// vehicles for 5, and 6 aircraft for 6.
														if (typeSelect != 4)
														{
															if (typeSelect != 5)
															{
																if (typeSelect == 6)
																{
																	this.clear_type_mission[location_RM] = "AIRCRAFT";
																	this.clear_total_mission[location_RM] = 6;
																}
															}
															else
															{
																this.clear_type_mission[location_RM] = "VEHICLE";
																this.clear_total_mission[location_RM] = 7;
															}
														}
														else
														{
															this.clear_type_mission[location_RM] = "SNIPER";
															this.clear_total_mission[location_RM] = 10;
														}
														// The infantry slots are fixed at [5], [6] and [6].
														this.infantry_1_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.infantry_array[5]));
														this.infantry_2_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.infantry_array[6]));
														this.infantry_3_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.infantry_array[6]));
														// All sniper slots move to sniper_array[1].
														this.sniper_1_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.sniper_array[1]));
														this.sniper_2_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.sniper_array[1]));
														this.sniper_3_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.sniper_array[1]));
														// All aircraft slots use aircraft_array[2].
														this.aircraft_1_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.aircraft_array[2]));
														this.aircraft_2_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.aircraft_array[2]));
														this.aircraft_3_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.aircraft_array[2]));
														if (this.tank_template[location_RM] == 0 && this.clear_type_mission[location_RM] != "VEHICLE")
														{
															this.vehicle_1_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load("none"));
															this.vehicle_2_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load("none"));
															this.vehicle_3_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load("none"));
															// Infantry on screen rolls Range(4, 6), giving 4 or
															// 5, with 2 snipers.
															this.infantry_onscreen_mission[location_RM] = UnityEngine.Random.Range(4, 6);
															this.sniper_onscreen_mission[location_RM] = 2;
															this.vehicle_onscreen_mission[location_RM] = 0;
															// One aircraft is shown, with a wait of 15 and a
															// mission time of 110.
															this.aircraft_onscreen_mission[location_RM] = 1;
															this.vehicle_wait_time_mission[location_RM] = 12;
															this.aircraft_wait_time_mission[location_RM] = 15;
															this.time_mission[location_RM] = 110;
															if (this.type_mission[location_RM] != "WAVE")
															{
																this.total_enemies_mission[location_RM] = 600;
															}
															else
															{
																// A WAVE mission rolls Range(32, 36), which gives 32
																// to 35 enemies.
																this.total_enemies_mission[location_RM] = UnityEngine.Random.Range(32, 36);
															}
															// The defend slots are [5], [5] and [6], so
															// defend_infantry_array needs at least seven
															// entries.
															this.defend_enemy_1_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.defend_infantry_array[5]));
															this.defend_enemy_2_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.defend_infantry_array[5]));
															this.defend_enemy_3_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.defend_infantry_array[6]));
															// Defend waves are a fixed 8 enemies, at most 4
															// waves, 2000 win points, and a next-wave time of
															// 15.
															this.defend_wave_enemy_amount_mission[location_RM] = 8;
															this.defend_max_waves_mission[location_RM] = 4;
															this.enemy_win_points_mission[location_RM] = 2000;
															this.time_to_next_wave_mission[location_RM] = 15;
														}
														else
														{
															// The tank arm shows 2 infantry, 2 snipers and 2
															// aircraft.
															this.infantry_onscreen_mission[location_RM] = 2;
															this.sniper_onscreen_mission[location_RM] = 2;
															this.aircraft_onscreen_mission[location_RM] = 2;
															// All vehicle slots use tank_array[1].
															this.vehicle_1_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.tank_array[1]));
															this.vehicle_2_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.tank_array[1]));
															this.vehicle_3_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.tank_array[1]));
															// DEFEND shows 0 vehicles, and any other type shows
															// 2.
															if (this.type_mission[location_RM] == "DEFEND")
															{
																this.vehicle_onscreen_mission[location_RM] = 0;
															}
															else
															{
																this.vehicle_onscreen_mission[location_RM] = 2;
															}
															// The vehicle wait is 15, the aircraft wait 20, and
															// mission time 100.
															this.vehicle_wait_time_mission[location_RM] = 15;
															this.aircraft_wait_time_mission[location_RM] = 20;
															this.time_mission[location_RM] = 100;
															if (this.type_mission[location_RM] != "WAVE")
															{
																this.total_enemies_mission[location_RM] = 600;
															}
															else
															{
																// A WAVE mission rolls Range(20, 26), which gives 20
																// to 25 enemies.
																this.total_enemies_mission[location_RM] = UnityEngine.Random.Range(20, 26);
															}
															// All defend slots use defend_tank_array[1].
															this.defend_enemy_1_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.defend_tank_array[1]));
															this.defend_enemy_2_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.defend_tank_array[1]));
															this.defend_enemy_3_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.defend_tank_array[1]));
															// Each wave has 1 enemy, with at most 5 waves, 5000
															// win points, and a next-wave time of 14.
															this.defend_wave_enemy_amount_mission[location_RM] = 1;
															this.defend_max_waves_mission[location_RM] = 5;
															this.enemy_win_points_mission[location_RM] = 5000;
															this.time_to_next_wave_mission[location_RM] = 14;
														}
													}
													else
													{
														if (this.mission_level[location_RM] == 12)
														{
															// Level 12 pays 3000 cash.
															this.xp_reward_mission[location_RM] = 0;
															this.cash_reward_mission[location_RM] = 3000;
															typeSelect = this.mission_type_select[location_RM];
															// The targets are 8 snipers for type select 4, 7
															// vehicles for 5, and 7 aircraft for 6.
															if (typeSelect != 4)
															{
																if (typeSelect != 5)
																{
																	if (typeSelect == 6)
																	{
																		this.clear_type_mission[location_RM] = "AIRCRAFT";
																		this.clear_total_mission[location_RM] = 7;
																	}
																}
																else
																{
																	this.clear_type_mission[location_RM] = "VEHICLE";
																	this.clear_total_mission[location_RM] = 7;
																}
															}
															else
															{
																this.clear_type_mission[location_RM] = "SNIPER";
																this.clear_total_mission[location_RM] = 8;
															}
															// The infantry slots match level 11: [5], [6], [6].
															this.infantry_1_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.infantry_array[5]));
															this.infantry_2_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.infantry_array[6]));
															this.infantry_3_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.infantry_array[6]));
															// All snipers use sniper_array[1].
															this.sniper_1_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.sniper_array[1]));
															this.sniper_2_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.sniper_array[1]));
															this.sniper_3_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.sniper_array[1]));
															// All aircraft use aircraft_array[2].
															this.aircraft_1_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.aircraft_array[2]));
															this.aircraft_2_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.aircraft_array[2]));
															this.aircraft_3_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.aircraft_array[2]));
															if (this.tank_template[location_RM] == 0 && this.clear_type_mission[location_RM] != "VEHICLE")
															{
																this.vehicle_1_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load("none"));
																this.vehicle_2_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load("none"));
																this.vehicle_3_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load("none"));
																// The first arm shows 3 infantry, 2 snipers and 2
																// aircraft.
																this.infantry_onscreen_mission[location_RM] = 3;
																this.sniper_onscreen_mission[location_RM] = 2;
																this.vehicle_onscreen_mission[location_RM] = 0;
																this.aircraft_onscreen_mission[location_RM] = 2;
																this.vehicle_wait_time_mission[location_RM] = 12;
																// The aircraft wait is 20, and mission time rises to
																// 120.
																this.aircraft_wait_time_mission[location_RM] = 20;
																this.time_mission[location_RM] = 120;
																if (this.type_mission[location_RM] != "WAVE")
																{
																	this.total_enemies_mission[location_RM] = 600;
																}
																else
																{
																	// A WAVE mission rolls Range(32, 36), which gives 32
																	// to 35 enemies.
																	this.total_enemies_mission[location_RM] = UnityEngine.Random.Range(32, 36);
																}
																// The defend slots are [5], [6] and [6]. These casts
																// lack the outer parentheses used elsewhere, but the
																// expression is the same.
																this.defend_enemy_1_mission[location_RM] = (UnityEngine.GameObject)UnityEngine.Resources.Load(this.defend_infantry_array[5]);
																this.defend_enemy_2_mission[location_RM] = (UnityEngine.GameObject)UnityEngine.Resources.Load(this.defend_infantry_array[6]);
																this.defend_enemy_3_mission[location_RM] = (UnityEngine.GameObject)UnityEngine.Resources.Load(this.defend_infantry_array[6]);
																// Defend waves are a fixed 8 enemies, at most 4
																// waves, 3000 win points, and a next-wave time of
																// 15.
																this.defend_wave_enemy_amount_mission[location_RM] = 8;
																this.defend_max_waves_mission[location_RM] = 4;
																this.enemy_win_points_mission[location_RM] = 3000;
																this.time_to_next_wave_mission[location_RM] = 15;
															}
															else
															{
																// The tank arm shows 2 infantry, 3 snipers and 2
																// aircraft.
																this.infantry_onscreen_mission[location_RM] = 2;
																this.sniper_onscreen_mission[location_RM] = 3;
																this.aircraft_onscreen_mission[location_RM] = 2;
																// All vehicle slots use tank_array[1].
																this.vehicle_1_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.tank_array[1]));
																this.vehicle_2_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.tank_array[1]));
																this.vehicle_3_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.tank_array[1]));
																// DEFEND shows 0 vehicles, and any other type shows
																// 2.
																if (this.type_mission[location_RM] == "DEFEND")
																{
																	this.vehicle_onscreen_mission[location_RM] = 0;
																}
																else
																{
																	this.vehicle_onscreen_mission[location_RM] = 2;
																}
																// The vehicle wait is 15, the aircraft wait 20, and
																// mission time 100.
																this.vehicle_wait_time_mission[location_RM] = 15;
																this.aircraft_wait_time_mission[location_RM] = 20;
																this.time_mission[location_RM] = 100;
																if (this.type_mission[location_RM] != "WAVE")
																{
																	this.total_enemies_mission[location_RM] = 600;
																}
																else
																{
																	// A WAVE mission rolls Range(20, 26), which gives 20
																	// to 25 enemies.
																	this.total_enemies_mission[location_RM] = UnityEngine.Random.Range(20, 26);
																}
																// All defend slots use defend_tank_array[1].
																this.defend_enemy_1_mission[location_RM] = (UnityEngine.GameObject)UnityEngine.Resources.Load(this.defend_tank_array[1]);
																this.defend_enemy_2_mission[location_RM] = (UnityEngine.GameObject)UnityEngine.Resources.Load(this.defend_tank_array[1]);
																this.defend_enemy_3_mission[location_RM] = (UnityEngine.GameObject)UnityEngine.Resources.Load(this.defend_tank_array[1]);
																// Each wave has 1 enemy, with the cap now 6 waves,
																// 6000 win points, and a next-wave time of 12.
																this.defend_wave_enemy_amount_mission[location_RM] = 1;
																this.defend_max_waves_mission[location_RM] = 6;
																this.enemy_win_points_mission[location_RM] = 6000;
																this.time_to_next_wave_mission[location_RM] = 12;
															}
														}
														else
														{
															if (this.mission_level[location_RM] == 13)
															{
																// Level 13 pays 3300 cash.
																this.xp_reward_mission[location_RM] = 0;
																this.cash_reward_mission[location_RM] = 3300;
																typeSelect = this.mission_type_select[location_RM];
																// The targets are 8 snipers for type select 4, 6
																// vehicles for 5, and 7 aircraft for 6.
																if (typeSelect != 4)
																{
																	if (typeSelect != 5)
																	{
																		if (typeSelect == 6)
																		{
																			this.clear_type_mission[location_RM] = "AIRCRAFT";
																			this.clear_total_mission[location_RM] = 7;
																		}
																	}
																	else
																	{
																		this.clear_type_mission[location_RM] = "VEHICLE";
																		this.clear_total_mission[location_RM] = 6;
																	}
																}
																else
																{
																	this.clear_type_mission[location_RM] = "SNIPER";
																	this.clear_total_mission[location_RM] = 8;
																}
																// All infantry slots use infantry_array[6].
																this.infantry_1_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.infantry_array[6]));
																this.infantry_2_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.infantry_array[6]));
																this.infantry_3_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.infantry_array[6]));
																// All snipers use sniper_array[1].
																this.sniper_1_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.sniper_array[1]));
																this.sniper_2_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.sniper_array[1]));
																this.sniper_3_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.sniper_array[1]));
																// The aircraft slots are [2], [2] and [3], so
																// aircraft_array needs at least four entries.
																this.aircraft_1_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.aircraft_array[2]));
																this.aircraft_2_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.aircraft_array[2]));
																this.aircraft_3_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.aircraft_array[3]));
																if (this.tank_template[location_RM] == 0 && this.clear_type_mission[location_RM] != "VEHICLE")
																{
																	this.vehicle_1_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load("none"));
																	this.vehicle_2_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load("none"));
																	this.vehicle_3_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load("none"));
																	// The first arm shows 3 infantry, 3 snipers and 1
																	// aircraft.
																	this.infantry_onscreen_mission[location_RM] = 3;
																	this.sniper_onscreen_mission[location_RM] = 3;
																	this.vehicle_onscreen_mission[location_RM] = 0;
																	this.aircraft_onscreen_mission[location_RM] = 1;
																	this.vehicle_wait_time_mission[location_RM] = 12;
																	// The aircraft wait is 14, and mission time 120.
																	this.aircraft_wait_time_mission[location_RM] = 14;
																	this.time_mission[location_RM] = 120;
																	if (this.type_mission[location_RM] != "WAVE")
																	{
																		this.total_enemies_mission[location_RM] = 600;
																	}
																	else
																	{
																		// A WAVE mission rolls Range(30, 36), which gives 30
																		// to 35 enemies.
																		this.total_enemies_mission[location_RM] = UnityEngine.Random.Range(30, 36);
																	}
																	// The defend slots are [5], [6], [6].
																	this.defend_enemy_1_mission[location_RM] = (UnityEngine.GameObject)UnityEngine.Resources.Load(this.defend_infantry_array[5]);
																	this.defend_enemy_2_mission[location_RM] = (UnityEngine.GameObject)UnityEngine.Resources.Load(this.defend_infantry_array[6]);
																	this.defend_enemy_3_mission[location_RM] = (UnityEngine.GameObject)UnityEngine.Resources.Load(this.defend_infantry_array[6]);
																	// Defend waves are a fixed 8 enemies, at most 5
																	// waves, 4000 win points, and a next-wave time of
																	// 10.
																	this.defend_wave_enemy_amount_mission[location_RM] = 8;
																	this.defend_max_waves_mission[location_RM] = 5;
																	this.enemy_win_points_mission[location_RM] = 4000;
																	this.time_to_next_wave_mission[location_RM] = 10;
																}
																else
																{
																	// The tank arm shows 2 infantry and rolls Range(2,
																	// 4) snipers, giving 2 or 3, with 1 aircraft.
																	this.infantry_onscreen_mission[location_RM] = 2;
																	this.sniper_onscreen_mission[location_RM] = UnityEngine.Random.Range(2, 4);
																	this.aircraft_onscreen_mission[location_RM] = 1;
																	// All vehicle slots use tank_array[2], which needs
																	// at least three entries.
																	this.vehicle_1_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.tank_array[2]));
																	this.vehicle_2_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.tank_array[2]));
																	this.vehicle_3_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.tank_array[2]));
																	// A non-DEFEND mission shows 1 vehicle here, down
																	// from 2 at levels 10 to 12. DEFEND still shows 0.
																	if (this.type_mission[location_RM] == "DEFEND")
																	{
																		this.vehicle_onscreen_mission[location_RM] = 0;
																	}
																	else
																	{
																		this.vehicle_onscreen_mission[location_RM] = 1;
																	}
																	// The vehicle wait is 12, the aircraft wait 20, and
																	// mission time 110.
																	this.vehicle_wait_time_mission[location_RM] = 12;
																	this.aircraft_wait_time_mission[location_RM] = 20;
																	this.time_mission[location_RM] = 110;
																	if (this.type_mission[location_RM] != "WAVE")
																	{
																		this.total_enemies_mission[location_RM] = 600;
																	}
																	else
																	{
																		// A WAVE mission rolls Range(20, 26), which gives 20
																		// to 25 enemies.
																		this.total_enemies_mission[location_RM] = UnityEngine.Random.Range(20, 26);
																	}
																	// All defend slots use defend_tank_array[1].
																	this.defend_enemy_1_mission[location_RM] = (UnityEngine.GameObject)UnityEngine.Resources.Load(this.defend_tank_array[1]);
																	this.defend_enemy_2_mission[location_RM] = (UnityEngine.GameObject)UnityEngine.Resources.Load(this.defend_tank_array[1]);
																	this.defend_enemy_3_mission[location_RM] = (UnityEngine.GameObject)UnityEngine.Resources.Load(this.defend_tank_array[1]);
																	// Each wave has 1 enemy, with at most 6 waves, 6000
																	// win points, and a next-wave time of 12.
																	this.defend_wave_enemy_amount_mission[location_RM] = 1;
																	this.defend_max_waves_mission[location_RM] = 6;
																	this.enemy_win_points_mission[location_RM] = 6000;
																	this.time_to_next_wave_mission[location_RM] = 12;
																}
															}
															else
															{
																if (this.mission_level[location_RM] == 14)
																{
																	// Level 14 pays 3600 cash.
																	this.xp_reward_mission[location_RM] = 0;
																	this.cash_reward_mission[location_RM] = 3600;
																	typeSelect = this.mission_type_select[location_RM];
																	// The targets are 8 snipers for type select 4, 8
																	// vehicles for 5, and 7 aircraft for 6.
																	if (typeSelect != 4)
																	{
																		if (typeSelect != 5)
																		{
																			if (typeSelect == 6)
																			{
																				this.clear_type_mission[location_RM] = "AIRCRAFT";
																				this.clear_total_mission[location_RM] = 7;
																			}
																		}
																		else
																		{
																			this.clear_type_mission[location_RM] = "VEHICLE";
																			this.clear_total_mission[location_RM] = 8;
																		}
																	}
																	else
																	{
																		this.clear_type_mission[location_RM] = "SNIPER";
																		this.clear_total_mission[location_RM] = 8;
																	}
																	// The infantry slots are [5], [6] and [7], so
																	// infantry_array needs at least eight entries.
																	this.infantry_1_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.infantry_array[5]));
																	this.infantry_2_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.infantry_array[6]));
																	this.infantry_3_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.infantry_array[7]));
																	// The snipers are [1], [1] and [2], so sniper_array
																	// needs at least three entries.
																	this.sniper_1_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.sniper_array[1]));
																	this.sniper_2_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.sniper_array[1]));
																	this.sniper_3_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.sniper_array[2]));
																	// The aircraft slots are [2], [3], [3].
																	this.aircraft_1_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.aircraft_array[2]));
																	this.aircraft_2_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.aircraft_array[3]));
																	this.aircraft_3_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.aircraft_array[3]));
																	if (this.tank_template[location_RM] == 0 && this.clear_type_mission[location_RM] != "VEHICLE")
																	{
																		this.vehicle_1_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load("none"));
																		this.vehicle_2_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load("none"));
																		this.vehicle_3_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load("none"));
																		// The first arm shows 4 infantry, 2 snipers and 2
																		// aircraft.
																		this.infantry_onscreen_mission[location_RM] = 4;
																		this.sniper_onscreen_mission[location_RM] = 2;
																		this.vehicle_onscreen_mission[location_RM] = 0;
																		this.aircraft_onscreen_mission[location_RM] = 2;
																		this.vehicle_wait_time_mission[location_RM] = 12;
																		// The aircraft wait is 17, and mission time 120.
																		this.aircraft_wait_time_mission[location_RM] = 17;
																		this.time_mission[location_RM] = 120;
																		if (this.type_mission[location_RM] != "WAVE")
																		{
																			this.total_enemies_mission[location_RM] = 600;
																		}
																		else
																		{
																			// A WAVE mission rolls Range(30, 36), which gives 30
																			// to 35 enemies.
																			this.total_enemies_mission[location_RM] = UnityEngine.Random.Range(30, 36);
																		}
																		// All defend slots use defend_infantry_array[6].
																		this.defend_enemy_1_mission[location_RM] = (UnityEngine.GameObject)UnityEngine.Resources.Load(this.defend_infantry_array[6]);
																		this.defend_enemy_2_mission[location_RM] = (UnityEngine.GameObject)UnityEngine.Resources.Load(this.defend_infantry_array[6]);
																		this.defend_enemy_3_mission[location_RM] = (UnityEngine.GameObject)UnityEngine.Resources.Load(this.defend_infantry_array[6]);
																		// Defend waves are a fixed 8 enemies, at most 5
																		// waves, 4000 win points, and a next-wave time of
																		// 15.
																		this.defend_wave_enemy_amount_mission[location_RM] = 8;
																		this.defend_max_waves_mission[location_RM] = 5;
																		this.enemy_win_points_mission[location_RM] = 4000;
																		this.time_to_next_wave_mission[location_RM] = 15;
																	}
																	else
																	{
																		// The tank arm shows no infantry at all, with 3
																		// snipers and 1 aircraft. This is the only layout in
																		// the method with zero infantry on screen.
																		this.infantry_onscreen_mission[location_RM] = 0;
																		this.sniper_onscreen_mission[location_RM] = 3;
																		this.aircraft_onscreen_mission[location_RM] = 1;
																		// The vehicle slots are tank_array[1], [2] and [2].
																		this.vehicle_1_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.tank_array[1]));
																		this.vehicle_2_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.tank_array[2]));
																		this.vehicle_3_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.tank_array[2]));
																		// DEFEND shows 0 vehicles, and any other type shows
																		// 2.
																		if (this.type_mission[location_RM] == "DEFEND")
																		{
																			this.vehicle_onscreen_mission[location_RM] = 0;
																		}
																		else
																		{
																			this.vehicle_onscreen_mission[location_RM] = 2;
																		}
																		// The vehicle wait is 12, the aircraft wait 15, and
																		// mission time 120.
																		this.vehicle_wait_time_mission[location_RM] = 12;
																		this.aircraft_wait_time_mission[location_RM] = 15;
																		this.time_mission[location_RM] = 120;
																		if (this.type_mission[location_RM] != "WAVE")
																		{
																			this.total_enemies_mission[location_RM] = 600;
																		}
																		else
																		{
																			// A WAVE mission rolls Range(18, 23), which gives 18
																			// to 22 enemies.
																			this.total_enemies_mission[location_RM] = UnityEngine.Random.Range(18, 23);
																		}
																		// All defend slots use defend_tank_array[1].
																		this.defend_enemy_1_mission[location_RM] = (UnityEngine.GameObject)UnityEngine.Resources.Load(this.defend_tank_array[1]);
																		this.defend_enemy_2_mission[location_RM] = (UnityEngine.GameObject)UnityEngine.Resources.Load(this.defend_tank_array[1]);
																		this.defend_enemy_3_mission[location_RM] = (UnityEngine.GameObject)UnityEngine.Resources.Load(this.defend_tank_array[1]);
																		// Each wave has 1 enemy, with at most 6 waves, 6000
																		// win points, and a next-wave time of 10.
																		this.defend_wave_enemy_amount_mission[location_RM] = 1;
																		this.defend_max_waves_mission[location_RM] = 6;
																		this.enemy_win_points_mission[location_RM] = 6000;
																		this.time_to_next_wave_mission[location_RM] = 10;
																	}
																}
																else
																{
																	if (this.mission_level[location_RM] == 15)
																	{
																		// Level 15 pays 3600 cash, the same amount as level
																		// 14.
																		this.xp_reward_mission[location_RM] = 0;
																		this.cash_reward_mission[location_RM] = 3600;
																		typeSelect = this.mission_type_select[location_RM];
																		// The targets are 10 snipers for type select 4, 8
																		// vehicles for 5, and 8 aircraft for 6.
																		if (typeSelect != 4)
																		{
																			if (typeSelect != 5)
																			{
																				if (typeSelect == 6)
																				{
																					this.clear_type_mission[location_RM] = "AIRCRAFT";
																					this.clear_total_mission[location_RM] = 8;
																				}
																			}
																			else
																			{
																				this.clear_type_mission[location_RM] = "VEHICLE";
																				this.clear_total_mission[location_RM] = 8;
																			}
																		}
																		else
																		{
																			this.clear_type_mission[location_RM] = "SNIPER";
																			this.clear_total_mission[location_RM] = 10;
																		}
																		// The infantry slots are [6], [6], [7].
																		this.infantry_1_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.infantry_array[6]));
																		this.infantry_2_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.infantry_array[6]));
																		this.infantry_3_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.infantry_array[7]));
																		// The snipers are [1], [1], [2].
																		this.sniper_1_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.sniper_array[1]));
																		this.sniper_2_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.sniper_array[1]));
																		this.sniper_3_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.sniper_array[2]));
																		// All aircraft slots use aircraft_array[3].
																		this.aircraft_1_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.aircraft_array[3]));
																		this.aircraft_2_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.aircraft_array[3]));
																		this.aircraft_3_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.aircraft_array[3]));
																		if (this.tank_template[location_RM] == 0 && this.clear_type_mission[location_RM] != "VEHICLE")
																		{
																			this.vehicle_1_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load("none"));
																			this.vehicle_2_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load("none"));
																			this.vehicle_3_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load("none"));
																			// The first arm shows 4 infantry, 3 snipers and 2
																			// aircraft.
																			this.infantry_onscreen_mission[location_RM] = 4;
																			this.sniper_onscreen_mission[location_RM] = 3;
																			this.vehicle_onscreen_mission[location_RM] = 0;
																			this.aircraft_onscreen_mission[location_RM] = 2;
																			this.vehicle_wait_time_mission[location_RM] = 12;
																			// The aircraft wait is 15, and mission time rises to
																			// 130.
																			this.aircraft_wait_time_mission[location_RM] = 15;
																			this.time_mission[location_RM] = 130;
																			if (this.type_mission[location_RM] != "WAVE")
																			{
																				this.total_enemies_mission[location_RM] = 600;
																			}
																			else
																			{
																				// A WAVE mission rolls Range(30, 36), which gives 30
																				// to 35 enemies.
																				this.total_enemies_mission[location_RM] = UnityEngine.Random.Range(30, 36);
																			}
																			// All defend slots use defend_infantry_array[6].
																			this.defend_enemy_1_mission[location_RM] = (UnityEngine.GameObject)UnityEngine.Resources.Load(this.defend_infantry_array[6]);
																			this.defend_enemy_2_mission[location_RM] = (UnityEngine.GameObject)UnityEngine.Resources.Load(this.defend_infantry_array[6]);
																			this.defend_enemy_3_mission[location_RM] = (UnityEngine.GameObject)UnityEngine.Resources.Load(this.defend_infantry_array[6]);
																			// Defend waves are a fixed 8 enemies, with the cap
																			// now 6 waves, 5000 win points, and a next-wave time
																			// of 15.
																			this.defend_wave_enemy_amount_mission[location_RM] = 8;
																			this.defend_max_waves_mission[location_RM] = 6;
																			this.enemy_win_points_mission[location_RM] = 5000;
																			this.time_to_next_wave_mission[location_RM] = 15;
																		}
																		else
																		{
																			// The tank arm shows 4 infantry, 2 snipers and 1
																			// aircraft.
																			this.infantry_onscreen_mission[location_RM] = 4;
																			this.sniper_onscreen_mission[location_RM] = 2;
																			this.aircraft_onscreen_mission[location_RM] = 1;
																			// All vehicle slots use tank_array[2].
																			this.vehicle_1_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.tank_array[2]));
																			this.vehicle_2_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.tank_array[2]));
																			this.vehicle_3_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.tank_array[2]));
																			// DEFEND shows 0 vehicles, and any other type shows
																			// 2.
																			if (this.type_mission[location_RM] == "DEFEND")
																			{
																				this.vehicle_onscreen_mission[location_RM] = 0;
																			}
																			else
																			{
																				this.vehicle_onscreen_mission[location_RM] = 2;
																			}
																			// The vehicle wait drops to 10, the aircraft wait is
																			// 16, and mission time 130.
																			this.vehicle_wait_time_mission[location_RM] = 10;
																			this.aircraft_wait_time_mission[location_RM] = 16;
																			this.time_mission[location_RM] = 130;
																			if (this.type_mission[location_RM] != "WAVE")
																			{
																				this.total_enemies_mission[location_RM] = 600;
																			}
																			else
																			{
																				// A WAVE mission rolls Range(25, 31), which gives 25
																				// to 30 enemies.
																				this.total_enemies_mission[location_RM] = UnityEngine.Random.Range(25, 31);
																			}
																			// All defend slots use defend_tank_array[1].
																			this.defend_enemy_1_mission[location_RM] = (UnityEngine.GameObject)UnityEngine.Resources.Load(this.defend_tank_array[1]);
																			this.defend_enemy_2_mission[location_RM] = (UnityEngine.GameObject)UnityEngine.Resources.Load(this.defend_tank_array[1]);
																			this.defend_enemy_3_mission[location_RM] = (UnityEngine.GameObject)UnityEngine.Resources.Load(this.defend_tank_array[1]);
																			// Each wave has 1 enemy, with at most 6 waves, 6000
																			// win points, and a next-wave time of 12.
																			this.defend_wave_enemy_amount_mission[location_RM] = 1;
																			this.defend_max_waves_mission[location_RM] = 6;
																			this.enemy_win_points_mission[location_RM] = 6000;
																			this.time_to_next_wave_mission[location_RM] = 12;
																		}
																	}
																	else
																	{
																		if (this.mission_level[location_RM] == 16)
																		{
																			// Level 16 pays 4000 cash.
																			this.xp_reward_mission[location_RM] = 0;
																			this.cash_reward_mission[location_RM] = 4000;
																			typeSelect = this.mission_type_select[location_RM];
																			// The targets are 10 snipers for type select 4, 8
																			// vehicles for 5, and 8 aircraft for 6.
																			if (typeSelect != 4)
																			{
																				if (typeSelect != 5)
																				{
																					if (typeSelect == 6)
																					{
																						this.clear_type_mission[location_RM] = "AIRCRAFT";
																						this.clear_total_mission[location_RM] = 8;
																					}
																				}
																				else
																				{
																					this.clear_type_mission[location_RM] = "VEHICLE";
																					this.clear_total_mission[location_RM] = 8;
																				}
																			}
																			else
																			{
																				this.clear_type_mission[location_RM] = "SNIPER";
																				this.clear_total_mission[location_RM] = 10;
																			}
																			// The infantry slots are [6], [7], [7].
																			this.infantry_1_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.infantry_array[6]));
																			this.infantry_2_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.infantry_array[7]));
																			this.infantry_3_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.infantry_array[7]));
																			// The snipers are [1], [1], [2].
																			this.sniper_1_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.sniper_array[1]));
																			this.sniper_2_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.sniper_array[1]));
																			this.sniper_3_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.sniper_array[2]));
																			// The aircraft slots are [3], [3] and [4], so
																			// aircraft_array needs at least five entries.
																			this.aircraft_1_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.aircraft_array[3]));
																			this.aircraft_2_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.aircraft_array[3]));
																			this.aircraft_3_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.aircraft_array[4]));
																			if (this.tank_template[location_RM] == 0 && this.clear_type_mission[location_RM] != "VEHICLE")
																			{
																				this.vehicle_1_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load("none"));
																				this.vehicle_2_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load("none"));
																				this.vehicle_3_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load("none"));
																				// The first arm shows 5 infantry, 3 snipers and 2
																				// aircraft.
																				this.infantry_onscreen_mission[location_RM] = 5;
																				this.sniper_onscreen_mission[location_RM] = 3;
																				this.vehicle_onscreen_mission[location_RM] = 0;
																				this.aircraft_onscreen_mission[location_RM] = 2;
																				this.vehicle_wait_time_mission[location_RM] = 12;
																				// The aircraft wait is 15, and mission time 130.
																				this.aircraft_wait_time_mission[location_RM] = 15;
																				this.time_mission[location_RM] = 130;
																				if (this.type_mission[location_RM] != "WAVE")
																				{
																					this.total_enemies_mission[location_RM] = 600;
																				}
																				else
																				{
																					// A WAVE mission rolls Range(30, 36), which gives 30
																					// to 35 enemies.
																					this.total_enemies_mission[location_RM] = UnityEngine.Random.Range(30, 36);
																				}
																				// All defend slots use defend_infantry_array[6].
																				this.defend_enemy_1_mission[location_RM] = (UnityEngine.GameObject)UnityEngine.Resources.Load(this.defend_infantry_array[6]);
																				this.defend_enemy_2_mission[location_RM] = (UnityEngine.GameObject)UnityEngine.Resources.Load(this.defend_infantry_array[6]);
																				this.defend_enemy_3_mission[location_RM] = (UnityEngine.GameObject)UnityEngine.Resources.Load(this.defend_infantry_array[6]);
																				// Defend waves are a fixed 8 enemies, at most 6
																				// waves, 5000 win points, and a next-wave time of
																				// 15.
																				this.defend_wave_enemy_amount_mission[location_RM] = 8;
																				this.defend_max_waves_mission[location_RM] = 6;
																				this.enemy_win_points_mission[location_RM] = 5000;
																				this.time_to_next_wave_mission[location_RM] = 15;
																			}
																			else
																			{
																				// The tank arm shows 4 infantry, 3 snipers and 1
																				// aircraft.
																				this.infantry_onscreen_mission[location_RM] = 4;
																				this.sniper_onscreen_mission[location_RM] = 3;
																				this.aircraft_onscreen_mission[location_RM] = 1;
																				// The vehicle slots are tank_array[2], [2] and [3],
																				// so that table needs at least four entries.
																				this.vehicle_1_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.tank_array[2]));
																				this.vehicle_2_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.tank_array[2]));
																				this.vehicle_3_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.tank_array[3]));
																				// DEFEND shows 0 vehicles, and any other type shows
																				// 2.
																				if (this.type_mission[location_RM] == "DEFEND")
																				{
																					this.vehicle_onscreen_mission[location_RM] = 0;
																				}
																				else
																				{
																					this.vehicle_onscreen_mission[location_RM] = 2;
																				}
																				// The vehicle wait is 10, the aircraft wait 12, and
																				// mission time 130.
																				this.vehicle_wait_time_mission[location_RM] = 10;
																				this.aircraft_wait_time_mission[location_RM] = 12;
																				this.time_mission[location_RM] = 130;
																				if (this.type_mission[location_RM] != "WAVE")
																				{
																					this.total_enemies_mission[location_RM] = 600;
																				}
																				else
																				{
																					// A WAVE mission rolls Range(25, 31), which gives 25
																					// to 30 enemies.
																					this.total_enemies_mission[location_RM] = UnityEngine.Random.Range(25, 31);
																				}
																				// The defend tank slots are [1], [1] and [2], so
																				// defend_tank_array needs at least three entries.
																				this.defend_enemy_1_mission[location_RM] = (UnityEngine.GameObject)UnityEngine.Resources.Load(this.defend_tank_array[1]);
																				this.defend_enemy_2_mission[location_RM] = (UnityEngine.GameObject)UnityEngine.Resources.Load(this.defend_tank_array[1]);
																				this.defend_enemy_3_mission[location_RM] = (UnityEngine.GameObject)UnityEngine.Resources.Load(this.defend_tank_array[2]);
																				// Each wave has 1 enemy, with at most 6 waves, 8000
																				// win points, and a next-wave time of 12.
																				this.defend_wave_enemy_amount_mission[location_RM] = 1;
																				this.defend_max_waves_mission[location_RM] = 6;
																				this.enemy_win_points_mission[location_RM] = 8000;
																				this.time_to_next_wave_mission[location_RM] = 12;
																			}
																		}
																		else
																		{
																			if (this.mission_level[location_RM] == 17)
																			{
																				// Level 17 pays 4500 cash.
																				this.xp_reward_mission[location_RM] = 0;
																				this.cash_reward_mission[location_RM] = 4500;
																				typeSelect = this.mission_type_select[location_RM];
																				// The targets are 9 snipers for type select 4, 8
																				// vehicles for 5, and 8 aircraft for 6.
																				if (typeSelect != 4)
																				{
																					if (typeSelect != 5)
																					{
																						if (typeSelect == 6)
																						{
																							this.clear_type_mission[location_RM] = "AIRCRAFT";
																							this.clear_total_mission[location_RM] = 8;
																						}
																					}
																					else
																					{
																						this.clear_type_mission[location_RM] = "VEHICLE";
																						this.clear_total_mission[location_RM] = 8;
																					}
																				}
																				else
																				{
																					this.clear_type_mission[location_RM] = "SNIPER";
																					this.clear_total_mission[location_RM] = 9;
																				}
																				// The infantry slots are [7], [7] and [8], so
																				// infantry_array needs at least nine entries.
																				this.infantry_1_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.infantry_array[7]));
																				this.infantry_2_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.infantry_array[7]));
																				this.infantry_3_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.infantry_array[8]));
																				// The snipers are [1], [2], [2].
																				this.sniper_1_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.sniper_array[1]));
																				this.sniper_2_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.sniper_array[2]));
																				this.sniper_3_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.sniper_array[2]));
																				// The aircraft slots are [3], [3], [4].
																				this.aircraft_1_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.aircraft_array[3]));
																				this.aircraft_2_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.aircraft_array[3]));
																				this.aircraft_3_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.aircraft_array[4]));
																				if (this.tank_template[location_RM] == 0 && this.clear_type_mission[location_RM] != "VEHICLE")
																				{
																					this.vehicle_1_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load("none"));
																					this.vehicle_2_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load("none"));
																					this.vehicle_3_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load("none"));
																					// The first arm shows 5 infantry, 2 snipers and 2
																					// aircraft.
																					this.infantry_onscreen_mission[location_RM] = 5;
																					this.sniper_onscreen_mission[location_RM] = 2;
																					this.vehicle_onscreen_mission[location_RM] = 0;
																					this.aircraft_onscreen_mission[location_RM] = 2;
																					this.vehicle_wait_time_mission[location_RM] = 12;
																					// The aircraft wait is 14, and mission time 130.
																					this.aircraft_wait_time_mission[location_RM] = 14;
																					this.time_mission[location_RM] = 130;
																					if (this.type_mission[location_RM] != "WAVE")
																					{
																						this.total_enemies_mission[location_RM] = 600;
																					}
																					else
																					{
																						// A WAVE mission rolls Range(30, 36), which gives 30
																						// to 35 enemies.
																						this.total_enemies_mission[location_RM] = UnityEngine.Random.Range(30, 36);
																					}
																					// All defend slots use defend_infantry_array[6].
																					this.defend_enemy_1_mission[location_RM] = (UnityEngine.GameObject)UnityEngine.Resources.Load(this.defend_infantry_array[6]);
																					this.defend_enemy_2_mission[location_RM] = (UnityEngine.GameObject)UnityEngine.Resources.Load(this.defend_infantry_array[6]);
																					this.defend_enemy_3_mission[location_RM] = (UnityEngine.GameObject)UnityEngine.Resources.Load(this.defend_infantry_array[6]);
																					// Defend waves are a fixed 8 enemies, at most 6
																					// waves, 5000 win points, and a next-wave time of
																					// 12.
																					this.defend_wave_enemy_amount_mission[location_RM] = 8;
																					this.defend_max_waves_mission[location_RM] = 6;
																					this.enemy_win_points_mission[location_RM] = 5000;
																					this.time_to_next_wave_mission[location_RM] = 12;
																				}
																				else
																				{
																					// The tank arm shows 4 infantry, 3 snipers and 1
																					// aircraft.
																					this.infantry_onscreen_mission[location_RM] = 4;
																					this.sniper_onscreen_mission[location_RM] = 3;
																					this.aircraft_onscreen_mission[location_RM] = 1;
																					// The vehicle slots are tank_array[2], [3], [3].
																					this.vehicle_1_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.tank_array[2]));
																					this.vehicle_2_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.tank_array[3]));
																					this.vehicle_3_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.tank_array[3]));
																					// DEFEND shows 0 vehicles, and any other type shows
																					// 2.
																					if (this.type_mission[location_RM] == "DEFEND")
																					{
																						this.vehicle_onscreen_mission[location_RM] = 0;
																					}
																					else
																					{
																						this.vehicle_onscreen_mission[location_RM] = 2;
																					}
																					// The aircraft wait of 10 is shorter than the
																					// vehicle wait of 12 here, and mission time is 130.
																					this.vehicle_wait_time_mission[location_RM] = 12;
																					this.aircraft_wait_time_mission[location_RM] = 10;
																					this.time_mission[location_RM] = 130;
																					if (this.type_mission[location_RM] != "WAVE")
																					{
																						this.total_enemies_mission[location_RM] = 600;
																					}
																					else
																					{
																						// A WAVE mission rolls Range(25, 31), which gives 25
																						// to 30 enemies.
																						this.total_enemies_mission[location_RM] = UnityEngine.Random.Range(25, 31);
																					}
																					// The defend tank slots are [2], [2] and [1].
																					this.defend_enemy_1_mission[location_RM] = (UnityEngine.GameObject)UnityEngine.Resources.Load(this.defend_tank_array[2]);
																					this.defend_enemy_2_mission[location_RM] = (UnityEngine.GameObject)UnityEngine.Resources.Load(this.defend_tank_array[2]);
																					this.defend_enemy_3_mission[location_RM] = (UnityEngine.GameObject)UnityEngine.Resources.Load(this.defend_tank_array[1]);
																					// Each wave has 1 enemy, with at most 6 waves, 9000
																					// win points, and a next-wave time of 12.
																					this.defend_wave_enemy_amount_mission[location_RM] = 1;
																					this.defend_max_waves_mission[location_RM] = 6;
																					this.enemy_win_points_mission[location_RM] = 9000;
																					this.time_to_next_wave_mission[location_RM] = 12;
																				}
																			}
																			else
																			{
																				if (this.mission_level[location_RM] == 18)
																				{
																					// Level 18 pays 5000 cash.
																					this.xp_reward_mission[location_RM] = 0;
																					this.cash_reward_mission[location_RM] = 5000;
																					typeSelect = this.mission_type_select[location_RM];
																					// The targets are 10 snipers for type select 4, 8
																					// vehicles for 5, and 8 aircraft for 6.
																					if (typeSelect != 4)
																					{
																						if (typeSelect != 5)
																						{
																							if (typeSelect == 6)
																							{
																								this.clear_type_mission[location_RM] = "AIRCRAFT";
																								this.clear_total_mission[location_RM] = 8;
																							}
																						}
																						else
																						{
																							this.clear_type_mission[location_RM] = "VEHICLE";
																							this.clear_total_mission[location_RM] = 8;
																						}
																					}
																					else
																					{
																						this.clear_type_mission[location_RM] = "SNIPER";
																						this.clear_total_mission[location_RM] = 10;
																					}
																					// The infantry slots are [8], [8] and [9], so
																					// infantry_array needs at least ten entries.
																					this.infantry_1_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.infantry_array[8]));
																					this.infantry_2_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.infantry_array[8]));
																					this.infantry_3_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.infantry_array[9]));
																					// All sniper slots use sniper_array[2].
																					this.sniper_1_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.sniper_array[2]));
																					this.sniper_2_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.sniper_array[2]));
																					this.sniper_3_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.sniper_array[2]));
																					// The aircraft slots are [3], [4], [4].
																					this.aircraft_1_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.aircraft_array[3]));
																					this.aircraft_2_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.aircraft_array[4]));
																					this.aircraft_3_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.aircraft_array[4]));
																					if (this.tank_template[location_RM] == 0 && this.clear_type_mission[location_RM] != "VEHICLE")
																					{
																						this.vehicle_1_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load("none"));
																						this.vehicle_2_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load("none"));
																						this.vehicle_3_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load("none"));
																						// The first arm shows 5 infantry, 2 snipers and 2
																						// aircraft.
																						this.infantry_onscreen_mission[location_RM] = 5;
																						this.sniper_onscreen_mission[location_RM] = 2;
																						this.vehicle_onscreen_mission[location_RM] = 0;
																						this.aircraft_onscreen_mission[location_RM] = 2;
																						// Vehicle and aircraft waits are both 12, and
																						// mission time 130.
																						this.vehicle_wait_time_mission[location_RM] = 12;
																						this.aircraft_wait_time_mission[location_RM] = 12;
																						this.time_mission[location_RM] = 130;
																						if (this.type_mission[location_RM] != "WAVE")
																						{
																							this.total_enemies_mission[location_RM] = 600;
																						}
																						else
																						{
																							// A WAVE mission rolls Range(30, 36), which gives 30
																							// to 35 enemies.
																							this.total_enemies_mission[location_RM] = UnityEngine.Random.Range(30, 36);
																						}
																						// All defend slots use defend_infantry_array[6].
																						this.defend_enemy_1_mission[location_RM] = (UnityEngine.GameObject)UnityEngine.Resources.Load(this.defend_infantry_array[6]);
																						this.defend_enemy_2_mission[location_RM] = (UnityEngine.GameObject)UnityEngine.Resources.Load(this.defend_infantry_array[6]);
																						this.defend_enemy_3_mission[location_RM] = (UnityEngine.GameObject)UnityEngine.Resources.Load(this.defend_infantry_array[6]);
																						// Defend waves are a fixed 8 enemies, at most 6
																						// waves, 5000 win points, and a next-wave time of
																						// 10.
																						this.defend_wave_enemy_amount_mission[location_RM] = 8;
																						this.defend_max_waves_mission[location_RM] = 6;
																						this.enemy_win_points_mission[location_RM] = 5000;
																						this.time_to_next_wave_mission[location_RM] = 10;
																					}
																					else
																					{
																						// The tank arm shows 4 infantry, 3 snipers and 2
																						// aircraft.
																						this.infantry_onscreen_mission[location_RM] = 4;
																						this.sniper_onscreen_mission[location_RM] = 3;
																						this.aircraft_onscreen_mission[location_RM] = 2;
																						// The vehicle slots are tank_array[2], [3], [3].
																						this.vehicle_1_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.tank_array[2]));
																						this.vehicle_2_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.tank_array[3]));
																						this.vehicle_3_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.tank_array[3]));
																						// DEFEND shows 0 vehicles, and any other type shows
																						// 2.
																						if (this.type_mission[location_RM] == "DEFEND")
																						{
																							this.vehicle_onscreen_mission[location_RM] = 0;
																						}
																						else
																						{
																							this.vehicle_onscreen_mission[location_RM] = 2;
																						}
																						// The vehicle wait is 12, the aircraft wait 16, and
																						// mission time 130.
																						this.vehicle_wait_time_mission[location_RM] = 12;
																						this.aircraft_wait_time_mission[location_RM] = 16;
																						this.time_mission[location_RM] = 130;
																						if (this.type_mission[location_RM] != "WAVE")
																						{
																							this.total_enemies_mission[location_RM] = 600;
																						}
																						else
																						{
																							// A WAVE mission rolls Range(25, 31), which gives 25
																							// to 30 enemies.
																							this.total_enemies_mission[location_RM] = UnityEngine.Random.Range(25, 31);
																						}
																						// All defend slots use defend_tank_array[2].
																						this.defend_enemy_1_mission[location_RM] = (UnityEngine.GameObject)UnityEngine.Resources.Load(this.defend_tank_array[2]);
																						this.defend_enemy_2_mission[location_RM] = (UnityEngine.GameObject)UnityEngine.Resources.Load(this.defend_tank_array[2]);
																						this.defend_enemy_3_mission[location_RM] = (UnityEngine.GameObject)UnityEngine.Resources.Load(this.defend_tank_array[2]);
																						// Each wave has 1 enemy, with at most 6 waves and
																						// 10000 win points, the largest enemy_win_points
																						// value set anywhere in this method.
																						this.defend_wave_enemy_amount_mission[location_RM] = 1;
																						this.defend_max_waves_mission[location_RM] = 6;
																						this.enemy_win_points_mission[location_RM] = 10000;
																						this.time_to_next_wave_mission[location_RM] = 12;
																					}
																				}
																				else
																				{
																					if (this.mission_level[location_RM] == 19)
																					{
																						// Level 19 pays 5500 cash.
																						this.xp_reward_mission[location_RM] = 0;
																						this.cash_reward_mission[location_RM] = 5500;
																						typeSelect = this.mission_type_select[location_RM];
																						// The targets are 11 snipers for type select 4, 8
																						// vehicles for 5, and 8 aircraft for 6.
																						if (typeSelect != 4)
																						{
																							if (typeSelect != 5)
																							{
																								if (typeSelect == 6)
																								{
																									this.clear_type_mission[location_RM] = "AIRCRAFT";
																									this.clear_total_mission[location_RM] = 8;
																								}
																							}
																							else
																							{
																								this.clear_type_mission[location_RM] = "VEHICLE";
																								this.clear_total_mission[location_RM] = 8;
																							}
																						}
																						else
																						{
																							this.clear_type_mission[location_RM] = "SNIPER";
																							this.clear_total_mission[location_RM] = 11;
																						}
																						// The infantry slots are [9], [10] and [11], so
																						// infantry_array needs at least twelve entries.
																						this.infantry_1_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.infantry_array[9]));
																						this.infantry_2_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.infantry_array[10]));
																						this.infantry_3_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.infantry_array[11]));
																						// All snipers use sniper_array[2].
																						this.sniper_1_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.sniper_array[2]));
																						this.sniper_2_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.sniper_array[2]));
																						this.sniper_3_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.sniper_array[2]));
																						// All aircraft use aircraft_array[4].
																						this.aircraft_1_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.aircraft_array[4]));
																						this.aircraft_2_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.aircraft_array[4]));
																						this.aircraft_3_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.aircraft_array[4]));
																						if (this.tank_template[location_RM] == 0 && this.clear_type_mission[location_RM] != "VEHICLE")
																						{
																							this.vehicle_1_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load("none"));
																							this.vehicle_2_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load("none"));
																							this.vehicle_3_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load("none"));
																							// The first arm shows 5 infantry, 2 snipers and 3
																							// aircraft.
																							this.infantry_onscreen_mission[location_RM] = 5;
																							this.sniper_onscreen_mission[location_RM] = 2;
																							this.vehicle_onscreen_mission[location_RM] = 0;
																							this.aircraft_onscreen_mission[location_RM] = 3;
																							// Both waits are 12, and mission time rises to 140.
																							this.vehicle_wait_time_mission[location_RM] = 12;
																							this.aircraft_wait_time_mission[location_RM] = 12;
																							this.time_mission[location_RM] = 140;
																							if (this.type_mission[location_RM] != "WAVE")
																							{
																								this.total_enemies_mission[location_RM] = 600;
																							}
																							else
																							{
																								// A WAVE mission rolls Range(30, 34), which gives 30
																								// to 33 enemies.
																								this.total_enemies_mission[location_RM] = UnityEngine.Random.Range(30, 34);
																							}
																							// All defend slots use defend_infantry_array[6].
																							this.defend_enemy_1_mission[location_RM] = (UnityEngine.GameObject)UnityEngine.Resources.Load(this.defend_infantry_array[6]);
																							this.defend_enemy_2_mission[location_RM] = (UnityEngine.GameObject)UnityEngine.Resources.Load(this.defend_infantry_array[6]);
																							this.defend_enemy_3_mission[location_RM] = (UnityEngine.GameObject)UnityEngine.Resources.Load(this.defend_infantry_array[6]);
																							// Defend waves are a fixed 8 enemies, at most 6
																							// waves, 5000 win points, and a next-wave time of 9.
																							this.defend_wave_enemy_amount_mission[location_RM] = 8;
																							this.defend_max_waves_mission[location_RM] = 6;
																							this.enemy_win_points_mission[location_RM] = 5000;
																							this.time_to_next_wave_mission[location_RM] = 9;
																						}
																						else
																						{
																							// The tank arm shows 4 infantry, 3 snipers and 2
																							// aircraft.
																							this.infantry_onscreen_mission[location_RM] = 4;
																							this.sniper_onscreen_mission[location_RM] = 3;
																							this.aircraft_onscreen_mission[location_RM] = 2;
																							// The vehicle slots are tank_array[2], [3], [3].
																							this.vehicle_1_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.tank_array[2]));
																							this.vehicle_2_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.tank_array[3]));
																							this.vehicle_3_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.tank_array[3]));
																							// DEFEND shows 0 vehicles, and any other type shows
																							// 2.
																							if (this.type_mission[location_RM] == "DEFEND")
																							{
																								this.vehicle_onscreen_mission[location_RM] = 0;
																							}
																							else
																							{
																								this.vehicle_onscreen_mission[location_RM] = 2;
																							}
																							// Both waits are 12, and mission time 140.
																							this.vehicle_wait_time_mission[location_RM] = 12;
																							this.aircraft_wait_time_mission[location_RM] = 12;
																							this.time_mission[location_RM] = 140;
																							if (this.type_mission[location_RM] != "WAVE")
																							{
																								this.total_enemies_mission[location_RM] = 600;
																							}
																							else
																							{
																								// A WAVE mission rolls Range(28, 31), which gives 28
																								// to 30 enemies.
																								this.total_enemies_mission[location_RM] = UnityEngine.Random.Range(28, 31);
																							}
																							// All defend slots use defend_tank_array[2].
																							this.defend_enemy_1_mission[location_RM] = (UnityEngine.GameObject)UnityEngine.Resources.Load(this.defend_tank_array[2]);
																							this.defend_enemy_2_mission[location_RM] = (UnityEngine.GameObject)UnityEngine.Resources.Load(this.defend_tank_array[2]);
																							this.defend_enemy_3_mission[location_RM] = (UnityEngine.GameObject)UnityEngine.Resources.Load(this.defend_tank_array[2]);
																							// Each wave has 1 enemy, with at most 6 waves, 9000
																							// win points, and a next-wave time of 10.
																							this.defend_wave_enemy_amount_mission[location_RM] = 1;
																							this.defend_max_waves_mission[location_RM] = 6;
																							this.enemy_win_points_mission[location_RM] = 9000;
																							this.time_to_next_wave_mission[location_RM] = 10;
																						}
																					}
																					else
																					{
																						if (this.mission_level[location_RM] == 20)
																						{
																							// Level 20 pays 6000 cash.
																							this.xp_reward_mission[location_RM] = 0;
																							this.cash_reward_mission[location_RM] = 6000;
																							typeSelect = this.mission_type_select[location_RM];
																							// The targets are 12 snipers for type select 4, 10
																							// vehicles for 5, and 10 aircraft for 6.
																							if (typeSelect != 4)
																							{
																								if (typeSelect != 5)
																								{
																									if (typeSelect == 6)
																									{
																										this.clear_type_mission[location_RM] = "AIRCRAFT";
																										this.clear_total_mission[location_RM] = 10;
																									}
																								}
																								else
																								{
																									this.clear_type_mission[location_RM] = "VEHICLE";
																									this.clear_total_mission[location_RM] = 10;
																								}
																							}
																							else
																							{
																								this.clear_type_mission[location_RM] = "SNIPER";
																								this.clear_total_mission[location_RM] = 12;
																							}
																							// The infantry slots are [12], [13] and [14], so
																							// infantry_array needs at least fifteen entries.
																							this.infantry_1_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.infantry_array[12]));
																							this.infantry_2_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.infantry_array[13]));
																							this.infantry_3_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.infantry_array[14]));
																							// All snipers use sniper_array[2].
																							this.sniper_1_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.sniper_array[2]));
																							this.sniper_2_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.sniper_array[2]));
																							this.sniper_3_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.sniper_array[2]));
																							// All aircraft use aircraft_array[4].
																							this.aircraft_1_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.aircraft_array[4]));
																							this.aircraft_2_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.aircraft_array[4]));
																							this.aircraft_3_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.aircraft_array[4]));
																							if (this.tank_template[location_RM] == 0 && this.clear_type_mission[location_RM] != "VEHICLE")
																							{
																								this.vehicle_1_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load("none"));
																								this.vehicle_2_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load("none"));
																								this.vehicle_3_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load("none"));
																								// The first arm shows 5 infantry, 2 snipers and 3
																								// aircraft.
																								this.infantry_onscreen_mission[location_RM] = 5;
																								this.sniper_onscreen_mission[location_RM] = 2;
																								this.vehicle_onscreen_mission[location_RM] = 0;
																								this.aircraft_onscreen_mission[location_RM] = 3;
																								// Both waits are 12, and mission time rises to 150.
																								this.vehicle_wait_time_mission[location_RM] = 12;
																								this.aircraft_wait_time_mission[location_RM] = 12;
																								this.time_mission[location_RM] = 150;
																								if (this.type_mission[location_RM] != "WAVE")
																								{
																									this.total_enemies_mission[location_RM] = 600;
																								}
																								else
																								{
																									// A WAVE mission rolls Range(32, 37), which gives 32
																									// to 36 enemies.
																									this.total_enemies_mission[location_RM] = UnityEngine.Random.Range(32, 37);
																								}
																								// All defend slots use defend_infantry_array[6].
																								this.defend_enemy_1_mission[location_RM] = (UnityEngine.GameObject)UnityEngine.Resources.Load(this.defend_infantry_array[6]);
																								this.defend_enemy_2_mission[location_RM] = (UnityEngine.GameObject)UnityEngine.Resources.Load(this.defend_infantry_array[6]);
																								this.defend_enemy_3_mission[location_RM] = (UnityEngine.GameObject)UnityEngine.Resources.Load(this.defend_infantry_array[6]);
																								// Defend waves are a fixed 8 enemies, at most 6
																								// waves, 5000 win points, and a next-wave time of 8.
																								this.defend_wave_enemy_amount_mission[location_RM] = 8;
																								this.defend_max_waves_mission[location_RM] = 6;
																								this.enemy_win_points_mission[location_RM] = 5000;
																								this.time_to_next_wave_mission[location_RM] = 8;
																							}
																							else
																							{
																								// The tank arm shows 4 infantry, 2 snipers and 3
																								// aircraft.
																								this.infantry_onscreen_mission[location_RM] = 4;
																								this.sniper_onscreen_mission[location_RM] = 2;
																								this.aircraft_onscreen_mission[location_RM] = 3;
																								// The vehicle slots are tank_array[2], [3], [3].
																								this.vehicle_1_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.tank_array[2]));
																								this.vehicle_2_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.tank_array[3]));
																								this.vehicle_3_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.tank_array[3]));
																								// DEFEND shows 0 vehicles, and any other type shows
																								// 2.
																								if (this.type_mission[location_RM] == "DEFEND")
																								{
																									this.vehicle_onscreen_mission[location_RM] = 0;
																								}
																								else
																								{
																									this.vehicle_onscreen_mission[location_RM] = 2;
																								}
																								// Both waits are 12, and mission time 150.
																								this.vehicle_wait_time_mission[location_RM] = 12;
																								this.aircraft_wait_time_mission[location_RM] = 12;
																								this.time_mission[location_RM] = 150;
																								if (this.type_mission[location_RM] != "WAVE")
																								{
																									this.total_enemies_mission[location_RM] = 600;
																								}
																								else
																								{
																									// A WAVE mission rolls Range(30, 36), which gives 30
																									// to 35 enemies.
																									this.total_enemies_mission[location_RM] = UnityEngine.Random.Range(30, 36);
																								}
																								// All defend slots use defend_tank_array[2].
																								this.defend_enemy_1_mission[location_RM] = (UnityEngine.GameObject)UnityEngine.Resources.Load(this.defend_tank_array[2]);
																								this.defend_enemy_2_mission[location_RM] = (UnityEngine.GameObject)UnityEngine.Resources.Load(this.defend_tank_array[2]);
																								this.defend_enemy_3_mission[location_RM] = (UnityEngine.GameObject)UnityEngine.Resources.Load(this.defend_tank_array[2]);
																								// Each wave has 1 enemy, with at most 6 waves, 8000
																								// win points, and a next-wave time of 8.
																								this.defend_wave_enemy_amount_mission[location_RM] = 1;
																								this.defend_max_waves_mission[location_RM] = 6;
																								this.enemy_win_points_mission[location_RM] = 8000;
																								this.time_to_next_wave_mission[location_RM] = 8;
																							}
																						}
																						else
																						{
																							// Every level not matched earlier reaches this test.
																							// Levels 21, 22 and 23 share the block below. Any
																							// other value, such as -1 or 24, returns before
																							// anything is written, so even the reward fields
																							// keep their old values.
																							if (this.mission_level[location_RM] != 21 && this.mission_level[location_RM] != 22 && this.mission_level[location_RM] != 23)
																							{
																								return;
																							}
																							// Levels 21 to 23 pay 8000 cash, the highest cash
																							// reward in the method.
																							this.xp_reward_mission[location_RM] = 0;
																							this.cash_reward_mission[location_RM] = 8000;
																							typeSelect = this.mission_type_select[location_RM];
																							// The targets are 12 snipers for type select 4, 10
																							// vehicles for 5, and 10 aircraft for 6, the same as
																							// level 20.
																							if (typeSelect != 4)
																							{
																								if (typeSelect != 5)
																								{
																									if (typeSelect == 6)
																									{
																										this.clear_type_mission[location_RM] = "AIRCRAFT";
																										this.clear_total_mission[location_RM] = 10;
																									}
																								}
																								else
																								{
																									this.clear_type_mission[location_RM] = "VEHICLE";
																									this.clear_total_mission[location_RM] = 10;
																								}
																							}
																							else
																							{
																								this.clear_type_mission[location_RM] = "SNIPER";
																								this.clear_total_mission[location_RM] = 12;
																							}
																							// The infantry slots are [13], [14] and [15], so
																							// infantry_array needs at least sixteen entries.
																							this.infantry_1_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.infantry_array[13]));
																							this.infantry_2_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.infantry_array[14]));
																							this.infantry_3_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.infantry_array[15]));
																							// All snipers use sniper_array[2].
																							this.sniper_1_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.sniper_array[2]));
																							this.sniper_2_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.sniper_array[2]));
																							this.sniper_3_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.sniper_array[2]));
																							// All aircraft use aircraft_array[4].
																							this.aircraft_1_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.aircraft_array[4]));
																							this.aircraft_2_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.aircraft_array[4]));
																							this.aircraft_3_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.aircraft_array[4]));
																							if (this.tank_template[location_RM] == 0 && this.clear_type_mission[location_RM] != "VEHICLE")
																							{
																								this.vehicle_1_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load("none"));
																								this.vehicle_2_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load("none"));
																								this.vehicle_3_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load("none"));
																								// The first arm shows 6 infantry, 3 snipers and 3
																								// aircraft, the largest infantry count in the
																								// method.
																								this.infantry_onscreen_mission[location_RM] = 6;
																								this.sniper_onscreen_mission[location_RM] = 3;
																								this.vehicle_onscreen_mission[location_RM] = 0;
																								this.aircraft_onscreen_mission[location_RM] = 3;
																								// Both waits are 12, and mission time 150.
																								this.vehicle_wait_time_mission[location_RM] = 12;
																								this.aircraft_wait_time_mission[location_RM] = 12;
																								this.time_mission[location_RM] = 150;
																								if (this.type_mission[location_RM] != "WAVE")
																								{
																									this.total_enemies_mission[location_RM] = 600;
																								}
																								else
																								{
																									// A WAVE mission rolls Range(32, 39), which gives 32
																									// to 38 enemies, the widest WAVE roll in the method.
																									this.total_enemies_mission[location_RM] = UnityEngine.Random.Range(32, 39);
																								}
																								// All defend slots use defend_infantry_array[6].
																								this.defend_enemy_1_mission[location_RM] = (UnityEngine.GameObject)UnityEngine.Resources.Load(this.defend_infantry_array[6]);
																								this.defend_enemy_2_mission[location_RM] = (UnityEngine.GameObject)UnityEngine.Resources.Load(this.defend_infantry_array[6]);
																								this.defend_enemy_3_mission[location_RM] = (UnityEngine.GameObject)UnityEngine.Resources.Load(this.defend_infantry_array[6]);
																								// Defend waves are a fixed 8 enemies, at most 6
																								// waves, 4000 win points, and a next-wave time of 7.
																								this.defend_wave_enemy_amount_mission[location_RM] = 8;
																								this.defend_max_waves_mission[location_RM] = 6;
																								this.enemy_win_points_mission[location_RM] = 4000;
																								this.time_to_next_wave_mission[location_RM] = 7;
																							}
																							else
																							{
																								// The tank arm shows 4 infantry, 3 snipers and 3
																								// aircraft.
																								this.infantry_onscreen_mission[location_RM] = 4;
																								this.sniper_onscreen_mission[location_RM] = 3;
																								this.aircraft_onscreen_mission[location_RM] = 3;
																								// The vehicle slots are tank_array[2], [3], [3].
																								this.vehicle_1_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.tank_array[2]));
																								this.vehicle_2_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.tank_array[3]));
																								this.vehicle_3_mission[location_RM] = ((UnityEngine.GameObject)UnityEngine.Resources.Load(this.tank_array[3]));
																								// DEFEND shows 0 vehicles, and any other type shows
																								// 2.
																								if (this.type_mission[location_RM] == "DEFEND")
																								{
																									this.vehicle_onscreen_mission[location_RM] = 0;
																								}
																								else
																								{
																									this.vehicle_onscreen_mission[location_RM] = 2;
																								}
																								// Both waits are 12, and mission time 150.
																								this.vehicle_wait_time_mission[location_RM] = 12;
																								this.aircraft_wait_time_mission[location_RM] = 12;
																								this.time_mission[location_RM] = 150;
																								if (this.type_mission[location_RM] != "WAVE")
																								{
																									this.total_enemies_mission[location_RM] = 600;
																								}
																								else
																								{
																									// A WAVE mission rolls Range(30, 36), which gives 30
																									// to 35 enemies.
																									this.total_enemies_mission[location_RM] = UnityEngine.Random.Range(30, 36);
																								}
																								// All defend slots use defend_tank_array[2].
																								this.defend_enemy_1_mission[location_RM] = (UnityEngine.GameObject)UnityEngine.Resources.Load(this.defend_tank_array[2]);
																								this.defend_enemy_2_mission[location_RM] = (UnityEngine.GameObject)UnityEngine.Resources.Load(this.defend_tank_array[2]);
																								this.defend_enemy_3_mission[location_RM] = (UnityEngine.GameObject)UnityEngine.Resources.Load(this.defend_tank_array[2]);
																								// Each wave has 1 enemy, with at most 6 waves and
																								// 7000 win points. The next-wave time of 6 is the
																								// shortest set anywhere in this method.
																								this.defend_wave_enemy_amount_mission[location_RM] = 1;
																								this.defend_max_waves_mission[location_RM] = 6;
																								this.enemy_win_points_mission[location_RM] = 7000;
																								this.time_to_next_wave_mission[location_RM] = 6;
																							}
																						}
																					}
																				}
																			}
																		}
																	}
																}
															}
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
		}
	}
}
