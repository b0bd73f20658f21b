/*
 * Runs a guided tutorial mission as a chain of timed steps. Each step plays a voice clip, sets a
 * localized subtitle and raises Stuff.new_subtitle, then usually shows an arrow and a button for
 * the next action. Awake writes shared mission settings into Stuff and looks up scene objects.
 * Start hides the control overlay, blanks the input ids and launches Step_005 and FadeSounds.
 * After that, steps either chain straight into each other or set flags, and Update polls those
 * flags, the button-pushed flags and the Stuff kill counters every frame to start the next step
 * once. Update also pins player and barrier health until the final step loads the title screen.
 */
using UnityEngine;
[System.Serializable]
public class Tutorial_Control_ES1_original : MonoBehaviour
{
	public virtual System.Collections.IEnumerator Step_005()
	{
		// Step_005 waits one second before playing the get-up animation. The fade has its own
		// one-second delay and runs for three seconds, so the black overlay is fully clear about
		// five seconds after Start.
		yield return new WaitForSeconds(1f);
		playeranim.animation.Play("get_up_start");
		iTween.FadeTo(fade_black, iTween.Hash("alpha", 0, "time", 3, "delay", 1, "easetype", iTween.EaseType.easeInOutSine));
		// Step_010's 4.5 second wait counts from this point, so fade_black is destroyed at about
		// 5.5 s, after the 1 s delay plus 3 s fade has finished.
		StartCoroutine(Step_010());
	}

	public virtual System.Collections.IEnumerator Step_010()
	{
		yield return new WaitForSeconds(4.5f);
		Object.Destroy(fade_black);
		audio.volume = 1;
		audio.clip = A_getup;
		subtitle.text = Language.Get("TUTORIAL_GETUP");
		// Every voice line in this class raises this shared flag right after changing the subtitle
		// text.
		Stuff.new_subtitle = true;
		audio.Play();
		yield return new WaitForSeconds(2f);
		playeranim.animation.Play("get_up");
		yield return new WaitForSeconds(2f);
		audio.clip = B_enemy;
		subtitle.text = Language.Get("TUTORIAL_ENEMYARTILLERY");
		Stuff.new_subtitle = true;
		audio.Play();
		yield return new WaitForSeconds(5.6f);
		// Step_020 is an ordinary method, so the chain ends here with the medkit prompt showing;
		// Update then waits for medkit_pushed.
		Step_020();
	}

	public virtual void Step_020()
	{
		audio.clip = C_medkit;
		subtitle.text = Language.Get("TUTORIAL_MEDKIT");
		Stuff.new_subtitle = true;
		audio.Play();
		arrow_medkit.SetActive(true);
		medkit_button.SetActive(true);
	}

	public virtual System.Collections.IEnumerator Step_030()
	{
		yield return new WaitForSeconds(0.8f);
		audio.clip = D_enemyhostiles;
		subtitle.text = Language.Get("TUTORIAL_ENEMYHOSTILES");
		Stuff.new_subtitle = true;
		audio.Play();
		yield return new WaitForSeconds(4.5f);
		arrow_drag.SetActive(true);
		audio.clip = E_dragscreen;
		subtitle.text = Language.Get("TUTORIAL_DRAGSCREEN");
		Stuff.new_subtitle = true;
		audio.Play();
		// The control overlay hidden in Start is switched on only now, so dragging the view
		// becomes possible from this step.
		controlfreak.SetActive(true);
		// Update watches this flag and starts Step_040 once the player's yaw leaves the small band
		// around zero.
		Step_030_start = true;
	}

