/// <summary>
/// Runs the scripted tutorial mission as a chain of timed voice-and-subtitle prompts that unlock
/// one control at a time. Awake writes the mission settings into the static Stuff class and finds
/// scene objects by hierarchy path. Start hides the Control_Freak controls, blanks every input id
/// and launches the intro coroutine and a music fade in parallel. Update then works as a polled
/// state machine: it watches button flags set outside this class and the kill counters in Stuff,
/// and starts the next step coroutine. Most transitions are guarded by a one-shot flag, or by
/// bumping a counter past its trigger value, so each step starts once. Each prompt step assigns an
/// input id before re-running ngui_setup.SetupControls, so the rebuilt controls include the new
/// action.
/// </summary>
[System.Serializable]
public class Tutorial_Control : UnityEngine.MonoBehaviour {
    /// <summary>
    /// Flips true at the end of the first full Update pass and never goes back to false.
    /// </summary>
    public bool reached_bottom_of_update = false;

    /// <summary>
    /// Raised by Step_040 four seconds after the drag step succeeds; this class never reads it.
    /// </summary>
    public bool infantry_go = false;

    public bool sniper_go = false;

    public bool tank_go = false;

    /// <summary>
    /// Update pins this barrier's health at 155 every frame, so it cannot be worn down during the
    /// tutorial.
    /// </summary>
    public barrier_health barrier = null;

    /// <summary>
    /// Update drops this player's health to 20 at the start and never lets it fall below 20.
    /// </summary>
    public PlayerHealth player = null;

    /// <summary>
    /// Must carry legacy Animation clips named "get_up_start" and "get_up", which the intro plays.
    /// </summary>
    public UnityEngine.GameObject playeranim = null;

    /// <summary>
    /// Faded to transparent by Step_005 and then destroyed by Step_010.
    /// </summary>
    public UnityEngine.GameObject fade_black = null;

    public UnityEngine.GameObject music_player = null;

    /// <summary>
    /// Its local yaw is polled to detect the player's first screen drag.
    /// </summary>
    public UnityEngine.GameObject player_transform = null;

    // Script for referencing the guns.
    public PlayerWeapons player_weapons = null;

    // Setup script.
    public player_setup playersetup = null;

    // Script for int the NGUI.
    public NGUI_setup_script_Tutorial ngui_setup = null;

    // Gun script for accessing the weapons.
    public GunScript gun_script = null;

    // Script for airstrike.
    public Tutorial_Airstrike tutorial_airstrike = null;

    // Display loading text as mission is loaded.
    public UILabel loading_label = null;

    // Medkit button.
    public UnityEngine.GameObject medkit_button = null;

    // Buy ammo button.
    public UnityEngine.GameObject buyammo_button = null;

    // Weapon button.
    public UnityEngine.GameObject weapon_button = null;

    // Reload button.
    public UnityEngine.GameObject reload_button = null;

    // Shoot button.
    public UnityEngine.GameObject shoot_button = null;

    // Crouch button.
    public UnityEngine.GameObject crouch_button = null;

    // Aim button.
    public UnityEngine.GameObject aim_button = null;

    // Airstrike button.
    public UnityEngine.GameObject airstrike_button = null;

    // Medkit arrow.
    public UnityEngine.GameObject arrow_medkit = null;

    // Drag arrow.
    public UnityEngine.GameObject arrow_drag = null;

    // Buy ammo arrow.
    public UnityEngine.GameObject arrow_buyammo = null;

    // Reload arrow.
    public UnityEngine.GameObject arrow_reload = null;

    // Shoot arrow.
    public UnityEngine.GameObject arrow_shoot = null;

    // Crouch arrow.
    public UnityEngine.GameObject arrow_crouch = null;

    // Aim arrow.
    public UnityEngine.GameObject arrow_aim = null;

    // Airstrike arrow.
    public UnityEngine.GameObject arrow_airstrike = null;

    /// <summary>
    /// One-shot guard so health is cut from 100 to 20 only once, giving the medkit step something
    /// to heal.
    /// </summary>
    public bool set_health = false;

    public bool Step_020_start = false;

    /// <summary>
    /// Set when the medkit press is first seen; guards the heal and the start of Step_030.
    /// </summary>
    public bool Step_020_end = false;

