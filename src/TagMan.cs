/// <summary>
/// Remote tuning values. No server is reached here, so each value keeps a neutral setting:
/// multipliers 1, rewards 0, and the clamped values at what their callers keep.
/// </summary>
public class TagMan
{
	public static string current_version = string.Empty;
	// Video_control clamps this to 2..5; 2 is what an unset value becomes.
	public static int videos_amount = 2;

	// Enemy hit points are multiplied by these, clamped to 0.5..3.
	public static float infantry_health_factor = 1;
	public static float sniper_health_factor = 1;
	public static float tank_health_factor = 1;
	public static float aircraft_health_factor = 1;
	// The armour store clamps this to 0.25..0.5, so 0.5 is the highest it keeps.
	public static float repair_cost_f = 0.5f;

	public static float dailybonus_money_adjust = 1;
	public static float dailybonus_gold_adjust = 1;
	public static float reward_money_f_L1_4 = 1;
	public static float reward_money_f_L5_8 = 1;
	public static float reward_money_f_L9_12 = 1;
	public static float reward_money_f_L13_16 = 1;
	public static float reward_money_f_L17_20 = 1;
	public static float reward_xp_f_L1_4 = 1;
	public static float reward_xp_f_L5_8 = 1;
	public static float reward_xp_f_L9_12 = 1;
	public static float reward_xp_f_L13_16 = 1;
	public static float reward_xp_f_L17_20 = 1;

	public static int goldreward_med;
	public static int goldreward_hard;
	public static int goldreward_boss;
	public static int FB_logreward_money;
	public static int FB_logreward_gold;
	public static int FB_invite_reward;
	public static int FB_energy_gift;
	public static int FB_Like_reward;
}
