using UnityEngine;

/// <summary>
/// A soldier of the defend mission, walking a path of the defend spawner. Standing at the end of
/// its path it adds points enemy points a second until the mission ends. When its body runs out of
/// hit points, or its head's EnemyHeadDamageReceiver sets headshot, it stops and credits the kill
/// (a headshot pays half again, as for soldiers) and the defend kill count; if it was the last
/// spawn of the last wave, the last enemy is gone. It is removed 2 s later.
/// A path sniper carries one too, for its sprite (anim_player_Defend_PATH_sniper): there the head
/// reports to sniper_control, which credits the kill, and this one only hands its headshot on.
/// </summary>
[System.Serializable]
public class defend_enemy_control : MonoBehaviour
{
	public bool headshot;
	public bool last_spawn;
	public bool is_dead;
	public float points = 10;
	public float xp_earn;
	public float money_earn;
	public EnemyDamageReceiver Health;
	public SWS.splineMove SWS_splineMove;
	public sniper_control sniper;

	public void Start()
	{
		Health = GetComponent(typeof(EnemyDamageReceiver)) as EnemyDamageReceiver;
		SWS_splineMove = GetComponent(typeof(SWS.splineMove)) as SWS.splineMove;
		sniper = GetComponent(typeof(sniper_control)) as sniper_control;
	}

	public void Update()
	{
		if (sniper)
			headshot = sniper.headshot;
		else if ((headshot || Health.hitPoints <= 0) && !is_dead)
		{
			is_dead = true;
			SWS_splineMove.enabled = false;
			Stuff.level_kills++;
			Stuff.level_infantry_kills++;
			Stuff.defend_kills++;
			if (headshot)
			{
				Stuff.level_headshots++;
				Stuff.level_xp = (int)(Stuff.level_xp + xp_earn * 0.5f);
				Stuff.level_money_earned = (int)(Stuff.level_money_earned + money_earn * 0.5f);
			}
			Stuff.level_xp = (int)(Stuff.level_xp + xp_earn);
			Stuff.level_money_earned = (int)(Stuff.level_money_earned + money_earn);
			if (last_spawn)
				Stuff.defend_last_enemy = true;
			Destroy(gameObject, 2);
		}
		else if (!is_dead && SWS_splineMove.currentPoint == SWS_splineMove.pathContainer.waypoints.Length - 1 && !Stuff.mission_complete && !Stuff.mission_failed)
			Stuff.current_enemy_points += points * Time.deltaTime;
	}
}
