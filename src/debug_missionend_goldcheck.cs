/*
 * Shows Stuff.mg_player_array[11] beside Stuff.mg_bin_array entries 7 and 10 each frame, the three
 * values display_hex128 compares.
 */
using System;
using UnityEngine;

[Serializable]
public class debug_missionend_goldcheck : MonoBehaviour
{
    public virtual void Update() => ((UILabel) GetComponent(typeof(UILabel))).text = "gold check:  " + Stuff.mg_player_array[11] + ", " + Stuff.mg_bin_array[7] + ", " + Stuff.mg_bin_array[10];
}