	public virtual System.Collections.IEnumerator Step_040()
	{
		yield return new WaitForSeconds(1.5f);
		arrow_drag.SetActive(false);
		audio.clip = F_nicework;
		subtitle.text = Language.Get("TUTORIAL_NICEWORK");
		Stuff.new_subtitle = true;
		audio.Play();
		yield return new WaitForSeconds(1.4f);
		audio.clip = G_alertenemy;
		subtitle.text = Language.Get("TUTORIAL_ALERTSOLDIERS");
		Stuff.new_subtitle = true;
		audio.Play();
		yield return new WaitForSeconds(2f);
		infantry_go = true;
		yield return new WaitForSeconds(2f);
		audio.clip = H_shootbutton;
		subtitle.text = Language.Get("TUTORIAL_SHOOT");
		Stuff.new_subtitle = true;
		audio.Play();
		Vector3 reload_position = reload_button.transform.localPosition;
		// Only the local y of the reload button changes; x and z keep their current values.
		reload_position.y = -60;
		reload_button.transform.localPosition = reload_position;
		// Both weapon slots are written before WeaponLoadout runs, so the loadout is built from
		// these values; Step_120 overwrites slot 1 again before leaving.
		Stuff.weapons_equipped[0] = "3454370";
		Stuff.weapons_equipped[1] = "3454370";
		playersetup.WeaponLoadout();
		arrow_shoot.SetActive(true);
		shoot_button.SetActive(true);
		// Start blanked these ids. Naming them and rerunning SetupControls is how fire and reload
		// get enabled; later steps repeat this for crouch and aim.
		input_fire1.id = "Fire1";
		input_reload.id = "Reload";
		StartCoroutine(ngui_setup.SetupControls());
		yield return new WaitForSeconds(2f);
		audio.clip = I_shortbursts;
		subtitle.text = Language.Get("TUTORIAL_SHORTBURST");
		Stuff.new_subtitle = true;
		audio.Play();
	}

	public virtual System.Collections.IEnumerator Step_060()
	{
		// Update can start Step_060 either because clips fell below 20 or because of the second
		// infantry kill. On the kill path, praise plays first and then the buy-ammo prompt. On the
		// clip path, only the buy-ammo prompt plays.
		if (Stuff.level_infantry_kills == 2)
		{
			yield return new WaitForSeconds(0.5f);
			audio.clip = L_goodkill;
			subtitle.text = Language.Get("TUTORIAL_GOODKILL");
			Stuff.new_subtitle = true;
			audio.Play();
			yield return new WaitForSeconds(1.5f);
			arrow_buyammo.SetActive(true);
			buyammo_button.SetActive(true);
			localize.RefreshLanguage();
			audio.clip = J_buyammo;
			subtitle.text = Language.Get("TUTORIAL_BUYAMMO");
			Stuff.new_subtitle = true;
			audio.Play();
			// A count of 3 is the value Update's crouch trigger waits for.
			Stuff.level_infantry_kills = 3;
		}
		else
		{
			arrow_buyammo.SetActive(true);
			buyammo_button.SetActive(true);
			audio.clip = J_buyammo;
			subtitle.text = Language.Get("TUTORIAL_BUYAMMO");
			Stuff.new_subtitle = true;
			audio.Play();
		}
	}

	public virtual System.Collections.IEnumerator Step_065()
	{
		yield return new WaitForSeconds(0.5f);
		// The praise is skipped when another voice line is still playing, so it never cuts one
		// off.
		if (!audio.isPlaying)
		{
			audio.clip = L_goodkill;
			subtitle.text = Language.Get("TUTORIAL_GOODKILL");
			Stuff.new_subtitle = true;
			audio.Play();
		}
	}

	public virtual System.Collections.IEnumerator Step_070()
	{
		yield return new WaitForSeconds(0.5f);
		arrow_reload.SetActive(true);
		// Update clears this flag and hides the reload arrow once reload_pushed is set.
		Step_070_start = true;
		audio.clip = K_reload;
		subtitle.text = Language.Get("TUTORIAL_RELOAD");
		Stuff.new_subtitle = true;
		audio.Play();
	}

