using System;
using UnityEngine;

/// <summary>
/// The game's global state, shared by every scene. It starts as a new player: level 1, no XP,
/// 0 money and 0 gold with their check values in step, gun1 owned and in the first weapon slot,
/// and no other purchases, unlocks or slot tokens.
/// </summary>
public class Stuff
{
	// Player record. mg_player_array: [0] XP, [2] kills, [3] headshots, [4] soldier, [5] sniper,
	// [6] tank, [7] aircraft, [9] boss kills, [10] money, [11] gold, [12] missions played,
	// [14] medkits, [15] air strikes, [16] missions completed, [19] map loads, [18] 900 once
	// the Google panel has shown.
	public static int[] mg_player_array = new int[20];
	// Money m and gold g each have two check entries: [4] = (m + 1283) * 9, [5] = m * 7 + 15987,
	// [7] = (g + 1457) * 6, [10] = g * 13 + 2763. Here m = 0 and g = 0.
	// [1] (no ads) and [2] (Google+) are markers and stay 0.
	public static int[] mg_bin_array = new int[] { 0, 0, 0, 0, 11547, 15987, 0, 8742, 0, 0, 2763 };
	public static int player_level = 1;
	public static int payrank;

	// Counts with their check slots: [k + 20] = count * (k + 20) for equipment 3 to 7, energy 11
	// and power-ups 15 to 20. [0] last bonus day with [2] = [0] * 59, [12] bonus streak with
	// [14] = [12] * 21 + 37. [21] and [41] (NonStop) and [56] to [59] (map locations) are unlock
	// markers and stay 0.
	public static int[] equip = new int[60];
	public static int[] achievements = new int[70];
	public static string[] items_list = new string[75];
	public static string[] items_check = new string[75];
	public static string[] locked_slots = new string[9];
	public static int[] weapon_ammo = new int[31];
	public static float[] armor_store_stock = new float[25];

	// Loadout. Empty slots hold the values the loadout screen writes when a slot is emptied.
	public static string[] weapons_equipped = new string[] { "gun1", "000" };
	public static string armor_equipped = "0";
	public static string helmet_equipped = "0";
	// Tech slots 1 to 5 at 0 to 4, equip slots 1 to 4 at 14 to 17.
	public static string[] tech_slot_equipped = new string[] {
		"021c305", "07038a320", "003g427089", "08e09046", "019c270424",
		null, null, null, null, null, null, null, null, null,
		"619270421", "619270422", "619270423", "619270424" };

	// Settings.
	public static int volume_music_INT = 1;
	public static int volume_music = 1;
	public static int volume_voice_INT = 1;
	public static int volume_voice = 1;
	public static int subtitle_INT = 1;
	public static bool subtitles_on = true;
	public static bool auto_buyammo;
	public static string current_language;
	public static bool user_changed_language;
	public static bool language_has_changed;
	public static bool language_has_changed_dailydescrip;
	public static bool language_has_changed_equip;
	public static bool language_has_changed_mapicons;
	public static bool language_has_changed_missiondescrip;

	// Touch button layout: sizes in pixels of an 800-high screen, positions in half screen
	// heights from the centre.
	public static float fire_x_size;
	public static float fire_y_size;
	public static float fire_x_pos;
	public static float fire_y_pos;
	public static float aim_x_size;
	public static float aim_y_size;
	public static float aim_x_pos;
	public static float aim_y_pos;
	public static float reload_x_size;
	public static float reload_y_size;
	public static float reload_x_pos;
	public static float reload_y_pos;
	public static float prev_x_size;
	public static float prev_y_size;
	public static float prev_x_pos;
	public static float prev_y_pos;
	public static float next_x_size;
	public static float next_y_size;
	public static float next_x_pos;
	public static float next_y_pos;
	public static float crouch_x_size;
	public static float crouch_y_size;
	public static float crouch_x_pos;
	public static float crouch_y_pos;

	// Menus, loadout and store.
	public static string current_button;
	public static bool switched_button;
	public static bool back_button_set;
	public static string store_back_button;
	public static string store_category;
	public static string store_name;
	public static string selected_item;
	public static string item_name;
	public static string buy_text;
	public static int price;
	public static int gold;
	public static int item_bin;
	public static int item_aws;
	public static int item_lux;
	public static int item_na;
	public static string inventory_slot;
	public static string inventory_item;
	public static bool inventory_button_clicked;
	public static bool inventory_item_selected;
	public static bool equip_purchase;
	public static int animate_star;
	public static bool check_missions;
	public static bool is_LevelUp;
	public static string show_receipt = string.Empty;
	public static int tapjoy_award;
	public static bool tutorial_complete;
	public static bool warmap_loaded;
	public static string mission_decline_to;