    // True if player has pushed the medkit button.
    public bool medkit_pushed = false;

    public bool Step_030_start = false;

    public bool Step_030_end = false;

    // True if player has pushed the firebutton.
    public bool firebutton_pushed = false;

    public bool Step_040_end = false;

    public bool Step_050_start = false;

    public bool Step_050_end = false;

    // True if player has pushed the buy ammo button.
    public bool buyammo_pushed = false;

    public bool Step_060_end = false;

    public bool Step_070_start = false;

    // True if player has pushed the reload button.
    public bool reload_pushed = false;

    public bool Step_070_end = false;

    public bool Step_080_start = false;

    // True if player has pushed the crouch button.
    public bool crouch_pushed = false;

    public bool Step_080_end = false;

    // True if player has pushed the aim button.
    public bool aim_pushed = false;

    public bool Step_090_end = false;

    // True if player has pushed the airstrike button.
    public bool airstrike_pushed = false;

    public bool Step_100_end = false;

    // Should cut music?
    public bool stop_music = false;

    // get up.
    public UnityEngine.AudioClip A_getup;

    // enemyartillery.
    public UnityEngine.AudioClip B_enemy;

    // medkit.
    public UnityEngine.AudioClip C_medkit;

    // enemy_hostiles.
    public UnityEngine.AudioClip D_enemyhostiles;

    // dragscreen.
    public UnityEngine.AudioClip E_dragscreen;

    // nicework.
    public UnityEngine.AudioClip F_nicework;

    // alertenemy.
    public UnityEngine.AudioClip G_alertenemy;

    // shootbutton.
    public UnityEngine.AudioClip H_shootbutton;

    // short_bursts.
    public UnityEngine.AudioClip I_shortbursts;

    // buyammo.
    public UnityEngine.AudioClip J_buyammo;

    // reload.
    public UnityEngine.AudioClip K_reload;

    // goodkill.
    public UnityEngine.AudioClip L_goodkill;

    // sniper.
    public UnityEngine.AudioClip M_sniper;

    // crouch.
    public UnityEngine.AudioClip N_crouch;

    // barrier.
    public UnityEngine.AudioClip O_barrier;

    // aim.
    public UnityEngine.AudioClip P_aim;

    // takeoutsniper.
    public UnityEngine.AudioClip P2_takeoutsniper;

    // snipe down.
    public UnityEngine.AudioClip Q_sniperdown;

    // enemy_tank.
    public UnityEngine.AudioClip R_enemeytank;

    // dodamage.
    public UnityEngine.AudioClip S_dodamage;

    // airstrike.
    public UnityEngine.AudioClip T_airstrike;

    // allclear.
    public UnityEngine.AudioClip U_allclear;

    // goodjob!
    public UnityEngine.AudioClip V_goodjob;

    // bombsaway!
    public UnityEngine.AudioClip bombsaway;

    /// <summary>
    /// Start blanks each id, and the step coroutines give them real names only when that control is
    /// taught.
    /// </summary>
    public InputItem input_mouse_x;

    public InputItem input_mouse_y;

    public InputItem input_crouch;

    public InputItem input_fire1;

    public InputItem input_aim;

    public InputItem input_reload;

    public InputItem input_switchweapon;

    public Drag mousex = null;

    public Drag mousey = null;

    public UILabel subtitle = null;

    public localization_tutorial localize = null;

    public UnityEngine.GameObject controlfreak;

    /// <summary>
    /// Step_070 calls its OnClick directly, which buys ammo for the player before reloading is
    /// taught.
    /// </summary>
    public buy_ammo_ingame buyammo_ingame = null;

