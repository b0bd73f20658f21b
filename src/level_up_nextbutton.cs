/*
 * Clicking the attached object loads the war_map scene by name.
 */
using System;
using UnityEngine;

[Serializable]
public class level_up_nextbutton : MonoBehaviour
{
    public level_up_nextbutton()
    {
    }

    public virtual void OnClick() =>
        Application.LoadLevel("war_map");

    public virtual void Main()
    {
    }
}
