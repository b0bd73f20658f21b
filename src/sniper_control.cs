using UnityEngine;

/// <summary>
/// A sniper on a waypoint path, handed its path by the sniper spawner (path_ID is the path's slot
/// there). Its head receiver sets headshot. When the head or the body runs out of hit points it
/// stops, credits the kill (a headshot pays half again, as for soldiers), frees its path and its
/// place in the spawner, and is removed 2 s later.
/// </summary>
[System.Serializable]
public class sniper_control : MonoBehaviour
{
	public bool headshot;
	public int path_ID;
	public bool is_dead;
	public float xp_earn;
	public float money_earn;
	public EnemyDamageReceiver Health;
	public SniperSpawner_script sniper_spawner;

	public void Start()
	{
		Health = GetComponent(typeof(EnemyDamageReceiver)) as EnemyDamageReceiver;
		sniper_spawner = GameObject.Find("_SuperSpawner").GetComponent(typeof(SniperSpawner_script)) as SniperSpawner_script;
	}

	public void Update()
	{
		if ((headshot || Health.hitPoints <= 0) && !is_dead)
		{
			is_dead = true;
			((SWS.splineMove)GetComponent(typeof(SWS.splineMove))).enabled = false;
			Stuff.level_kills++;
			Stuff.level_sniper_kills++;
			if (headshot)
			{
				Stuff.level_headshots++;
				Stuff.level_xp = (int)(Stuff.level_xp + xp_earn * 0.5f);
				Stuff.level_money_earned = (int)(Stuff.level_money_earned + money_earn * 0.5f);
			}
			Stuff.level_xp = (int)(Stuff.level_xp + xp_earn);
			Stuff.level_money_earned = (int)(Stuff.level_money_earned + money_earn);
			sniper_spawner.path_occupied[path_ID] = false;
			sniper_spawner.enemy_amount--;
			Destroy(gameObject, 2);
		}
	}
}
