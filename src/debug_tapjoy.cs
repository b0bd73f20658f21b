using System;
using UnityEngine;
using Boo.Lang.Runtime;

/// <summary>
/// Shows the same gold check text as debug_missionend_goldcheck.
/// </summary>
[Serializable]
public class debug_tapjoy : MonoBehaviour
{
    public virtual void Update() => ((UILabel) GetComponent(typeof(UILabel))).text = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("gold check:  ", Stuff.mg_player_array[11]), ", "), Stuff.mg_bin_array[7]), ", "), Stuff.mg_bin_array[10]);
}