    /// <summary>
    /// Every Find here expects an exact hierarchy path; if one object is missing, Find returns null
    /// and the GetComponent call throws before the rest are assigned.
    /// </summary>
    public virtual void Awake() {
        // Static mission settings are written first so anything reading Stuff for this scene sees
        // tutorial values.
        Stuff.location = "ruined_city";
        Stuff.mission_type = "TUTORIAL";
        // Set onscreen enemies per type.
        Stuff.infantry_onscreen = 2;
        Stuff.snipers_onscreen = 1;
        Stuff.vehicles_onscreen = 1;
        Stuff.aircraft_onscreen = 0;
        Stuff.total_enemies = 5;
        this.barrier = ((barrier_health)(UnityEngine.GameObject.Find("Barrier_System").GetComponent(typeof(barrier_health))));
        this.player = ((PlayerHealth)(UnityEngine.GameObject.Find("Player").GetComponent(typeof(PlayerHealth))));
        this.player_transform = UnityEngine.GameObject.Find("Player/controlfreakA");
        this.player_weapons = ((PlayerWeapons)(UnityEngine.GameObject.Find("Player/controlfreakA/controlfreakB/Weapon Camera").GetComponent(typeof(PlayerWeapons))));
        this.playersetup = ((player_setup)(UnityEngine.GameObject.Find("INIT").GetComponent(typeof(player_setup))));
        this.ngui_setup = ((NGUI_setup_script_Tutorial)(UnityEngine.GameObject.Find("NGUI_setup").GetComponent(typeof(NGUI_setup_script_Tutorial))));
        this.tutorial_airstrike = ((Tutorial_Airstrike)(this.GetComponent(typeof(Tutorial_Airstrike))));
        this.music_player = UnityEngine.GameObject.Find("MusicPlayer");
        this.mousex = ((Drag)(UnityEngine.GameObject.Find("Manager/InputManager/MouseX").GetComponent(typeof(Drag))));
        this.mousey = ((Drag)(UnityEngine.GameObject.Find("Manager/InputManager/MouseY").GetComponent(typeof(Drag))));
        this.subtitle = ((UILabel)(UnityEngine.GameObject.Find("NGUI_root/Camera/Anchor/Panel/Subtitle").GetComponent(typeof(UILabel))));
        this.controlfreak = UnityEngine.GameObject.Find("Control_Freak");
    }

    /// <summary>
    /// Runs after every Awake, so the objects found there are available.
    /// </summary>
    public virtual void Start() {
        // Touch controls stay hidden until Step_030 turns them on for the drag lesson.
        this.controlfreak.SetActive(false);
        this.input_mouse_x.id = string.Empty;
        this.input_mouse_y.id = string.Empty;
        this.input_crouch.id = string.Empty;
        this.input_fire1.id = string.Empty;
        this.input_aim.id = string.Empty;
        this.input_reload.id = string.Empty;
        this.input_switchweapon.id = string.Empty;
        // Step_005 and FadeSounds run side by side; neither waits for the other.
        this.StartCoroutine(this.Step_005());
        this.StartCoroutine(this.FadeSounds());
    }

