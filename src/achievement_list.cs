/*
 * Shows how close the player is to one achievement as a floored percentage and, once it is
 * complete, swaps the grey background for a stretched blue one. The achievement is chosen by this
 * GameObject's name. Start maps the name to a target count and copies the matching running total
 * from Stuff.mg_player_array, then CalcPercent compares the two. Awake must run first so the
 * backgrounds and label are found. All of this happens once in Start, so the display does not
 * update while the object stays active.
 */
using UnityEngine;

[System.Serializable]
public class achievement_list : MonoBehaviour
{
    /// <summary>
    /// Child transforms found by name in Awake; only their scales change, and only on completion.
    /// </summary>
    public Transform background_blue;
    public Transform background_grey;
    public UILabel label_percent;
    /// <summary>
    /// Progress as a percentage; it is set only for an incomplete achievement, so it stays 0 after
    /// HundredPercent runs.
    /// </summary>
    public float percent;
    /// <summary>
    /// Target count picked in Start; it stays 0 when the name matches no case.
    /// </summary>
    public float achievement_amount;
    /// <summary>
    /// Player's running total, copied from the mg_player_array entry for this achievement family.
    /// </summary>
    public float stat_amount;
    public achievement_list()
    {
    }
    public virtual void Awake()
    {
        // transform.Find looks among this object's children and returns null when no child has
        // that name; for Label_percent the GetComponent call on null then throws.
        this.background_blue = this.transform.Find("Background_blue");
        this.background_grey = this.transform.Find("Background_grey");
        this.label_percent = (UILabel)this.transform.Find("Label_percent").GetComponent(typeof(UILabel));
    }
    public virtual void Start()
    {
        // The name is compared against fixed strings. Each family has five tiers that share one
        // array index and differ only in target, except total kills, which has seven.
        string achievement_name = this.name;
        if (achievement_name == "air_strike_01")
        {
            this.achievement_amount = 5;
            // All air_strike tiers read index 15. A new tier means copying a branch with the
            // family's index and a new target.
            this.stat_amount = Stuff.mg_player_array[15];
        }
        else if (achievement_name == "air_strike_02")
        {
            this.achievement_amount = 15;
            this.stat_amount = Stuff.mg_player_array[15];
        }
        else if (achievement_name == "air_strike_03")
        {
            this.achievement_amount = 50;
            this.stat_amount = Stuff.mg_player_array[15];
        }
        else if (achievement_name == "air_strike_04")
        {
            this.achievement_amount = 150;
            this.stat_amount = Stuff.mg_player_array[15];
        }
        else if (achievement_name == "air_strike_05")
        {
            this.achievement_amount = 300;
            this.stat_amount = Stuff.mg_player_array[15];
        }
        else if (achievement_name == "aircraft_kills_01")
        {
            this.achievement_amount = 20;
            // Aircraft tiers read index 7, boss 9, headshots 3, medkit 14, missions played 12,
            // sniper 5, soldier 4, successful missions 16, tank 6 and total kills 2.
            this.stat_amount = Stuff.mg_player_array[7];
        }
        else if (achievement_name == "aircraft_kills_02")
        {
            this.achievement_amount = 50;
            this.stat_amount = Stuff.mg_player_array[7];
        }
        else if (achievement_name == "aircraft_kills_03")
        {
            this.achievement_amount = 200;
            this.stat_amount = Stuff.mg_player_array[7];
        }
        else if (achievement_name == "aircraft_kills_04")
        {
            this.achievement_amount = 500;
            this.stat_amount = Stuff.mg_player_array[7];
        }
        else if (achievement_name == "aircraft_kills_05")
        {
            this.achievement_amount = 1000;
            this.stat_amount = Stuff.mg_player_array[7];
        }
        else if (achievement_name == "boss_kills_01")
        {
            // Boss kills use targets 10, 30, 100, 250 and 500, while air strike and medkit use 5,
            // 15, 50, 150 and 300.
            this.achievement_amount = 10;
            this.stat_amount = Stuff.mg_player_array[9];
        }
        else if (achievement_name == "boss_kills_02")
        {
            this.achievement_amount = 30;
            this.stat_amount = Stuff.mg_player_array[9];
        }
        else if (achievement_name == "boss_kills_03")
        {
            this.achievement_amount = 100;
            this.stat_amount = Stuff.mg_player_array[9];
        }
        else if (achievement_name == "boss_kills_04")
        {
            this.achievement_amount = 250;
            this.stat_amount = Stuff.mg_player_array[9];
        }
        else if (achievement_name == "boss_kills_05")
        {
            this.achievement_amount = 500;
            this.stat_amount = Stuff.mg_player_array[9];
        }
        else if (achievement_name == "headshots_01")
        {
            this.achievement_amount = 20;
            this.stat_amount = Stuff.mg_player_array[3];
        }
        else if (achievement_name == "headshots_02")
        {
            this.achievement_amount = 50;
            this.stat_amount = Stuff.mg_player_array[3];
        }
        else if (achievement_name == "headshots_03")
        {
            this.achievement_amount = 200;
            this.stat_amount = Stuff.mg_player_array[3];
        }
        else if (achievement_name == "headshots_04")
        {
            this.achievement_amount = 500;
            this.stat_amount = Stuff.mg_player_array[3];
        }
        else if (achievement_name == "headshots_05")
        {
            this.achievement_amount = 1000;
            this.stat_amount = Stuff.mg_player_array[3];
        }
        else if (achievement_name == "medkit_01")
        {
            this.achievement_amount = 5;
            this.stat_amount = Stuff.mg_player_array[14];
        }
        else if (achievement_name == "medkit_02")
        {
            this.achievement_amount = 15;
            this.stat_amount = Stuff.mg_player_array[14];
        }
        else if (achievement_name == "medkit_03")
        {
            this.achievement_amount = 50;
            this.stat_amount = Stuff.mg_player_array[14];
        }
        else if (achievement_name == "medkit_04")
        {
            this.achievement_amount = 150;
            this.stat_amount = Stuff.mg_player_array[14];
        }
        else if (achievement_name == "medkit_05")
        {
            this.achievement_amount = 300;
            this.stat_amount = Stuff.mg_player_array[14];
        }
        else if (achievement_name == "missions_played_01")
        {
            // Missions played and successful missions share targets 10, 25, 100, 250 and 500 but
            // read different indexes, 12 and 16.
            this.achievement_amount = 10;
            this.stat_amount = Stuff.mg_player_array[12];
        }
        else if (achievement_name == "missions_played_02")
        {
            this.achievement_amount = 25;
            this.stat_amount = Stuff.mg_player_array[12];
        }
        else if (achievement_name == "missions_played_03")
        {
            this.achievement_amount = 100;
            this.stat_amount = Stuff.mg_player_array[12];
        }
        else if (achievement_name == "missions_played_04")
        {
            this.achievement_amount = 250;
            this.stat_amount = Stuff.mg_player_array[12];
        }
        else if (achievement_name == "missions_played_05")
        {
            this.achievement_amount = 500;
            this.stat_amount = Stuff.mg_player_array[12];
        }
        else if (achievement_name == "sniper_kills_01")
        {
            // Sniper, soldier, tank, aircraft and headshot tiers all use targets 20, 50, 200, 500
            // and 1000.
            this.achievement_amount = 20;
            this.stat_amount = Stuff.mg_player_array[5];
        }
        else if (achievement_name == "sniper_kills_02")
        {
            this.achievement_amount = 50;
            this.stat_amount = Stuff.mg_player_array[5];
        }
        else if (achievement_name == "sniper_kills_03")
        {
            this.achievement_amount = 200;
            this.stat_amount = Stuff.mg_player_array[5];
        }
        else if (achievement_name == "sniper_kills_04")
        {
            this.achievement_amount = 500;
            this.stat_amount = Stuff.mg_player_array[5];
        }
        else if (achievement_name == "sniper_kills_05")
        {
            this.achievement_amount = 1000;
            this.stat_amount = Stuff.mg_player_array[5];
        }
        else if (achievement_name == "soldier_kills_01")
        {
            this.achievement_amount = 20;
            this.stat_amount = Stuff.mg_player_array[4];
        }
        else if (achievement_name == "soldier_kills_02")
        {
            this.achievement_amount = 50;
            this.stat_amount = Stuff.mg_player_array[4];
        }
        else if (achievement_name == "soldier_kills_03")
        {
            this.achievement_amount = 200;
            this.stat_amount = Stuff.mg_player_array[4];
        }
        else if (achievement_name == "soldier_kills_04")
        {
            this.achievement_amount = 500;
            this.stat_amount = Stuff.mg_player_array[4];
        }
        else if (achievement_name == "soldier_kills_05")
        {
            this.achievement_amount = 1000;
            this.stat_amount = Stuff.mg_player_array[4];
        }
        else if (achievement_name == "successful_missions_01")
        {
            this.achievement_amount = 10;
            this.stat_amount = Stuff.mg_player_array[16];
        }
        else if (achievement_name == "successful_missions_02")
        {
            this.achievement_amount = 25;
            this.stat_amount = Stuff.mg_player_array[16];
        }
        else if (achievement_name == "successful_missions_03")
        {
            this.achievement_amount = 100;
            this.stat_amount = Stuff.mg_player_array[16];
        }
        else if (achievement_name == "successful_missions_04")
        {
            this.achievement_amount = 250;
            this.stat_amount = Stuff.mg_player_array[16];
        }
        else if (achievement_name == "successful_missions_05")
        {
            this.achievement_amount = 500;
            this.stat_amount = Stuff.mg_player_array[16];
        }
        else if (achievement_name == "tank_kills_01")
        {
            this.achievement_amount = 20;
            this.stat_amount = Stuff.mg_player_array[6];
        }
        else if (achievement_name == "tank_kills_02")
        {
            this.achievement_amount = 50;
            this.stat_amount = Stuff.mg_player_array[6];
        }
        else if (achievement_name == "tank_kills_03")
        {
            this.achievement_amount = 200;
            this.stat_amount = Stuff.mg_player_array[6];
        }
        else if (achievement_name == "tank_kills_04")
        {
            this.achievement_amount = 500;
            this.stat_amount = Stuff.mg_player_array[6];
        }
        else if (achievement_name == "tank_kills_05")
        {
            this.achievement_amount = 1000;
            this.stat_amount = Stuff.mg_player_array[6];
        }
        else if (achievement_name == "total_kills_01")
        {
            this.achievement_amount = 50;
            // Total kills runs through seven tiers from 50 up to 50000, all read from index 2.
            this.stat_amount = Stuff.mg_player_array[2];
        }
        else if (achievement_name == "total_kills_02")
        {
            this.achievement_amount = 200;
            this.stat_amount = Stuff.mg_player_array[2];
        }
        else if (achievement_name == "total_kills_03")
        {
            this.achievement_amount = 700;
            this.stat_amount = Stuff.mg_player_array[2];
        }
        else if (achievement_name == "total_kills_04")
        {
            this.achievement_amount = 2000;
            this.stat_amount = Stuff.mg_player_array[2];
        }
        else if (achievement_name == "total_kills_05")
        {
            this.achievement_amount = 5000;
            this.stat_amount = Stuff.mg_player_array[2];
        }
        else if (achievement_name == "total_kills_06")
        {
            this.achievement_amount = 15000;
            this.stat_amount = Stuff.mg_player_array[2];
        }
        else if (achievement_name == "total_kills_07")
        {
            this.achievement_amount = 50000;
            this.stat_amount = Stuff.mg_player_array[2];
        }
        // This runs even when no branch matched; both amounts are then 0, 0 >= 0 holds, and the
        // item shows as complete.
        this.CalcPercent();
    }
    public virtual void CalcPercent()
    {
        // Reaching or passing the target counts as done, so a stat of 60 against a target of 50
        // shows 100%, not 120%.
        if (this.stat_amount >= this.achievement_amount) this.HundredPercent(); else
        {
            // Both fields are floats, so the division keeps fractions: headshots_02 with 17
            // headshots gives 17 / 50 * 100 = 34.
            this.percent = this.stat_amount / this.achievement_amount * 100;
            // Mathf.Floor rounds down before display, so 199 of 200 shows 99%, and the label
            // reaches 100% only through HundredPercent.
            this.label_percent.text = "" + Mathf.Floor(this.percent) + "%";
        }
    }
    public virtual void HundredPercent()
    {
        // Zero x and y scale hides the grey background; z stays 1.
        this.background_grey.transform.localScale = new Vector3(0, 0, 1);
        // The blue background is stretched to a fixed 800 by 100, not scaled by the percent, so it
        // appears only on completion.
        this.background_blue.transform.localScale = new Vector3(800, 100, 1);
        this.label_percent.text = "100%";
    }
    public virtual void Main()
    {
    }
}
