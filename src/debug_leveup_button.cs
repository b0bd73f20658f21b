/*
 * Debug button that raises Stuff.player_level by one, sets Stuff.is_LevelUp and shows the new
 * level in the assigned label.
 */
using System;
using UnityEngine;

[Serializable]
public class debug_leveup_button : MonoBehaviour
{
    public UILabel level;
    public virtual void OnClick()
    {
        Stuff.is_LevelUp = true;
        Stuff.player_level++;
        level.text = string.Empty + Stuff.player_level;
    }
}
