/*
 * Handles Escape. The first press opens the exit panel, updates a counter and saves. Later presses
 * only move the blocker until other code sets Stuff.exit_menu_off to close the panel.
 * Stuff.exitbutton_pushed quits; both flags are polled every frame.
 */
using System;
using UnityEngine;

[Serializable]
public class menu_exit_game : MonoBehaviour
{
    public GameObject panel_exit;

    public bool saved;

    public GameObject blocker;

    public menu_exit_game()
    {
    }

    public virtual void Update()
    {
        // Stuff.exit_cloudsave blocks repeat saves until the panel closes. No save starts while an
        // ad is showing.
        if (Input.GetKeyDown(KeyCode.Escape) &&
            !Stuff.ad_showing &&
            !Stuff.exit_cloudsave)
        {
            Stuff.exit_cloudsave = true;
            panel_exit.SetActiveRecursively(true);
            // Slot 15 is zeroed when signed in and otherwise counts up once for each opening.
            if (Stuff.GPGS_loggedin)
                Stuff.mg_player_array[15] = 0;
            else
                Stuff.mg_player_array[15]++;
            Stuff.debug = "Saving to CLOUD before Exit....";
            MasterSave_ES2.Save();
        }
        // The blocker moves on every Escape press, even when the guards above skip the save.
        if (Input.GetKeyDown(KeyCode.Escape))
            blocker.transform.localPosition = new Vector3(
                    -2000, 0, -25);
        // Clearing all four exit flags lets the next Escape open the panel and save again.
        if (Stuff.exit_menu_off)
        {
            saved = false;
            panel_exit.SetActiveRecursively(false);
            Stuff.exit_menu_off = false;
            Stuff.exit_cloudsave = false;
            Stuff.can_exit_safely = false;
            Stuff.exit_scoresubmitted = false;
        }
        // Exit quits; the save ran when the panel opened.
        if (Stuff.exitbutton_pushed)
            Application.Quit();
    }

    public virtual void Main()
    {
    }
}