    public virtual void Update() {
        // Runs only while health is still exactly 100, for example on the first frame, so the
        // medkit heal is visible.
        if (!this.set_health && this.player.health == 100) {
            this.player.health = 20;
            this.set_health = true;
        }
        if (this.barrier.health != 155) {
            this.barrier.health = 155;
        }
        // Floor at 20 keeps the player alive whatever damage is taken.
        if (!(this.player.health >= 20)) {
            this.player.health = 20;
        }
        // The medkit press restores full health and starts the look-around lesson; Step_020_end
        // keeps this from repeating.
        if (this.medkit_pushed && !this.Step_020_end) {
            this.Step_020_end = true;
            this.player.health = 100;
            this.arrow_medkit.SetActive(false);
            this.StartCoroutine(this.Step_030());
        }
        if (this.Step_030_start) {
            // Unity reports localEulerAngles in the range 0 to 360, so a small turn either way, to
            // 5 or to 358 degrees, exceeds 2 and counts as a drag.
            if (((this.player_transform.transform.localEulerAngles.y > 2) || !(this.player_transform.transform.localEulerAngles.y >= -2))) {
                // Cleared before starting Step_040, so the drag is only recognised once.
                this.Step_030_start = false;
                this.StartCoroutine(this.Step_040());
            }
        }
        if (this.firebutton_pushed && !this.Step_040_end) {
            this.Step_040_end = true;
            this.arrow_shoot.SetActive(false);
            this.Step_050_start = true;
        }
        // The first frame the infantry count reaches 2 after firing was taught, Step_070 starts;
        // the check below then fires in the same frame because Step_050_end is now true.
        if ((this.Step_050_start && (!this.Step_050_end && (Stuff.level_infantry_kills == 2)))) {
            this.Step_050_end = true;
            this.StartCoroutine(this.Step_070());
        }
        if ((Stuff.level_infantry_kills == 2) && this.Step_050_end) {
            // Bumping the count to 3 makes this block one-shot and also satisfies the Step_080
            // condition once reload has been pushed.
            Stuff.level_infantry_kills = 3;
            this.StartCoroutine(this.Step_065());
        }
        if ((this.reload_pushed && this.Step_070_start)) {
            this.arrow_reload.SetActive(false);
            this.Step_070_start = false;
        }
        // Reload counts as done even if Step_070 has not yet set Step_070_start.
        if ((this.reload_pushed && !this.Step_070_end)) {
            this.Step_070_end = true;
            this.arrow_reload.SetActive(false);
        }
        // Waits for both the reload press and the kill count of 3 set above; Step_080_start stops
        // a second launch.
        if ((this.Step_070_end && ((Stuff.level_infantry_kills == 3) && !this.Step_080_start))) {
            this.Step_080_start = true;
            this.StartCoroutine(this.Step_080());
        }
        if (this.crouch_pushed && !this.Step_080_end) {
            this.Step_080_end = true;
            this.arrow_crouch.SetActive(false);
            this.StartCoroutine(this.Step_090());
        }
        if (this.aim_pushed && !this.Step_090_end) {
            this.Step_090_end = true;
            this.arrow_aim.SetActive(false);
            this.StartCoroutine(this.Step_095());
        }
        // A first sniper kill moves the counter to 2, so Step_100 starts exactly once.
        if (Stuff.level_sniper_kills == 1) {
            Stuff.level_sniper_kills = 2;
            this.StartCoroutine(this.Step_100());
        }
        if (this.airstrike_pushed && !this.Step_100_end) {
            this.Step_100_end = true;
            this.arrow_airstrike.SetActive(false);
            this.StartCoroutine(this.Step_110());
        }
        // Same one-shot bump for the tank: the first vehicle kill ends the tutorial through
        // Step_120.
        if (Stuff.level_vehicle_kills == 1) {
            Stuff.level_vehicle_kills = 2;
            this.StartCoroutine(this.Step_120());
        }
        if (!this.reached_bottom_of_update) {
            this.reached_bottom_of_update = true;
        }
    }

    /// <summary>
    /// Timeline: bombs start at once, the get-up animation starts at 1 s, and the black overlay
    /// starts fading 1 s later, reaching alpha 0 after 3 more seconds.
    /// </summary>
    public virtual System.Collections.IEnumerator Step_005() {
        this.StartCoroutine(this.tutorial_airstrike.IntroBombs());
        yield return new UnityEngine.WaitForSeconds(1F);
        this.playeranim.animation.Play("get_up_start");
        iTween.FadeTo(this.fade_black, iTween.Hash(new object[] {
                    "alpha",
                    0,
                    "time",
                    3,
                    "delay",
                    1,
                    "easetype",
                    iTween.EaseType.easeInOutSine}));
        // Step_010 is started, not awaited, so its 4.5 s wait begins at 1 s and ends after the 4 s
        // fade has finished.
        this.StartCoroutine(this.Step_010());
    }

    public virtual System.Collections.IEnumerator Step_010() {
        yield return new UnityEngine.WaitForSeconds(4.5F);
        // The overlay is destroyed only after its fade is complete, so it is never removed while
        // still visible.
        UnityEngine.Object.Destroy(this.fade_black);
        this.audio.volume = 1F;
        this.audio.clip = this.A_getup;
        this.subtitle.text = Language.Get("TUTORIAL_GETUP");
        Stuff.new_subtitle = true;
        this.audio.Play();
        yield return new UnityEngine.WaitForSeconds(2F);
        this.playeranim.animation.Play("get_up");
        yield return new UnityEngine.WaitForSeconds(2F);
        this.audio.clip = this.B_enemy;
        this.subtitle.text = Language.Get("TUTORIAL_ENEMYARTILLERY");
        Stuff.new_subtitle = true;
        this.audio.Play();
        yield return new UnityEngine.WaitForSeconds(5.6F);
        // Called directly because Step_020 is a plain method that only shows the prompt; progress
        // resumes in Update once medkit_pushed becomes true.
        this.Step_020();
    }

