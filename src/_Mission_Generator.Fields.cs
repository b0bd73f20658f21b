/*
 * Holds each location's mission state, one slot per location in arrays of eight.
 * GenerateDifficulty fills difficulty and level for every location first, because
 * SelectMissionType reads a location's level to bound its type roll.
 */
using UnityEngine;

/// <summary>
/// The war map's mission generator on the object "MISSION_GENERATOR": one mission a location,
/// arrays indexed by location 0 to 7. The Resources paths of the enemy prefabs (infantry_array...),
/// the map's locations, icons and blockers and each location's Mission_Selector_Infinite are
/// scene data set in the Inspector.
/// </summary>
public partial class _Mission_Generator : MonoBehaviour
{
	/// <summary>
	/// GenerateDifficulty loops to this count over the eight-element arrays and
	/// Stuff.random_difficulties_SAVED, so a value above 8 throws IndexOutOfRangeException.
	/// </summary>
	public int total_location_amount = 8;

	// Resources paths of the enemy prefabs, from the weakest up.
	public string[] infantry_array = new string[16];
	public string[] sniper_array = new string[3];
	public string[] aircraft_array = new string[5];
	public string[] tank_array = new string[4];
	public string[] defend_infantry_array = new string[7];
	public string[] defend_tank_array = new string[3];
	public string[] boss_array = new string[8];

	// The map.
	public GameObject[] locations = new GameObject[8];
	public GameObject[] mapicon = new GameObject[8];
	public GameObject[] mapicon_blue = new GameObject[8];
	public GameObject[] mapicon_orange = new GameObject[8];
	public GameObject[] mapicon_red = new GameObject[8];
	public Mission_Selector_Infinite[] location_missionselector = new Mission_Selector_Infinite[8];
	public GameObject location_4_blocker;
	public GameObject location_5_blocker;
	public GameObject location_6_blocker;
	public GameObject location_7_blocker;
	public int[] mission_shown;
	public bool easy_mission_on;
	public bool hard_mission_on;

	// Each location's mission.
	public int[] mission_difficulty = new int[8];
	/// <summary>
	/// This is Stuff.player_level - 1 + difficulty, so it can be one below the player's level up to
	/// one above it. For example, player level 3 at difficulty 2 gives 4, which allows aircraft;
	/// player level 1 at difficulty 0 gives 0, which allows only types 1 to 3.
	/// </summary>
	public int[] mission_level = new int[8];
	/// <summary>
	/// The roll is Random.Range(1, select_max), with an exclusive top: level 0 or below gives 1 to
	/// 3, levels 1 to 3 give 1 to 5, and level 4 or above gives 1 to 6.
	/// </summary>
	public int[] mission_type_select = new int[8];
	/// <summary>
	/// Selects 4, 5 and 6 all become "CLEAR", so only mission_type_select tells the clear targets
	/// apart.
	/// </summary>
	public string[] type_mission = new string[8];
	public string[] clear_type_mission = new string[8];
	public int[] clear_total_mission = new int[8];
	public int[] tank_template = new int[8];
	public int tank_int;
	public int[] xp_reward_mission = new int[8];
	public int[] cash_reward_mission = new int[8];
	public GameObject[] infantry_1_mission = new GameObject[8];
	public GameObject[] infantry_2_mission = new GameObject[8];
	public GameObject[] infantry_3_mission = new GameObject[8];
	public GameObject[] sniper_1_mission = new GameObject[8];
	public GameObject[] sniper_2_mission = new GameObject[8];
	public GameObject[] sniper_3_mission = new GameObject[8];
	public GameObject[] vehicle_1_mission = new GameObject[8];
	public GameObject[] vehicle_2_mission = new GameObject[8];
	public GameObject[] vehicle_3_mission = new GameObject[8];
	public GameObject[] aircraft_1_mission = new GameObject[8];
	public GameObject[] aircraft_2_mission = new GameObject[8];
	public GameObject[] aircraft_3_mission = new GameObject[8];
	public int[] infantry_onscreen_mission = new int[8];
	public int[] sniper_onscreen_mission = new int[8];
	public int[] vehicle_onscreen_mission = new int[8];
	public int[] aircraft_onscreen_mission = new int[8];
	public float[] vehicle_wait_time_mission = new float[8];
	public float[] aircraft_wait_time_mission = new float[8];
	public int[] time_mission = new int[8];
	public int[] total_enemies_mission = new int[8];
	public GameObject[] defend_enemy_1_mission = new GameObject[8];
	public GameObject[] defend_enemy_2_mission = new GameObject[8];
	public GameObject[] defend_enemy_3_mission = new GameObject[8];
	public int[] defend_wave_enemy_amount_mission = new int[8];
	public int[] defend_max_waves_mission = new int[8];
	public int[] enemy_win_points_mission = new int[8];
	public float[] time_to_next_wave_mission = new float[8];

	// The boss location.
	public int boss_location;
	public GameObject boss_prefab;
	public UILabel boss_label;

	// The descriptions: the texts of the current language, then each location's sentences.
	public string[] descript_location_sentence = new string[3];
	public string[] descript_type_wave = new string[3];
	public string[] descript_type_time = new string[3];
	public string[] descript_type_clear = new string[3];
	public string[] descript_type_defend = new string[3];
	public string[] descript_difficulty = new string[5];
	public string temp_clear_type;
	public int descript_count;
	public int med_description_select;
	public string[] decription_mission_a = new string[8];
	public string[] decription_mission_b = new string[8];
	public string[] decription_mission_all = new string[8];
}
