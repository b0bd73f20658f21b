/*
 * Once the user has changed language, this moves the next button into view, checking the shared
 * flag every frame.
 */
using System;
using UnityEngine;

[Serializable]
public class language_turnonNextButton : MonoBehaviour
{
    public Transform next_button;

    public language_turnonNextButton()
    {
    }

    public virtual void Update()
    {
        if (Stuff.user_changed_language)
        {
            Vector3 position;
            // Only a negative x is moved to 420. An x of 0 or more is left alone, so the move
            // happens once.
            if (!(next_button.localPosition.x >= 0))
            {
                position = next_button.localPosition;
                position.x = 420;
                next_button.localPosition = position;
            }
        }
    }

    public virtual void Main()
    {
    }
}