	public virtual System.Collections.IEnumerator Step_080()
	{
		yield return new WaitForSeconds(0.2f);
		// Within this class, infantry_go, sniper_go and tank_go are only set, never read.
		sniper_go = true;
		yield return new WaitForSeconds(2f);
		audio.clip = M_sniper;
		subtitle.text = Language.Get("TUTORIAL_SNIPER");
		Stuff.new_subtitle = true;
		audio.Play();
		yield return new WaitForSeconds(2f);
		audio.clip = N_crouch;
		subtitle.text = Language.Get("TUTORIAL_CROUCH");
		Stuff.new_subtitle = true;
		audio.Play();
		arrow_crouch.SetActive(true);
		crouch_button.SetActive(true);
		input_crouch.id = "Crouch";
		// The crouch input becomes active only after its id is named and SetupControls runs again.
		StartCoroutine(ngui_setup.SetupControls());
	}

	public virtual System.Collections.IEnumerator Step_090()
	{
		yield return new WaitForSeconds(1f);
		audio.clip = O_barrier;
		subtitle.text = Language.Get("TUTORIAL_BARRIER");
		Stuff.new_subtitle = true;
		audio.Play();
		yield return new WaitForSeconds(3.5f);
		audio.clip = P_aim;
		subtitle.text = Language.Get("TUTORIAL_AIM");
		Stuff.new_subtitle = true;
		audio.Play();
		arrow_aim.SetActive(true);
		aim_button.SetActive(true);
		input_aim.id = "Aim";
		StartCoroutine(ngui_setup.SetupControls());
	}

	public virtual System.Collections.IEnumerator Step_095()
	{
		yield return new WaitForSeconds(4f);
		// After four seconds this checks whether the sniper is already down. If it is not, it
		// plays a reminder; if it is, nothing more happens here.
		if (Stuff.level_sniper_kills == 0)
		{
			audio.clip = P2_takeoutsniper;
			subtitle.text = Language.Get("TUTORIAL_TAKEOUTSNIPER");
			Stuff.new_subtitle = true;
			audio.Play();
		}
	}

	public virtual System.Collections.IEnumerator Step_100()
	{
		yield return new WaitForSeconds(0.6f);
		audio.clip = Q_sniperdown;
		subtitle.text = Language.Get("TUTORIAL_SNIPERDOWN");
		Stuff.new_subtitle = true;
		audio.Play();
		yield return new WaitForSeconds(2.3f);
		audio.clip = R_enemeytank;
		subtitle.text = Language.Get("TUTORIAL_TANK");
		Stuff.new_subtitle = true;
		audio.Play();
		tank_go = true;
		yield return new WaitForSeconds(6f);
		audio.clip = S_dodamage;
		subtitle.text = Language.Get("TUTORIAL_DODAMGE");
		Stuff.new_subtitle = true;
		audio.Play();
		yield return new WaitForSeconds(3f);
		audio.clip = T_airstrike;
		subtitle.text = Language.Get("TUTORIAL_AIRSTRIKE");
		Stuff.new_subtitle = true;
		audio.Play();
		arrow_airstrike.SetActive(true);
		// The airstrike button leads to airstrike_pushed, which Update turns into Step_110.
		airstrike_button.SetActive(true);
	}

	public virtual System.Collections.IEnumerator Step_110()
	{
		audio.clip = bombsaway;
		subtitle.text = Language.Get("SUBTITLE_BOMBERS_BOMBSAWAY");
		Stuff.new_subtitle = true;
		audio.Play();
		yield return new WaitForSeconds(1f);
		// The one-second delay lets the voice line lead. The Tutorial_Airstrike instance is the
		// one that Awake fetched from this same GameObject.
		tutorial_airstrike.airstrike = true;
	}

	public virtual System.Collections.IEnumerator Step_120()
	{
		stop_music = true;
		yield return new WaitForSeconds(3f);
		audio.clip = U_allclear;
		subtitle.text = Language.Get("TUTORIAL_ALLCLEAR");
		Stuff.new_subtitle = true;
		audio.Play();
		music_player.audio.Stop();
		// Sets music_player's volume back to 1 at pitch 1 over 0.3 s, reversing the fade to 0 done
		// by FadeSounds.
		iTween.AudioTo(music_player, 1f, 1, 0.3f);
		// The tutorial_complete flag is set in shared Stuff before the scene is left.
		Stuff.tutorial_complete = true;
		yield return new WaitForSeconds(1.5f);
		audio.clip = V_goodjob;
		subtitle.text = Language.Get("TUTORIAL_GOODJOBBASE");
		Stuff.new_subtitle = true;
		audio.Play();
		yield return new WaitForSeconds(4f);
		loading_label.text = Language.Get("LOAD_SCREEN_LOADING");
		Stuff.weapons_equipped[1] = "15143";
		// Loading the title screen replaces this scene, so this object's coroutines end with it.
		Application.LoadLevel("title_screen");
	}

