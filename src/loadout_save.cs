/*
 * Clicking the attached object saves the game state through MasterSave_ES2.
 */
using System;
using UnityEngine;

[Serializable]
public class loadout_save : MonoBehaviour
{
    public loadout_save() {}

    public virtual void OnClick() =>
		MasterSave_ES2.Save();

    public virtual void Main() {}
}
