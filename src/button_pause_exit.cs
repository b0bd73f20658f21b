/*
 * Leaves the mission from the pause menu. It resumes the pause controller, saves the loadout, sets
 * Stuff.exit_mission, sends tracking data and loads war_map after a short wait. If the exit comes
 * once the 30-second wait in Start has passed, it first takes one unit from Stuff.equip[11].
 */
using UnityEngine;
using EleckTek;

[System.Serializable]
public class button_pause_exit : MonoBehaviour
{
    public UILabel label_top;

    public player_setup playersetup;

    public PauseController pause_controller;

    public bool should_energy_deplete;

    public button_pause_exit()
    {
    }

    public virtual void Awake()
    {
        pause_controller = GameObject.Find("Pause Controller").GetComponent(typeof(PauseController)) as PauseController;
        playersetup = GameObject.Find("INIT").GetComponent(typeof(player_setup)) as player_setup;
    }

    public virtual System.Collections.IEnumerator Start()
    {
        should_energy_deplete = false;
        // This wait runs on scaled time, so it barely advances while paused at timeScale 0.0001.
        yield return new UnityEngine.WaitForSeconds(30);
        should_energy_deplete = true;
        yield break;
    }

    public virtual System.Collections.IEnumerator OnClick()
    {
        pause_controller.DeactivatePauseProtocol();
        UnityEngine.Time.timeScale = 0.1f;
        playersetup.SaveLoadout();
        Stuff.exit_mission = true;
        label_top.text = Language.Get("LOAD_SCREEN_LOADING");
        if (should_energy_deplete)
        {
            Stuff.equip[11] = Stuff.equip[11] - 1;
            if (Stuff.equip[11] < 0)
            {
                Stuff.equip[11] = 0;
            }

            // equip[31] is rewritten as equip[11] times 31; for example, 3 left gives 93.
            Stuff.equip[31] = Stuff.equip[11] * 31;
        }

        Track.SendInGameData();
        Track.SendProgression(0);
        // With timeScale at 0.1, this 0.03-second wait takes about 0.3 seconds of real time.
        yield return new UnityEngine.WaitForSeconds(0.03f);
        Application.LoadLevel("war_map");
        yield break;
    }

    public virtual void Main()
    {
    }
}