	public virtual System.Collections.IEnumerator FadeSounds()
	{
		// Five seconds after Start, the music fades to volume 0 at pitch 1 over five seconds, so
		// it is silent by about ten seconds in.
		yield return new WaitForSeconds(5);
		iTween.AudioTo(music_player, 0, 1f, 5f);
	}

	/// <summary>
	/// This flag is set at the end of the first Update and is not read in this class.
	/// </summary>
	public bool reached_bottom_of_update;
	public bool infantry_go;
	public bool sniper_go;
	public bool tank_go;
	/// <summary>
	/// Awake overwrites the barrier, player, player_transform, player_weapons, playersetup,
	/// ngui_setup, tutorial_airstrike, music_player, mousex, mousey, subtitle and controlfreak
	/// fields. The other references are never assigned in this class, so they must come from the
	/// Inspector.
	/// </summary>
	public barrier_health barrier;
	public PlayerHealth player;
	public GameObject playeranim;
	public GameObject fade_black;
	public GameObject music_player;
	public GameObject player_transform;
	public PlayerWeapons player_weapons;
	public player_setup playersetup;
	public NGUI_setup_script_Tutorial ngui_setup;
	public GunScript gun_script;
	public Tutorial_Airstrike tutorial_airstrike;
	public UILabel loading_label;
	public GameObject medkit_button;
	public GameObject buyammo_button;
	public GameObject reload_button;
	public GameObject shoot_button;
	public GameObject crouch_button;
	public GameObject aim_button;
	public GameObject airstrike_button;
	public GameObject arrow_medkit;
	public GameObject arrow_drag;
	public GameObject arrow_buyammo;
	public GameObject arrow_reload;
	public GameObject arrow_shoot;
	public GameObject arrow_crouch;
	public GameObject arrow_aim;
	public GameObject arrow_airstrike;
	public bool set_health;
	/// <summary>
	/// A *_start flag marks a step that is waiting for a condition. A *_end flag makes a step's
	/// reaction run only once, even while its pushed flag stays true.
	/// </summary>
	public bool Step_020_start;
	public bool Step_020_end;
	/// <summary>
	/// The *_pushed flags are never set in this class; Update only reads them.
	/// </summary>
	public bool medkit_pushed;
	public bool Step_030_start;
	public bool Step_030_end;
	public bool firebutton_pushed;
	public bool Step_040_end;
	public bool Step_050_start;
	public bool Step_050_end;
	public bool buyammo_pushed;
	public bool Step_060_end;
	public bool Step_070_start;
	public bool reload_pushed;
	public bool Step_070_end;
	public bool Step_080_start;
	public bool crouch_pushed;
	public bool Step_080_end;
	public bool aim_pushed;
	public bool Step_090_end;
	public bool airstrike_pushed;
	public bool Step_100_end;
	public bool stop_music;
	public AudioClip A_getup;
	public AudioClip B_enemy;
	public AudioClip C_medkit;
	public AudioClip D_enemyhostiles;
	public AudioClip E_dragscreen;
	public AudioClip F_nicework;
	public AudioClip G_alertenemy;
	public AudioClip H_shootbutton;
	public AudioClip I_shortbursts;
	public AudioClip J_buyammo;
	public AudioClip K_reload;
	public AudioClip L_goodkill;
	public AudioClip M_sniper;
	public AudioClip N_crouch;
	public AudioClip O_barrier;
	public AudioClip P_aim;
	public AudioClip P2_takeoutsniper;
	public AudioClip Q_sniperdown;
	public AudioClip R_enemeytank;
	public AudioClip S_dodamage;
	public AudioClip T_airstrike;
	public AudioClip U_allclear;
	public AudioClip V_goodjob;
	public AudioClip bombsaway;
	public InputItem input_mouse_x;
	public InputItem input_mouse_y;
	public InputItem input_crouch;
	public InputItem input_fire1;
	public InputItem input_aim;
	public InputItem input_reload;
	public InputItem input_switchweapon;
	public Drag mousex;
	public Drag mousey;
	public UILabel subtitle;
	public localization_tutorial localize;
	public GameObject controlfreak;

