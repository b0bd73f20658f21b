/*
 * Shows the raw money entries, then the money value beside the two values display_error18 derives
 * from Stuff.mg_bin_array[4] and [5]; all three match when that check passes.
 */
using System;
using UnityEngine;

[Serializable]
public class debug_moneycheck : MonoBehaviour
{
    public virtual void Update() => ((UILabel) GetComponent(typeof(UILabel))).text = string.Empty + Stuff.mg_player_array[10] + ", " + Stuff.mg_bin_array[4] + ", " + Stuff.mg_bin_array[5] + " / " + Stuff.mg_player_array[10] + ", " + (Stuff.mg_bin_array[4]/9-1283) + ", " + ((Stuff.mg_bin_array[5]-15987)/7);
}
