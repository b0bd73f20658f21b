/*
 * Shows the gold value only while it agrees with two values derived from Stuff.mg_bin_array. On a
 * mismatch it rewrites gold and logs a tracking event.
 */
using System;
using UnityEngine;

[Serializable]
public class display_hex128 : MonoBehaviour
{
    public UILabel this_label;
    public virtual void Start() => this_label = (UILabel) GetComponent(typeof(UILabel));
    public virtual void Update()
    {
        // Integer division lets each derived value accept a range: gold 10 passes when
        // mg_bin_array[7] is 8802 to 8807 and mg_bin_array[10] is 2893 to 2905.
        if (Stuff.mg_player_array[11] == Stuff.mg_bin_array[7]/6-1457 && Stuff.mg_player_array[11] == (Stuff.mg_bin_array[10]-2763)/13)
        {
            this_label.text = string.Empty + Stuff.mg_player_array[11];
        }
        else
        {
            this_label.text = string.Empty;
            Stuff.mg_player_array[11] = 1;
            UnhckE();
        }
    }
    public virtual void UnhckE()
    {
        // If the two derived values disagree, gold becomes 0, which fails again next frame, so the
        // event repeats each frame until the stored entries change.
        Stuff.mg_player_array[11] = Stuff.mg_bin_array[7]/6-1457;
        if (Stuff.mg_player_array[11] != (Stuff.mg_bin_array[10]-2763)/13) Stuff.mg_player_array[11] = (0);
        Track.SingleEvent("CheatTry:Gold");
    }
}