    /// <summary>
    /// Nothing in this class sets medkit_pushed; Update waits for it before moving on.
    /// </summary>
    public virtual void Step_020() {
        this.audio.clip = this.C_medkit;
        this.subtitle.text = Language.Get("TUTORIAL_MEDKIT");
        Stuff.new_subtitle = true;
        this.audio.Play();
        this.arrow_medkit.SetActive(true);
        this.medkit_button.SetActive(true);
    }

    public virtual System.Collections.IEnumerator Step_030() {
        yield return new UnityEngine.WaitForSeconds(0.8F);
        this.audio.clip = this.D_enemyhostiles;
        this.subtitle.text = Language.Get("TUTORIAL_ENEMYHOSTILES");
        Stuff.new_subtitle = true;
        this.audio.Play();
        yield return new UnityEngine.WaitForSeconds(4.5F);
        this.arrow_drag.SetActive(true);
        this.audio.clip = this.E_dragscreen;
        this.subtitle.text = Language.Get("TUTORIAL_DRAGSCREEN");
        Stuff.new_subtitle = true;
        this.audio.Play();
        // Controls are enabled just as the drag prompt plays, and Step_030_start arms the yaw
        // check in Update.
        this.controlfreak.SetActive(true);
        this.Step_030_start = true;
    }

    public virtual System.Collections.IEnumerator Step_040() {
        yield return new UnityEngine.WaitForSeconds(1.5F);
        this.arrow_drag.SetActive(false);
        this.audio.clip = this.F_nicework;
        this.subtitle.text = Language.Get("TUTORIAL_NICEWORK");
        Stuff.new_subtitle = true;
        this.audio.Play();
        yield return new UnityEngine.WaitForSeconds(1.4F);
        this.audio.clip = this.G_alertenemy;
        this.subtitle.text = Language.Get("TUTORIAL_ALERTSOLDIERS");
        Stuff.new_subtitle = true;
        this.audio.Play();
        yield return new UnityEngine.WaitForSeconds(2F);
        this.infantry_go = true;
        yield return new UnityEngine.WaitForSeconds(2F);
        this.audio.clip = this.H_shootbutton;
        this.subtitle.text = Language.Get("TUTORIAL_SHOOT");
        Stuff.new_subtitle = true;
        this.audio.Play();
        // Vector3 is a struct, so the position is copied, edited and written back to move the
        // weapon button to y = -60.
        UnityEngine.Vector3 weapon_position = this.weapon_button.transform.localPosition;
        weapon_position.y = -60;
        this.weapon_button.transform.localPosition = weapon_position;
        // Loadout is restricted to the first gun before WeaponLoadout runs, so only that weapon is
        // set up.
        Stuff.weapons_equipped[0] = "gun1";
        Stuff.weapons_equipped[1] = "000";
        this.playersetup.WeaponLoadout();
        this.arrow_shoot.SetActive(true);
        this.shoot_button.SetActive(true);
        // The id is assigned before SetupControls so the rebuilt controls include firing.
        this.input_fire1.id = "Fire1";
        this.StartCoroutine(this.ngui_setup.SetupControls());
        yield return new UnityEngine.WaitForSeconds(2F);
        this.audio.clip = this.I_shortbursts;
        this.subtitle.text = Language.Get("TUTORIAL_SHORTBURST");
        Stuff.new_subtitle = true;
        this.audio.Play();
    }