	// Daily bonus, sale and exit screen.
	public static bool is_new_day;
	public static bool showing_DailyBonus;
	public static bool showed_internet_note;
	public static string netVerified;
	public static bool sale_today;
	public static bool exitbutton_pushed;
	public static bool exit_menu_off;
	public static bool exit_cloudsave;
	public static bool exit_scoresubmitted;
	public static bool can_exit_safely;
	public static bool GPGS_loggedin;
	public static string exit_gameName;
	public static Texture2D exit_gameImage;
	public static string formatted_timewait;
	public static bool energy_rewarded;
	public static string loaded_code;

	// Ads and rewarded videos.
	public static bool just_booted_up;
	public static int show_ad_counter;
	public static bool ad_shown;
	public static bool ad_showing;
	public static bool chartboost_ad_toggle;
	public static int ad_view_count;
	public static int session_video_views;
	public static int vungle_step;
	// No item drawn yet; Video_control redraws until it differs from this.
	public static int last_equip_select = -1;
	public static bool video_ad_started;
	public static bool videoAd_closed;
	public static bool video_revive;
	public static bool video_repair_armor;
	public static bool vidrepair_armor_complete;
	public static bool video_mission_helper;
	public static bool mission_helper_active;
	public static string mission_helper;

	// The selected mission, copied from the mission generator.
	public static string location;
	public static string mission_title;
	public static string mission_type;
	public static int mission_level;
	public static int loaded_mission;
	public static int difficulty;
	public static int xp_reward;
	public static int cash_reward;
	public static int total_enemies;
	public static int time;
	public static string clear_type;
	public static int clear_total;
	public static int infantry_onscreen;
	public static int snipers_onscreen;
	public static int vehicles_onscreen;
	public static int aircraft_onscreen;
	public static int mechs_onscreen;
	// The mech spawner has three paths.
	public static int mechpath_count = 3;
	public static float vehicle_wait_time;
	public static float aircraft_wait_time;
	public static float mech_wait_time;
	public static int defend_wave_enemy_amount;
	public static int defend_max_waves;
	public static int enemy_win_points;
	public static float time_to_next_wave;
	public static int boss_mission_count;
	public static int[] random_difficulties_SAVED = new int[8];
	public static GameObject infantry_1;
	public static GameObject infantry_2;
	public static GameObject infantry_3;
	public static GameObject sniper_1;
	public static GameObject sniper_2;
	public static GameObject sniper_3;
	public static GameObject vehicle_1;
	public static GameObject vehicle_2;
	public static GameObject vehicle_3;
	public static GameObject aircraft_1;
	public static GameObject aircraft_2;
	public static GameObject aircraft_3;
	public static GameObject mech_1;
	public static GameObject mech_2;
	public static GameObject mech_3;
	public static GameObject defend_enemy_1;
	public static GameObject defend_enemy_2;
	public static GameObject defend_enemy_3;
	public static GameObject boss_prefab;

	// The mission being played; level_INIT clears most of it on load.
	public static bool paused;
	public static bool mission_complete;
	public static bool mission_failed;
	public static bool level_done_playing;
	public static bool exit_mission;
	public static bool out_of_ammo;
	public static bool unlimited_ammo_used;
	public static string no_reload;
	public static bool revive_menu;
	public static bool revive_player;
	public static bool new_subtitle;
	public static bool radio_busy;
	public static bool enemy_approaching;
	public static string approach_type = "none";
	public static bool boss_spawned;
	public static bool boss_approaching;
	public static bool take_out_aircraft;
	public static bool defend_last_enemy;
	public static int total_enemy_spawns;
	public static int infantry_spawned_count;
	public static float current_enemy_points;
	public static int defend_kills;
	public static int level_kills;
	public static int level_infantry_kills;
	public static int level_headshots;
	public static int level_sniper_kills;
	public static int level_vehicle_kills;
	public static int level_aircraft_kills;
	public static int level_mech_kills;
	public static int level_boss_kills;
	public static int level_medkits_used;
	public static int level_airstrikes_used;
	public static int level_money_earned;
	public static int level_xp;

	// Shown by the debug labels only.
	public static string debug;
	public static int debug_add_xp;
	public static int xp_before_check;
	public static double debug_totalseconds;
	public static long debug_unbiasedTimerEndTimestamp;
	public static TimeSpan debug_unbiasedRemaining;

	static Stuff()
	{
		// Bonus streak 0, sealed as 0 * 21 + 37.
		equip[14] = 37;
		// gun1 owned: "s0" and a check of three characters then 1 * 87.
		items_list[1] = "s0";
		items_check[1] = "105" + 87;
	}
}