	public virtual void Awake()
	{
		// These shared settings are written in Awake, before any Start method runs.
		Stuff.location = "ruined_city";
		Stuff.mission_type = "TUTORIAL";
		Stuff.infantry_onscreen = 2;
		Stuff.snipers_onscreen = 1;
		Stuff.vehicles_onscreen = 1;
		Stuff.aircraft_onscreen = 0;
		Stuff.total_enemies = 5;
		// Each lookup depends on the exact name or path of an object in the scene. If it is
		// missing, Find returns null and the chained GetComponent throws.
		barrier = (barrier_health)GameObject.Find("Barrier_System").GetComponent(typeof(barrier_health));
		player = (PlayerHealth)GameObject.Find("Player").GetComponent(typeof(PlayerHealth));
		player_transform = GameObject.Find("Player/controlfreakA");
		player_weapons = (PlayerWeapons)GameObject.Find("Player/controlfreakA/controlfreakB/Weapon Camera").GetComponent(typeof(PlayerWeapons));
		playersetup = (player_setup)GameObject.Find("INIT").GetComponent(typeof(player_setup));
		ngui_setup = (NGUI_setup_script_Tutorial)GameObject.Find("NGUI_setup").GetComponent(typeof(NGUI_setup_script_Tutorial));
		tutorial_airstrike = (Tutorial_Airstrike)GetComponent(typeof(Tutorial_Airstrike));
		music_player = GameObject.Find("MusicPlayer");
		mousex = (Drag)GameObject.Find("Manager/InputManager/MouseX").GetComponent(typeof(Drag));
		mousey = (Drag)GameObject.Find("Manager/InputManager/MouseY").GetComponent(typeof(Drag));
		subtitle = (UILabel)GameObject.Find("NGUI_root/Camera/Anchor/Panel/Subtitle").GetComponent(typeof(UILabel));
		controlfreak = GameObject.Find("Control_Freak");
	}

	public virtual void Start()
	{
		controlfreak.SetActive(false);
		// Blank ids leave the inputs inert until a step names them. Mouse x, mouse y and switch
		// weapon are never renamed in this class.
		input_mouse_x.id = string.Empty;
		input_mouse_y.id = string.Empty;
		input_crouch.id = string.Empty;
		input_fire1.id = string.Empty;
		input_aim.id = string.Empty;
		input_reload.id = string.Empty;
		input_switchweapon.id = string.Empty;
		StartCoroutine(Step_005());
		// FadeSounds runs alongside the step chain rather than after it.
		StartCoroutine(FadeSounds());
	}