    /// <summary>
    /// With the infantry count at 2 it praises the kill, shows the buy-ammo prompt and sets the
    /// count to 3; otherwise it shows the prompt at once and leaves the count alone.
    /// </summary>
    public virtual System.Collections.IEnumerator Step_060() {
        if (Stuff.level_infantry_kills == 2) {
            yield return new UnityEngine.WaitForSeconds(0.5F);
            this.audio.clip = this.L_goodkill;
            this.subtitle.text = Language.Get("TUTORIAL_GOODKILL");
            Stuff.new_subtitle = true;
            this.audio.Play();
            yield return new UnityEngine.WaitForSeconds(1.5F);
            this.arrow_buyammo.SetActive(true);
            this.buyammo_button.SetActive(true);
            // Text is refreshed after the buy-ammo button is activated so its newly visible label
            // gets the current language.
            this.localize.RefreshLanguage();
            this.audio.clip = this.J_buyammo;
            this.subtitle.text = Language.Get("TUTORIAL_BUYAMMO");
            Stuff.new_subtitle = true;
            this.audio.Play();
            Stuff.level_infantry_kills = 3;
        } else {
            this.arrow_buyammo.SetActive(true);
            this.buyammo_button.SetActive(true);
            this.audio.clip = this.J_buyammo;
            this.subtitle.text = Language.Get("TUTORIAL_BUYAMMO");
            Stuff.new_subtitle = true;
            this.audio.Play();
        }
    }

    /// <summary>
    /// Plays the kill praise only if the audio source is idle after 0.5 s, so it does not cut off a
    /// clip already playing, such as the reload prompt Step_070 starts after the same wait.
    /// </summary>
    public virtual System.Collections.IEnumerator Step_065() {
        yield return new UnityEngine.WaitForSeconds(0.5F);
        if (!this.audio.isPlaying) {
            this.audio.clip = this.L_goodkill;
            this.subtitle.text = Language.Get("TUTORIAL_GOODKILL");
            Stuff.new_subtitle = true;
            this.audio.Play();
        }
    }

    public virtual System.Collections.IEnumerator Step_070() {
        yield return new UnityEngine.WaitForSeconds(0.5F);
        this.reload_button.SetActive(true);
        this.arrow_reload.SetActive(true);
        this.input_reload.id = "Reload";
        this.StartCoroutine(this.ngui_setup.SetupControls());
        // Ammo is bought on the player's behalf before the reload lesson, so there is ammo to
        // load.
        this.buyammo_ingame.OnClick();
        // Lets Update hide the reload arrow once reload_pushed is seen.
        this.Step_070_start = true;
        this.audio.clip = this.K_reload;
        this.subtitle.text = Language.Get("TUTORIAL_RELOAD");
        Stuff.new_subtitle = true;
        this.audio.Play();
    }

    public virtual System.Collections.IEnumerator Step_080() {
        yield return new UnityEngine.WaitForSeconds(0.2F);
        // Signals that the sniper can engage, two seconds before the voice line warns about it.
        this.sniper_go = true;
        yield return new UnityEngine.WaitForSeconds(2F);
        this.audio.clip = this.M_sniper;
        this.subtitle.text = Language.Get("TUTORIAL_SNIPER");
        Stuff.new_subtitle = true;
        this.audio.Play();
        yield return new UnityEngine.WaitForSeconds(2F);
        this.audio.clip = this.N_crouch;
        this.subtitle.text = Language.Get("TUTORIAL_CROUCH");
        Stuff.new_subtitle = true;
        this.audio.Play();
        this.arrow_crouch.SetActive(true);
        this.crouch_button.SetActive(true);
        // The crouch action is only mapped from this point, so earlier crouch input has no effect.
        this.input_crouch.id = "Crouch";
        this.StartCoroutine(this.ngui_setup.SetupControls());
    }

    public virtual System.Collections.IEnumerator Step_090() {
        yield return new UnityEngine.WaitForSeconds(1F);
        this.audio.clip = this.O_barrier;
        this.subtitle.text = Language.Get("TUTORIAL_BARRIER");
        Stuff.new_subtitle = true;
        this.audio.Play();
        yield return new UnityEngine.WaitForSeconds(3.5F);
        this.audio.clip = this.P_aim;
        this.subtitle.text = Language.Get("TUTORIAL_AIM");
        Stuff.new_subtitle = true;
        this.audio.Play();
        this.arrow_aim.SetActive(true);
        this.aim_button.SetActive(true);
        this.input_aim.id = "Aim";
        this.StartCoroutine(this.ngui_setup.SetupControls());
    }

