/*
 * Toggles pause and applies the look-sensitivity and field-of-view sliders. Awake finds its
 * collaborators by scene path, and Start loads saved slider values or picks defaults. Pause and
 * UnPause switch Time.timeScale, the pause panel and Stuff.paused, which the in-game ammo button
 * also reads. UnPause saves both sliders to PlayerPrefs, and button_pause_resume calls UnPause
 * directly.
 */
using UnityEngine;
using EleckTek;

[System.Serializable]
public class button_pause : MonoBehaviour
{
    public PauseController pause_controller;

    public timer timer_get;

    public UnityEngine.GameObject thisbutton;

    public UnityEngine.GameObject pause_panel;

    public UISlider slider;

    public UISlider slider_fov;

    public DemoFppCharaJS controlfreak;

    public PlayerWeapons player_weapons;

    public UnityEngine.GameObject player;

    public button_pause()
    {
    }

    public virtual void Awake()
    {
        pause_controller = GameObject.Find("Pause Controller").GetComponent(typeof(PauseController)) as PauseController;
        timer_get = GameObject.Find("Timer").GetComponent(typeof(timer)) as timer;
        thisbutton = gameObject;
        Stuff.paused = false;
        controlfreak = GameObject.Find("Player/controlfreakA").GetComponent(typeof(DemoFppCharaJS)) as DemoFppCharaJS;
        player_weapons = GameObject.Find("Player/controlfreakA/controlfreakB/Weapon Camera").GetComponent(typeof(PlayerWeapons)) as PlayerWeapons;
        player = UnityEngine.GameObject.Find("Player");
    }

    public virtual void Start()
    {
        if (PlayerPrefs.HasKey("look_pref"))
        {
            slider.sliderValue = PlayerPrefs.GetFloat("look_pref");
        }
        else
        {
            slider.sliderValue = 0.75f;
        }

        if (PlayerPrefs.HasKey("fov"))
        {
            slider_fov.sliderValue = PlayerPrefs.GetFloat("fov");
            // The slider maps linearly onto fov, clamped to 35..55: slider 0 gives 55, 0.5 gives
            // 45 and 1 gives 35.
            player_weapons.fov = 55 - 20 * slider_fov.sliderValue;
            if (!(player_weapons.fov <= 55))
            {
                player_weapons.fov = 55;
            }

            if (!(player_weapons.fov >= 35))
            {
                player_weapons.fov = 35;
            }
        }
        else
        {
            // With no saved value, fov follows the physical screen width. Above 100 dpi and under
            // 6 inches wide (Screen.width / Screen.dpi) gives 40; anything else gives 50.
            if (!(Screen.dpi <= 100))
            {
                if (!(Screen.width / Screen.dpi >= 6))
                {
                    player_weapons.fov = 40;
                }
                else
                {
                    player_weapons.fov = 50;
                }
            }
            else
            {
                player_weapons.fov = 50;
            }

            // Inverts the slider mapping so the slider matches the chosen fov: 40 gives 0.75 and
            // 50 gives 0.25.
            slider_fov.sliderValue = (55 - player_weapons.fov) / 20;
        }

        controlfreak.aimSensitivity = slider.sliderValue;
        player.BroadcastMessage("bombEndFOV");
    }

    public virtual void OnClick()
    {
        if (!Stuff.paused)
        {
            Pause();
        }
        else
        {
            UnPause();
        }
    }

    public virtual void Update()
    {
        // Deactivating its own object also stops this Update, so the button stays hidden once the
        // mission ends or time_remaining is 1 or less.
        if (Stuff.mission_complete || Stuff.mission_failed || timer_get.time_remaining <= 1)
        {
            thisbutton.SetActiveRecursively(false);
        }
    }

    public virtual System.Collections.IEnumerator DelayUnpause()
    {
        // Stuff.paused stays true for 0.2 seconds after resuming, so code that checks it, such as
        // the in-game ammo button, keeps ignoring clicks briefly.
        yield return new UnityEngine.WaitForSeconds(0.2f);
        Stuff.paused = false;
        yield break;
    }

    public virtual void UnPause()
    {
        pause_controller.DeactivatePauseProtocol();
        // startTime is reset to the moment of resuming; Pause stored time_remaining in Stuff.time
        // beforehand.
        timer_get.startTime = Time.time;
        UnityEngine.Time.timeScale = 1;
        pause_panel.SetActiveRecursively(false);
        StartCoroutine(DelayUnpause());
        controlfreak.aimSensitivity = slider.sliderValue;
        PlayerPrefs.SetFloat("look_pref", slider.sliderValue);
        PlayerPrefs.SetFloat("fov", slider_fov.sliderValue);
        player_weapons.fov = 55 - 20 * slider_fov.sliderValue;
        if (!(player_weapons.fov <= 55))
        {
            player_weapons.fov = 55;
        }

        if (!(player_weapons.fov >= 35))
        {
            player_weapons.fov = 35;
        }

        player.BroadcastMessage("bombEndFOV");
    }

    public virtual void Pause()
    {
        pause_panel.SetActiveRecursively(true);
        Stuff.time = timer_get.time_remaining;
        Stuff.paused = true;
        pause_controller.ActivatePauseProtocol();
        // A tiny timeScale rather than 0 keeps scaled time barely moving while paused.
        UnityEngine.Time.timeScale = 0.0001f;
    }

    public virtual void Main()
    {
    }
}