	public virtual void Update()
	{
		// This one-time drop to 20 happens on the first frame that reads health 100, which gives
		// the medkit step something to restore.
		if (!set_health)
		{
			if (player.health == 100)
			{
				player.health = 20;
				set_health = true;
			}
		}
		// Every frame the barrier is held at 155 and the player is kept at 20 or above, so neither
		// can be lost during the tutorial.
		if (barrier.health != 155)
		{
			barrier.health = 155;
		}
		if (player.health < 20)
		{
			player.health = 20;
		}
		// Medkit step
		if (medkit_pushed)
		{
			if (!Step_020_end)
			{
				Step_020_end = true;
				// Setting health to 100 here counts as the single reset, because set_health is
				// already true and the drop to 20 will not repeat.
				player.health = 100;
				arrow_medkit.SetActive(false);
				StartCoroutine(Step_030());
			}
		}
		// Movement step - wait for player to turn the view
		if (Step_030_start)
		{
			// Unity reports localEulerAngles.y in the range 0 to 360, so a small left turn reads
			// about 358 and passes the > 2 test.
			if (player_transform.transform.localEulerAngles.y > 2.0f || player_transform.transform.localEulerAngles.y < -2.0f)
			{
				// Clearing the flag before starting Step_040 keeps it from being started again on
				// the next frame.
				Step_030_start = false;
				StartCoroutine(Step_040());
			}
		}
		// Fire button step
		if (firebutton_pushed)
		{
			if (!Step_040_end)
			{
				Step_040_end = true;
				arrow_shoot.SetActive(false);
				Step_050_start = true;
			}
		}
		// Wait for the clips to drop below 20, or for the second soldier kill
		if (Step_050_start)
		{
			// For example, firing one round when clips is 20 leaves 19, and Step_060 starts.
			// Step_050_end keeps this from repeating.
			if (gun_script.clips < 20 || Stuff.level_infantry_kills == 2)
			{
				if (!Step_050_end)
				{
					Step_050_end = true;
					StartCoroutine(Step_060());
				}
			}
		}
		// Second soldier killed after the ammo step started
		if (Stuff.level_infantry_kills == 2)
		{
			// If the kill arrives in the same frame that starts Step_060, this block also runs in
			// that frame. It sets the count to 3 and starts Step_065, which only speaks when no
			// clip is playing.
			if (Step_050_end)
			{
				Stuff.level_infantry_kills = 3;
				StartCoroutine(Step_065());
			}
		}
		// Buyammo step
		if (buyammo_pushed)
		{
			if (!Step_060_end)
			{
				Step_060_end = true;
				arrow_buyammo.SetActive(false);
				StartCoroutine(Step_070());
			}
		}
		// Reload step
		if (reload_pushed)
		{
			if (Step_070_start)
			{
				// Pressing reload hides the arrow and clears the start flag set by Step_070.
				arrow_reload.SetActive(false);
				Step_070_start = false;
			}
		}
		if (reload_pushed)
		{
			// Step_070_end stays true and lets the crouch step begin once the infantry count
			// reaches 3.
			if (!Step_070_end)
			{
				Step_070_end = true;
				arrow_reload.SetActive(false);
			}
		}
		// Crouch step - after player killed second soldier
		if (Step_070_end)
		{
			if (Stuff.level_infantry_kills == 3)
			{
				// Step_080_start makes Step_080 run once, even though both conditions stay true on
				// every frame after.
				if (!Step_080_start)
				{
					Step_080_start = true;
					StartCoroutine(Step_080());
				}
			}
		}
		// Crouch step
		if (crouch_pushed)
		{
			if (!Step_080_end)
			{
				Step_080_end = true;
				arrow_crouch.SetActive(false);
				StartCoroutine(Step_090());
			}
		}
		// Aim step
		if (aim_pushed)
		{
			if (!Step_090_end)
			{
				Step_090_end = true;
				arrow_aim.SetActive(false);
				StartCoroutine(Step_095());
			}
		}
		// Wait for player to take out sniper, start new step
		if (Stuff.level_sniper_kills == 1)
		{
			// Moving the sniper kill count from 1 to 2 makes this trigger fire once. The vehicle
			// count below uses the same pattern to start the final step.
			Stuff.level_sniper_kills = 2;
			StartCoroutine(Step_100());
		}
		if (airstrike_pushed)
		{
			if (!Step_100_end)
			{
				Step_100_end = true;
				arrow_airstrike.SetActive(false);
				StartCoroutine(Step_110());
			}
		}
		if (Stuff.level_vehicle_kills == 1)
		{
			Stuff.level_vehicle_kills = 2;
			StartCoroutine(Step_120());
		}
		if (!reached_bottom_of_update)
		{
			reached_bottom_of_update = true;
		}
	}

	public virtual void Main()
	{
	}
}
