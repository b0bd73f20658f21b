using UnityEngine;

/// <summary>
/// Analytics wrapper. The analytics service is not here, so each event is written to the log as
/// one line: "Track.Method" and its values.
/// </summary>
public class Track
{
	// Totals for the mission being played: level_INIT clears them on load, the game adds to
	// them, and SendInGameData reports them.
	public static int ammo_cost;
	public static int revive_cost;
	public static int money_reward;
	public static int gold_reward;
	public static int energy_reward;
	// "Buy " or "Repair ", set by the store buy button.
	public static string action_type;

	public static void SendStart()
	{
		Debug.Log("Track.SendStart");
	}

	public static void SendInGameData()
	{
		Debug.Log("Track.SendInGameData ammo_cost=" + ammo_cost + ", revive_cost=" + revive_cost
			+ ", money_reward=" + money_reward + ", gold_reward=" + gold_reward
			+ ", energy_reward=" + energy_reward);
	}

	public static void SendProgression(int status)
	{
		Debug.Log("Track.SendProgression " + status);
	}

	public static void SingleEvent(string event_name)
	{
		Debug.Log("Track.SingleEvent " + event_name);
	}

	/// <summary>
	/// A currency source, e.g. Source("Gold", 3, "Gold Reward", "Video Ad").
	/// </summary>
	public static void Source(string currency, int amount, string item_type, string item_id)
	{
		Debug.Log("Track.Source " + currency + ", " + amount + ", " + item_type + ", " + item_id);
	}

	public static void TagManValue(string event_name, int value)
	{
		Debug.Log("Track.TagManValue " + event_name + ", " + value);
	}
}