    /// <summary>
    /// After 4 s it repeats the sniper instruction only if no sniper has been killed yet, for
    /// example when aiming was taught but the shot was not taken.
    /// </summary>
    public virtual System.Collections.IEnumerator Step_095() {
        yield return new UnityEngine.WaitForSeconds(4F);
        if ((Stuff.level_sniper_kills == 0)) {
            this.audio.clip = this.P2_takeoutsniper;
            this.subtitle.text = Language.Get("TUTORIAL_TAKEOUTSNIPER");
            Stuff.new_subtitle = true;
            this.audio.Play();
        }
    }

    /// <summary>
    /// Started once by Update after the first sniper kill; the tank is released 2.9 s in, and the
    /// airstrike button appears 9 s after that.
    /// </summary>
    public virtual System.Collections.IEnumerator Step_100() {
        yield return new UnityEngine.WaitForSeconds(0.6F);
        this.audio.clip = this.Q_sniperdown;
        this.subtitle.text = Language.Get("TUTORIAL_SNIPERDOWN");
        Stuff.new_subtitle = true;
        this.audio.Play();
        yield return new UnityEngine.WaitForSeconds(2.3F);
        this.audio.clip = this.R_enemeytank;
        this.subtitle.text = Language.Get("TUTORIAL_TANK");
        Stuff.new_subtitle = true;
        this.audio.Play();
        this.tank_go = true;
        yield return new UnityEngine.WaitForSeconds(6F);
        this.audio.clip = this.S_dodamage;
        this.subtitle.text = Language.Get("TUTORIAL_DODAMGE");
        Stuff.new_subtitle = true;
        this.audio.Play();
        yield return new UnityEngine.WaitForSeconds(3F);
        this.audio.clip = this.T_airstrike;
        this.subtitle.text = Language.Get("TUTORIAL_AIRSTRIKE");
        Stuff.new_subtitle = true;
        this.audio.Play();
        this.arrow_airstrike.SetActive(true);
        this.airstrike_button.SetActive(true);
    }

    /// <summary>
    /// The bombers' call plays first, and the strike flag on Tutorial_Airstrike is raised a second
    /// later.
    /// </summary>
    public virtual System.Collections.IEnumerator Step_110() {
        this.audio.clip = this.bombsaway;
        this.subtitle.text = Language.Get("SUBTITLE_BOMBERS_BOMBSAWAY");
        Stuff.new_subtitle = true;
        this.audio.Play();
        yield return new UnityEngine.WaitForSeconds(1F);
        this.tutorial_airstrike.airstrike = true;
    }

    public virtual System.Collections.IEnumerator Step_120() {
        // Started once after the first vehicle kill.
        this.stop_music = true;
        yield return new UnityEngine.WaitForSeconds(3F);
        this.audio.clip = this.U_allclear;
        this.subtitle.text = Language.Get("TUTORIAL_ALLCLEAR");
        Stuff.new_subtitle = true;
        this.audio.Play();
        // Music is stopped, then iTween's AudioTo brings its volume back to 1 at pitch 1 over 0.3
        // s, undoing the fade-out from FadeSounds.
        this.music_player.audio.Stop();
        iTween.AudioTo(this.music_player, 1F, 1F, 0.3F);
        // Set before the scene change so later scenes can read that the tutorial was finished.
        Stuff.tutorial_complete = true;
        yield return new UnityEngine.WaitForSeconds(1.5F);
        this.audio.clip = this.V_goodjob;
        this.subtitle.text = Language.Get("TUTORIAL_GOODJOBBASE");
        Stuff.new_subtitle = true;
        this.audio.Play();
        yield return new UnityEngine.WaitForSeconds(5.5F);
        this.loading_label.text = Language.Get("LOAD_SCREEN_LOADING");
        // Application.LoadLevel takes effect at the end of the frame, so the tracking call after
        // it still runs.
        UnityEngine.Application.LoadLevel("war_map_tutorial");
        Track.SingleEvent("Tutorial:Completed");
    }

    /// <summary>
    /// Five seconds after Start, iTween fades the music volume to 0 over 5 s at pitch 1, clearing
    /// the way for the voice lines.
    /// </summary>
    public virtual System.Collections.IEnumerator FadeSounds() {
        yield return new UnityEngine.WaitForSeconds(5F);
        iTween.AudioTo(this.music_player, 0, 1F, 5F);
    }

    public virtual void Main() {
    }
}
