/*
 * On start, writes the player's level onto the Label_level child. It then shows only the matching
 * level_N object under the panel and hides the rest.
 */
using System;
using UnityEngine;

[Serializable]
public class level_up_updater : MonoBehaviour
{
    public UILabel level;

    public level_up_updater()
    {
    }

    public virtual void Start()
    {
        int i;

        level =
            transform.Find("Label_level").GetComponent(
                typeof(UILabel)
            ) as UILabel;
        level.text = "Level " + Stuff.player_level;
        // i runs from 2 to 20, so a level of 1 or above 20 shows none of them. Every level_2 to
        // level_20 path must exist, since the result of Find is used directly.
        for (i = 2; i < 21; i++)
            if (Stuff.player_level == i)
                GameObject
                    .Find(
                        "Root/Camera/Anchor/Panel/level_" + Stuff.player_level
                    )
                    .SetActiveRecursively(true);
            else
                GameObject
                    .Find(
                        "Root/Camera/Anchor/Panel/level_" + i
                    )
                    .SetActiveRecursively(false);
    }

    public virtual void Main()
    {
    }
}
