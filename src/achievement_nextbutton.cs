/*
 * Handles the continue button on the achievements screen. On click it saves, shows Loading,
 * recomputes the player's level from the total in Stuff.mg_player_array[0], flags whether the
 * level rose, and loads the war_map scene.
 */
using UnityEngine;

[System.Serializable]
public class achievement_nextbutton : MonoBehaviour
{
    /// <summary>
    /// Level held before the recompute; it is used only to decide the level-up flag.
    /// </summary>
    public int current_level;
    public UILabel label_text;
    public achievement_nextbutton()
    {
    }
    public virtual void Awake() => this.label_text = (UILabel)this.transform.Find("Label").GetComponent(typeof(UILabel));
    public virtual void OnClick() => this.ButtonPushed();
    public virtual void Update()
    {
    }
    public virtual void ButtonPushed()
    {
        // Save is called before player_level is recomputed.
        MasterSave_ES2.Save();
        this.label_text.text = "Loading";
        this.current_level = Stuff.player_level;
        // Each band includes its lower bound and excludes its upper one. For example, 45000 falls
        // in 40000 to 49999 and gives level 9, exactly 500 gives level 2, and 1000000 or more
        // gives 20. Anything below 500, including negatives, is level 1.
        if (Stuff.mg_player_array[0] < 500) Stuff.player_level = 1; else if (Stuff.mg_player_array[0] >= 500 && Stuff.mg_player_array[0] < 2000) Stuff.player_level = 2; else if (Stuff.mg_player_array[0] >= 2000 && Stuff.mg_player_array[0] < 5000) Stuff.player_level = 3; else if (Stuff.mg_player_array[0] >= 5000 && Stuff.mg_player_array[0] < 9000) Stuff.player_level = 4; else if (Stuff.mg_player_array[0] >= 9000 && Stuff.mg_player_array[0] < 15000) Stuff.player_level = 5; else if (Stuff.mg_player_array[0] >= 15000 && Stuff.mg_player_array[0] < 22000) Stuff.player_level = 6; else if (Stuff.mg_player_array[0] >= 22000 && Stuff.mg_player_array[0] < 30800) Stuff.player_level = 7; else if (Stuff.mg_player_array[0] >= 30800 && Stuff.mg_player_array[0] < 40000) Stuff.player_level = 8; else if (Stuff.mg_player_array[0] >= 40000 && Stuff.mg_player_array[0] < 50000) Stuff.player_level = 9; else if (Stuff.mg_player_array[0] >= 50000 && Stuff.mg_player_array[0] < 63000) Stuff.player_level = 10; else if (Stuff.mg_player_array[0] >= 63000 && Stuff.mg_player_array[0] < 82000) Stuff.player_level = 11; else if (Stuff.mg_player_array[0] >= 82000 && Stuff.mg_player_array[0] < 115000) Stuff.player_level = 12; else if (Stuff.mg_player_array[0] >= 115000 && Stuff.mg_player_array[0] < 160000) Stuff.player_level = 13; else if (Stuff.mg_player_array[0] >= 160000 && Stuff.mg_player_array[0] < 225000) Stuff.player_level = 14; else if (Stuff.mg_player_array[0] >= 225000 && Stuff.mg_player_array[0] < 300000) Stuff.player_level = 15; else if (Stuff.mg_player_array[0] >= 300000 && Stuff.mg_player_array[0] < 400000) Stuff.player_level = 16; else if (Stuff.mg_player_array[0] >= 400000 && Stuff.mg_player_array[0] < 550000) Stuff.player_level = 17; else if (Stuff.mg_player_array[0] >= 550000 && Stuff.mg_player_array[0] < 750000) Stuff.player_level = 18; else if (Stuff.mg_player_array[0] >= 750000 && Stuff.mg_player_array[0] < 1000000) Stuff.player_level = 19; else if (Stuff.mg_player_array[0] >= 1000000) Stuff.player_level = 20;
        // The test is strictly greater, so an unchanged or lower level clears the flag: 8 to 9
        // sets it, 9 to 9 clears it.
        if (Stuff.player_level > this.current_level) Stuff.is_LevelUp = true; else Stuff.is_LevelUp = false;
        // Application.LoadLevel replaces the current scene, and this component and its label go
        // with it.
        Application.LoadLevel("war_map");
    }
    public virtual void Main()
    {
    }
}
