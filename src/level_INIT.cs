/*
 * Runs one level from start to end. Awake clears the shared static Stuff and Track counters and
 * caches scene objects by path. Start sets up the HUD for the mission type and, after six seconds,
 * lets the spawner start. Update checks each frame for a win or a loss and drives the bombing
 * sequences. A win or loss starts a coroutine that changes time speed, plays music and a status
 * animation, then hides the HUD and shows the end panel. Bombs and MissileAttack walk the same
 * open positions and share time_wait_count, bomb_alternate, played_once and sendArray, so one
 * sequence's timer and alternation carry into the other.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class level_INIT : MonoBehaviour
{
	public bool play_again=false;
	public bool times_up=false;
	public bool bombs_dropped=false;
	public position_list_script position_list;
	public GameObject bomb_prefab;
	public GameObject bomb_prefab_sound;
	public bool bomb_alternate=true;
	/// <summary>
	/// Index into position_list.open_positions for the next Bombs spawn; it is reset to 0 after
	/// each full pass.
	/// </summary>
	public int position_count=0;
	/// <summary>
	/// Seconds between spawns along a pass, and never less than one frame per spawn; with 20
	/// positions and 0.05, a pass takes no less than about one second of game time.
	/// </summary>
	public float time_wait=0.05f;
	/// <summary>
	/// Countdown to the next spawn, shared by Bombs and MissileAttack and clamped at 0.
	/// </summary>
	public float time_wait_count;
	/// <summary>
	/// Number of passes Bombs makes over the positions before it stops spawning.
	/// </summary>
	public int bomb_runs=3;
	public int bomb_run_count=0;
	/// <summary>
	/// Arguments passed with ApplyDamage; slot 0 is the damage, which Bombs sets to 10000 and
	/// MissileAttack to 3000 before use.
	/// </summary>
	public object[] sendArray=new object[2];
	/// <summary>
	/// Set once Bombs has hit the enemies, so the strike and the mission completion happen only
	/// once.
	/// </summary>
	public bool all_dead=false;
	public int missile_position_count=0;
	public int missle_run_count=0;
	/// <summary>
	/// Limits MissileAttack's enemy damage to once per attack; it is cleared when the attack ends.
	/// </summary>
	public bool onscreen_dead=false;
	/// <summary>
	/// Copied into InfantrySpawn.spawn_color in Start, which reads exactly three entries.
	/// </summary>
	public Color32[] spawn_color=new Color32[]{new Color32(0, 0, 0, 1), new Color32(0, 0, 0, 1), new Color32(0, 0, 0, 1)};
	public InfantrySpawner_script InfantrySpawn;
	public spawner_global spawnerglobal;
	public PlayerHealth playerhealth;
	
	public GameObject cam_anim;
	/// <summary>
	/// Makes the camera shake play once per sequence; MissileAttack clears it when its attack ends,
	/// Bombs never does.
	/// </summary>
	public bool played_once=false;
	public GameObject mission_text;
	public GameObject mission_background;
	public GameObject mission_text_failed;
	public GameObject mission_background_failed;
	public bool mission_failed=false;
	/// <summary>
	/// Makes sure Stuff.mission_failed is raised only once from the death effect.
	/// </summary>
	public bool game_stopped=false;
	public int memory=0;
	public DeathEffects player_death;
	public bool radio_mission_complete=false;
	/// <summary>
	/// Makes sure PlaySong_Failed starts only once.
	/// </summary>
	public bool play_fail_song=false;
	public music_player musicplayer;
	/// <summary>
	/// While set, MissileAttack runs every frame until its second pass ends and clears it.
	/// </summary>
	public bool airstrike=false;
	public mission_end_updater_infinite mission_end;
	public GameObject panel_mission_end;
	public GameObject panel;
	public GameObject panel_weapon;
	public GameObject panel_health;
	public GameObject panel_top;
	public GameObject panel_bottom;
	public GameObject panel_revive;
	public GameObject panel_timer;
	public GameObject player;
	/// <summary>
	/// 0 means idle, 1 that bombStartFOV was sent, 2 that BombEnd is pending; BombEnd sets it back
	/// to 0.
	/// </summary>
	public int fov_step=0;
		
	public void Awake(){
		// Time.timeScale is global and survives scene loads, and PlaySong and PlaySong_Failed
		// leave it at 0.3, so it is restored here.
		Time.timeScale=1;
		
		times_up=false;
		position_count=0;
		bomb_run_count=0;
		
		airstrike=false;
		// Stuff fields are static, so every per-level counter and flag left from a previous level
		// must be cleared before this one runs.
		Stuff.mission_complete=false;
		Stuff.mission_failed=false;
		
		mission_failed=false;
		
		Stuff.level_money_earned=0;
		Stuff.level_xp=0;
		Stuff.level_done_playing=false;
		Stuff.level_kills=0;
		Stuff.level_infantry_kills=0;
		Stuff.level_headshots=0;
		Stuff.level_sniper_kills=0;
		Stuff.level_vehicle_kills=0;
		Stuff.level_aircraft_kills=0;
		Stuff.level_mech_kills=0;
		Stuff.level_boss_kills=0;
		Stuff.level_medkits_used=0;
		Stuff.level_airstrikes_used=0;
		

		Stuff.defend_kills=0;
		Stuff.total_enemy_spawns=0;
		Stuff.defend_last_enemy=false;
		Stuff.current_enemy_points=0;
		Stuff.approach_type="none";
		
		Stuff.exit_mission=false;
		Stuff.out_of_ammo=false;
		Stuff.revive_menu=false;
		Stuff.is_LevelUp=false;
		
		Track.ammo_cost=0;
		Track.revive_cost=0;
		Track.money_reward=0;
		Track.gold_reward=0;
		Track.energy_reward=0;
		
		// GameObject.Find returns only active objects, so each of these must be active when the
		// scene wakes; a missing one gives a null reference here or later.
		position_list=GameObject.Find("position_list").GetComponent<position_list_script>();
		
		sendArray[0]=1000;
		sendArray[1]=true;
		
		InfantrySpawn=GameObject.Find("_SuperSpawner").GetComponent<InfantrySpawner_script>();
		spawnerglobal=GameObject.Find("_SuperSpawner").GetComponent<spawner_global>();
		playerhealth=GameObject.Find("Player").GetComponent<PlayerHealth>();		
		cam_anim=GameObject.Find("Player/controlfreakA/controlfreakB/Weapon Camera/cam_animnode");
				
		mission_text=GameObject.Find("NGUI_root/Camera/Anchor/Panel/mission_status_text");
		mission_background=GameObject.Find("NGUI_root/Camera/Anchor/Panel/mission_status_background");
		mission_text_failed=GameObject.Find("NGUI_root/Camera/Anchor/Panel/mission_status_text_failed");
		mission_background_failed=GameObject.Find("NGUI_root/Camera/Anchor/Panel/mission_status_background_failed");
		player_death=GameObject.Find("Player/controlfreakA/controlfreakB/Weapon Camera/cam_animnode/mainCam").GetComponent<DeathEffects>();
		musicplayer=GameObject.Find("MusicPlayer").GetComponent<music_player>();
		mission_end=GameObject.Find("NGUI_root/Camera/Anchor/Panel_missionend").GetComponent<mission_end_updater_infinite>();
		panel_mission_end=GameObject.Find("NGUI_root/Camera/Anchor/Panel_missionend");
		panel=GameObject.Find("NGUI_root/Camera/Anchor/Panel");
		panel_weapon=GameObject.Find("NGUI_root/Camera/Anchor/Panel_weapon");
		panel_health=GameObject.Find("NGUI_root/Camera/Anchor/Panel_health");
		panel_top=GameObject.Find("NGUI_root/Camera/Anchor/Panel_top");
		panel_bottom=GameObject.Find("NGUI_root/Camera/Anchor/Panel_bottom");
		panel_revive=GameObject.Find("NGUI_root/Camera/Anchor/Panel_revive");
		panel_timer=GameObject.Find("NGUI_root/Camera/Anchor/Panel_timer");
		
		player=GameObject.Find("Player");
		// Pairs with the Freeze broadcast in PlaySong_Failed.
		player.BroadcastMessage("UnFreeze");
		
		Stuff.infantry_spawned_count=0;		
	}
	
	
	public void Start () {
		// Start runs after every Awake, so InfantrySpawn is already cached here.
		InfantrySpawn.spawn_color[0]=spawn_color[0];
		InfantrySpawn.spawn_color[1]=spawn_color[1];
		InfantrySpawn.spawn_color[2]=spawn_color[2];
	
		// The enemy points counter is shown only in DEFEND missions, and the timer panel only in
		// TIME missions.
		if(Stuff.mission_type!="DEFEND")
		GameObject.Find("NGUI_root/Camera/Anchor/Panel_bottom/Defend_enemy_points").SetActiveRecursively(false);
		else
		GameObject.Find("NGUI_root/Camera/Anchor/Panel_bottom/Defend_enemy_points").SetActiveRecursively(true);
		
	
		if(Stuff.mission_type!="TIME")panel_timer.SetActiveRecursively(false);
		else panel_timer.SetActiveRecursively(true);
		// The spawner stays idle until StartGame sets ready six seconds later.
		StartCoroutine(StartGame());
		Track.SendStart();
	}
	
	

	
	public void Update () {
	
	
	// Any mission type except DEFEND completes once total kills reach Stuff.total_enemies; setting
	// level_done_playing keeps the DEFEND and BOSS checks below from starting a second PlaySong.
	if(Stuff.level_kills>=Stuff.total_enemies && !Stuff.mission_complete && Stuff.mission_type!="DEFEND"){
		 Stuff.mission_complete=true;
		 Stuff.level_done_playing=true;
		 StartCoroutine(PlaySong());
	}
	
	// DEFEND completion is set elsewhere; this only starts the ending once.
	if(Stuff.mission_complete && Stuff.mission_type=="DEFEND" && !Stuff.level_done_playing){
		 Stuff.level_done_playing=true;
		 StartCoroutine(PlaySong());
	}
	
	if(Stuff.mission_complete && Stuff.mission_type=="BOSS" && !Stuff.level_done_playing){
	Stuff.level_done_playing=true;
		 StartCoroutine(PlaySong());
		}
		
		// Bombs runs every frame once times_up is set, doing one step per call.
		if(times_up){
			Bombs();
		}
		
		switch (Stuff.mission_type){
			
			case "CLEAR":
			
				if(!Stuff.mission_complete){
				// CLEAR missions can also finish when the kill counter chosen by Stuff.clear_type
				// reaches Stuff.clear_total; other clear types rely on the total kill check above.
				switch(Stuff.clear_type){
				case "SNIPER":
				if(Stuff.level_sniper_kills>=Stuff.clear_total){
		 		Stuff.mission_complete=true;
		 		Stuff.level_done_playing=true;
		 		StartCoroutine(PlaySong());
			}
			break;
			
			case "VEHICLE":
			if(Stuff.level_vehicle_kills>=Stuff.clear_total){
		 		Stuff.mission_complete=true;
		 		Stuff.level_done_playing=true;
		 		StartCoroutine(PlaySong());
		 	}
			break;
			
			case "AIRCRAFT":
			if(Stuff.level_aircraft_kills>=Stuff.clear_total){
		 		Stuff.mission_complete=true;
		 		Stuff.level_done_playing=true;
		 		StartCoroutine(PlaySong());
		 	}
			break;
			
			case "MECH":
			if(Stuff.level_mech_kills>=Stuff.clear_total){
		 		Stuff.mission_complete=true;
		 		Stuff.level_done_playing=true;
		 		StartCoroutine(PlaySong());
		 	}
			break;
			}
				}
			break;
		}
		
		
		
		// A missile attack flagged by playerhealth, or an airstrike, drives MissileAttack one step
		// per frame until it ends.
		if(playerhealth.Missile_Attack)MissileAttack();
		if(airstrike)MissileAttack();
		
		// game_stopped and play_fail_song make the failure flag and the failure ending each happen
		// once, and neither happens after the mission is complete.
		if(player_death.mission_failed && !game_stopped && !Stuff.mission_complete){
			game_stopped=true;
		Stuff.mission_failed=true;
		}
		
		if(Stuff.mission_failed && !play_fail_song && !Stuff.mission_complete){
			play_fail_song=true;
			Stuff.level_done_playing=true;
			StartCoroutine(PlaySong_Failed());
		}
		
		// revive_menu makes each death handled once: with Stuff.mg_player_array[11] at 5 or more
		// the revive panel is moved to y 0, otherwise the mission fails three seconds later.
		if(player_death.dead && !Stuff.revive_menu){
		
			if(Stuff.mg_player_array[11]>=5){
			panel_revive.transform.localPosition = new Vector3(panel_revive.transform.localPosition.x, 0, panel_revive.transform.localPosition.z);
			}
			else StartCoroutine(FailMissionDelay());
			
		Stuff.revive_menu=true;
		}
	}
	
	
	
	/// <summary>
	/// Slows time in steps from 0.9 to 0.2; WaitForSeconds counts scaled time, so the 0.2 second
	/// wait at scale 0.2 lasts about one real second.
	/// </summary>
	public IEnumerator PlaySong () {
		
		if(Stuff.mission_type=="TIME")panel_timer.SetActiveRecursively(false);
		
	Time.timeScale=0.9f;
	yield return new WaitForSeconds(.1f);
	Time.timeScale=0.8f;
	yield return new WaitForSeconds(.1f);
	Time.timeScale=0.7f;
	yield return new WaitForSeconds(.1f);
	Time.timeScale=0.6f;
		yield return new WaitForSeconds(.1f);
	Time.timeScale=0.5f;
		yield return new WaitForSeconds(.1f);
	Time.timeScale=0.4f;
		yield return new WaitForSeconds(.1f);
	Time.timeScale=0.3f;
		yield return new WaitForSeconds(.1f);
	Time.timeScale=0.2f;
	yield return new WaitForSeconds(.2f);
	
	musicplayer.PlayMissionComplete();
	
	yield return new WaitForSeconds(.4f);
	// Speeds time back up to full before the status animations play.
	Time.timeScale=0.4f;
		yield return new WaitForSeconds(.1f);
	Time.timeScale=0.6f;
		yield return new WaitForSeconds(.1f);
	Time.timeScale=0.8f;
		yield return new WaitForSeconds(.1f);
	
	mission_text.animation.Play("mission_status_text");
	mission_background.animation.Play("mission_status_background");
		Time.timeScale=1;
	radio_mission_complete=true;
	
	// After five seconds the spawner is destroyed, the HUD is hidden and the end panel is moved to
	// y -20 before ShowStats; time is left at 0.3 until Awake resets it.
	yield return new WaitForSeconds(5);
			  			
		Destroy(GameObject.Find("_SuperSpawner"));
		panel.SetActiveRecursively(false);
		panel_weapon.SetActiveRecursively(false);
		panel_health.SetActiveRecursively(false);
		panel_top.SetActiveRecursively(false);
		panel_bottom.SetActiveRecursively(false);
		  
		panel_mission_end.transform.localPosition = new Vector3(panel_mission_end.transform.localPosition.x, -20, panel_mission_end.transform.localPosition.z);
		mission_end.ShowStats();
		Time.timeScale=0.3f;
	}
	
	/// <summary>
	/// Freezes the player and plays the failure text and music at the current speed, then after
	/// five seconds tears down the HUD the same way PlaySong does.
	/// </summary>
	public IEnumerator PlaySong_Failed () {
		
		player.BroadcastMessage("Freeze");
		
		if(Stuff.mission_type=="TIME")panel_timer.SetActiveRecursively(false);
	
	mission_text_failed.animation.Play("mission_status_text");
	mission_background_failed.animation.Play("mission_status_background");
	
	musicplayer.PlayMissionFailed();
	
	yield return new WaitForSeconds(5);
	
		Destroy(GameObject.Find("_SuperSpawner"));
		Time.timeScale=0.3f;
		panel.SetActiveRecursively(false);
		panel_weapon.SetActiveRecursively(false);
		panel_health.SetActiveRecursively(false);
		panel_top.SetActiveRecursively(false);
		panel_bottom.SetActiveRecursively(false);
		  
		panel_mission_end.transform.localPosition = new Vector3(panel_mission_end.transform.localPosition.x, -20, panel_mission_end.transform.localPosition.z);
		
		mission_end.ShowStats();
	}
	
	
	/// <summary>
	/// Moves the end-of-time bombardment on by one frame: under bomb_runs passes it spawns at most
	/// one prefab per call at the next open position, alternating the sound prefab and the plain
	/// one, waits time_wait, and at the end of a pass resets the index and counts the pass.
	/// </summary>
	public void Bombs(){
		
		sendArray[0]=10000;
		sendArray[1]=true;
		player.BroadcastMessage("bombStartFOV");
		
		// The shake starts after two spawns, when position_count passes 1.
		if(position_count>1 && played_once==false){
			played_once=true;
			cam_anim.animation.Play("camshake_bombs");	
		}
				
		if(bomb_run_count<bomb_runs){
			
			// When the index equals the array length, the reset branch below takes its own frame
			// before spawning starts again.
			if(time_wait_count<=0 && position_count!=position_list.open_positions.Length){
				
				if(bomb_alternate){
					Instantiate(bomb_prefab_sound,position_list.open_positions[position_count].position,Quaternion.identity);
					bomb_alternate=false;
	   			}
	   			else if(bomb_alternate==false){
	    			Instantiate(bomb_prefab,position_list.open_positions[position_count].position,Quaternion.identity);
	    			bomb_alternate=true;
	   			}
	   			position_count+=1;
	   			time_wait_count=time_wait;
			}
			else if(position_count>=position_list.open_positions.Length){
				position_count=0;
				bomb_run_count+=1;
			}
			else
			time_wait_count = Mathf.Max(0, time_wait_count - Time.deltaTime); 
			
		}
		
		
		// After the first full pass, every object tagged Enemy gets ApplyDamage with 10000 once
		// and the mission is completed; spawning goes on for the remaining passes.
		if(bomb_run_count >=1){
		
			if(!all_dead){
			GameObject[] enemies = GameObject.FindGameObjectsWithTag("Enemy");
		foreach(GameObject enemy in enemies){
			enemy.SendMessageUpwards("ApplyDamage",sendArray,SendMessageOptions.DontRequireReceiver);
		}
		
		all_dead=true;
		
		Stuff.mission_complete=true;
		Stuff.level_done_playing=true;
				StartCoroutine(PlaySong());
			}
		}
		}
	
	
	/// <summary>
	/// Uses the same pass logic as Bombs with its own index and pass count, but deals 3000 damage
	/// after the first pass and ends after two passes, resetting the attack state and, through
	/// BombEnd, restoring the field of view two seconds later.
	/// </summary>
	public void MissileAttack(){
		
		sendArray[0]=3000;
		sendArray[1]=true;
		
		if(fov_step==0){
			fov_step=1;
			player.BroadcastMessage("bombStartFOV");
		}
		
		// Keeps the old slot 7 value: the slot 7 line below overwrites it, the slot 10 line needs it.
		memory=Stuff.mg_bin_array[7];
		
		// When the attack came from playerhealth, it also rewrites slots of Stuff.mg_player_array
		// and Stuff.mg_bin_array, refills health and adds 5 to Track.revive_cost.
		if(missle_run_count>=2){
			if(playerhealth.Missile_Attack){
				
			// Integer arithmetic: slot 11 and the new slot 7 both come from the current slot 10,
			// and slot 10 is then rebuilt from the saved old slot 7.
			Stuff.mg_player_array[11]=((Stuff.mg_bin_array[10]-2763)/13)-5;
			Stuff.mg_bin_array[7]=(((Stuff.mg_bin_array[10]-2763)/13)-5+1457)*6;
			
			Stuff.mg_bin_array[10]=(((memory/6)-1457-5)*13)+2763;
			playerhealth.Missile_Attack=false;
			playerhealth.health=playerhealth.maxHealth;
		  	Track.revive_cost+=5;
        	}
			missile_position_count=0;
			missle_run_count=0;
			onscreen_dead=false;
			played_once=false;
			airstrike=false;
			
			if(fov_step==1){
				fov_step=2;
				StartCoroutine(BombEnd());
			}
		}
		else if(missle_run_count<2){
		
			if(missile_position_count>1 && played_once==false){
			played_once=true;
			cam_anim.animation.Play("camshake_bombs");
		}
			
					
				if(time_wait_count<=0 && missile_position_count!=position_list.open_positions.Length){
				
				if(bomb_alternate){
					Instantiate(bomb_prefab_sound,position_list.open_positions[missile_position_count].position,Quaternion.identity);
					bomb_alternate=false;
	   			}
	   			else if(bomb_alternate==false){
	    			Instantiate(bomb_prefab,position_list.open_positions[missile_position_count].position,Quaternion.identity);
	    			bomb_alternate=true;
	   			}
	   			missile_position_count+=1;
	   			time_wait_count=time_wait;
			}
			else if(missile_position_count>=position_list.open_positions.Length){
				missile_position_count=0;
				missle_run_count+=1;
			}
			else
			time_wait_count = Mathf.Max(0, time_wait_count - Time.deltaTime);
			}
		
		// The end branch zeroes missle_run_count first, so this damage step is skipped on the
		// final call.
		if(missle_run_count >=1){
		
			if(!onscreen_dead){
			GameObject[] enemies = GameObject.FindGameObjectsWithTag("Enemy");
		foreach(GameObject enemy in enemies){
			enemy.SendMessageUpwards("ApplyDamage",sendArray,SendMessageOptions.DontRequireReceiver);
		}
		
		onscreen_dead=true;
			}
		}
	}
	
	
	/// <summary>
	/// Sets spawner_global.ready six seconds of game time after Start.
	/// </summary>
	public IEnumerator StartGame(){
		yield return new WaitForSeconds(6);
		spawnerglobal.ready=true;
	}
	
	
	/// <summary>
	/// Sets the shared failure flag after three seconds; Update then starts PlaySong_Failed unless
	/// the mission completed first.
	/// </summary>
	public IEnumerator FailMissionDelay(){
		
		yield return new WaitForSeconds(3);
		Stuff.mission_failed=true;
	}
	
	
	/// <summary>
	/// Restores the field of view and resets fov_step, so the next attack sends bombStartFOV again.
	/// </summary>
	public IEnumerator BombEnd(){
		yield return new WaitForSeconds(2);
		player.BroadcastMessage("bombEndFOV");
		fov_step=0;
	}
}
