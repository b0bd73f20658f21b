/*
 * On click, sets shared flags that ask for the guns button and make Panel_mission the target of
 * the back button.
 */
using System;
using UnityEngine;

[Serializable]
public class mission_buy_weapon_button : MonoBehaviour
{
    public mission_buy_weapon_button()
    {
    }

    public virtual void OnClick()
    {
        Stuff.current_button = "button_guns";
        Stuff.switched_button = true;
        Stuff.store_back_button = "Panel_mission";
        Stuff.back_button_set = false;
    }

    public virtual void Main()
    {
    }
}
