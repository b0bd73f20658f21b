/*
 * Same text as debug_missionend_goldcheck: the gold entry and its two Stuff.mg_bin_array check
 * entries, every frame.
 */
using System;
using UnityEngine;

[Serializable]
public class debug_tapjoy : MonoBehaviour
{
    public virtual void Update() => ((UILabel) GetComponent(typeof(UILabel))).text = "gold check:  " + Stuff.mg_player_array[11] + ", " + Stuff.mg_bin_array[7] + ", " + Stuff.mg_bin_array[10];
}
