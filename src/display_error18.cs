/*
 * Shows the money value only while it agrees with two values derived from Stuff.mg_bin_array. On a
 * mismatch it rewrites money and logs a tracking event.
 */
using System;
using UnityEngine;

[Serializable]
public class display_error18 : MonoBehaviour
{
    public UILabel this_label;
    public virtual void Start() => this_label = (UILabel) GetComponent(typeof(UILabel));
    public virtual void Update()
    {
        // Integer division lets each derived value accept a range: money 100 passes when
        // mg_bin_array[4] is 12447 to 12455 and mg_bin_array[5] is 16687 to 16693.
        if (Stuff.mg_player_array[10] == Stuff.mg_bin_array[4]/9-1283 && Stuff.mg_player_array[10] == (Stuff.mg_bin_array[5]-15987)/7)
        {
            this_label.text = string.Empty + Stuff.mg_player_array[10];
        }
        else
        {
            this_label.text = string.Empty;
            Stuff.mg_player_array[10] = 1;
            UnhckE();
        }
    }
    public virtual void UnhckE()
    {
        // If the two derived values disagree, money becomes 0, which fails again next frame, so
        // the event repeats each frame until the stored entries change.
        Stuff.mg_player_array[10] = Stuff.mg_bin_array[4]/9-1283;
        if (Stuff.mg_player_array[10] != (Stuff.mg_bin_array[5]-15987)/7) Stuff.mg_player_array[10] = (0);
        Track.SingleEvent("CheatTry:Money");
    }
}
