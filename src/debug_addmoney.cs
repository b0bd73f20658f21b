/*
 * Debug button that adds 7000 to Stuff.mg_player_array entries 10 and 11 on every click, leaving
 * Stuff.mg_bin_array unchanged.
 */
using System;
using UnityEngine;

[Serializable]
public class debug_addmoney : MonoBehaviour
{
    public virtual void OnClick()
    {
        Stuff.mg_player_array[10] = Stuff.mg_player_array[10] + 7000;
        Stuff.mg_player_array[11] = Stuff.mg_player_array[11] + 7000;
    }
}
