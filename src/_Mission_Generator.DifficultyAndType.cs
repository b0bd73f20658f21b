using UnityEngine;

public partial class _Mission_Generator : MonoBehaviour
{
	/// <summary>
	/// Each location gets a difficulty, 0 easy, 1 medium or 2 hard, and a mission a level below, at
	/// or above the player's. CreateDescription reads the difficulty from Stuff.
	/// </summary>
	public virtual void GenerateDifficulty()
	{
		for (var i = 0; i < total_location_amount; i++)
		{
			mission_difficulty[i] = Random.Range(0, 3);
			mission_level[i] = Stuff.player_level - 1 + mission_difficulty[i];
			Stuff.random_difficulties_SAVED[i] = mission_difficulty[i];
		}
	}

	/// <summary>
	/// 1 WAVE, 2 TIME, 3 DEFEND; 4 to 6 a CLEAR mission whose target RegularMission sets: 4 snipers,
	/// 5 tanks (snipers below level 5), 6 aircraft. Only targets the location's level has are drawn:
	/// none at level 0, no aircraft below level 4.
	/// </summary>
	public virtual void SelectMissionType(int location_ST)
	{
		var level = mission_level[location_ST];
		var select_max = 7;
		if (level < 1) {
			select_max = 4;
		}
		else if (level < 4) {
			select_max = 6;
		}
		mission_type_select[location_ST] = Random.Range(1, select_max);
		switch (mission_type_select[location_ST])
		{
		case 1:
			type_mission[location_ST] = "WAVE";
			break;
		case 2:
			type_mission[location_ST] = "TIME";
			break;
		case 3:
			type_mission[location_ST] = "DEFEND";
			break;
		default:
			type_mission[location_ST] = "CLEAR";
			break;
		}
	}
}
