/*
 * Runs the same bar logic as the health bar, driven by the player's helmet hitpoints. The sprite
 * hides at zero hitpoints and reappears when they return. The bar width and the hitpoints/max
 * label update each frame.
 */
using UnityEngine;

[System.Serializable]
public class bar_helmet_update : MonoBehaviour
{
    public PlayerHealth player_health;

    public UILabel helmet_label;

    public UISlicedSprite sprite_script;

    public float factor;

    public int helmet_int;

    public bool visible;

    public bar_helmet_update()
    {
        visible = true;
    }

    public virtual void Start()
    {
        player_health = GameObject.Find("Player").GetComponent(typeof(PlayerHealth)) as PlayerHealth;
        sprite_script = GetComponent(typeof(UISlicedSprite)) as UISlicedSprite;
    }

    public virtual void Update()
    {
        // Hiding also needs the sprite to be enabled, so once the sprite is hidden and hitpoints
        // stay at zero, this frame changes nothing here.
        if (!(player_health.helmet_hitpoints > 0) && sprite_script.enabled)
        {
            sprite_script.enabled = false;
            visible = false;
        }
        else
        {
            if (!(player_health.helmet_hitpoints <= 0))
            {
                if (!visible)
                {
                    sprite_script.enabled = true;
                    visible = true;
                }
            }
        }

        // factor is computed once, on the first frame a helmet is equipped. Until then it is 0, so
        // any width set below is 0. For example, helmet_max 50 gives factor 4, and 25 hitpoints
        // then give scale.x 100.
        if (factor == 0 && Stuff.helmet_equipped != null)
        {
            factor = 200 / player_health.helmet_max;
        }

        helmet_int = (int)player_health.helmet_hitpoints;
        // At zero hitpoints the width is left as it was.
        if (!(player_health.helmet_hitpoints <= 0))
        {
            Vector3 scale = transform.localScale;
            scale.x = player_health.helmet_hitpoints * factor;
            transform.localScale = scale;
        }

        helmet_label.text = helmet_int + "/" + player_health.helmet_max;
    }

    public virtual void Main()
    {
    }
}
