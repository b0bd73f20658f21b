/*
 * Hides the attached object and all its children as soon as it starts.
 */
using System;
using UnityEngine;

[Serializable]
public class mission_button_turn_off : MonoBehaviour
{
    public mission_button_turn_off()
    {
    }

    public virtual void Start() =>
        gameObject.SetActiveRecursively(false);

    public virtual void Main()
    {
    }
}
