/*
 * Copies player progress values from the static Stuff class onto a set of UI labels, refreshing
 * them on a repeating timer so the screen follows changes without any caller pushing updates.
 */
using System;
using UnityEngine;

[Serializable]
public class stat_updater : MonoBehaviour
{
	public UILabel player_level;

	public UILabel total_xp;

	public UILabel missions_played;

	public UILabel missions_completed;

	public UILabel total_kills;

	public UILabel headshots;

	public UILabel soldier_kills;

	public UILabel sniper_kills;

	public UILabel tank_kills;

	public UILabel aircraft_kills;

	public UILabel boss_kills;

	public virtual void Start()
	{
		// The first refresh runs half a second after Start, then once every second.
		InvokeRepeating("RefreshStats", 0.5f, 1f);
	}

	public virtual void RefreshStats()
	{
		// Concatenating with an empty string turns each value into text; the array slots read
		// below are not contiguous, so each label is tied to its own fixed index.
		player_level.text = "" + Stuff.player_level;
		total_xp.text = "" + Stuff.mg_player_array[0];
		missions_played.text = "" + Stuff.mg_player_array[12];
		missions_completed.text = "" + Stuff.mg_player_array[16];
		total_kills.text = "" + Stuff.mg_player_array[2];
		headshots.text = "" + Stuff.mg_player_array[3];
		soldier_kills.text = "" + Stuff.mg_player_array[4];
		sniper_kills.text = "" + Stuff.mg_player_array[5];
		tank_kills.text = "" + Stuff.mg_player_array[6];
		aircraft_kills.text = "" + Stuff.mg_player_array[7];
		boss_kills.text = "" + Stuff.mg_player_array[9];
	}
}
