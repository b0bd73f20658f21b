/*
 * Writes both equipped weapons, the armor and the helmet to this object's UILabel every frame, all
 * on one line.
 */
using System;
using UnityEngine;

[Serializable]
public class debug_player_equiped : MonoBehaviour
{
    public virtual void Update() => ((UILabel) GetComponent(typeof(UILabel))).text = "W1: " + Stuff.weapons_equipped[0] + "  W2: " + Stuff.weapons_equipped[1] + "A: " + Stuff.armor_equipped + "H: " + Stuff.helmet_equipped;
}
