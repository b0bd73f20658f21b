/*
 * Drives a health bar each frame from the PlayerHealth on the object named Player. At zero health
 * it hides the bar's sliced sprite, and it shows the sprite again once health returns. It also
 * scales the bar's width to current health and writes a current/max label.
 */
using UnityEngine;

[System.Serializable]
public class bar_health_update : MonoBehaviour
{
    public PlayerHealth player_health;

    public int health_int;

    public UILabel label;

    public UISlicedSprite sprite_script;

    /// <summary>
    /// Tracks whether the sprite is shown, so the sprite is re-enabled only once after it has been
    /// hidden.
    /// </summary>
    public bool visible;

    public float factor;

    public bar_health_update()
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
        if (!(player_health.health > 0))
        {
            sprite_script.enabled = false;
            visible = false;
        }
        else
        {
            if (!(player_health.health <= 0))
            {
                if (!visible)
                {
                    sprite_script.enabled = true;
                    visible = true;
                }
            }
        }

        health_int = (int)player_health.health;
        // Full health maps to width 200. For example, maxHealth 100 gives factor 2, so health 40
        // gives scale.x 80 and the label 40/100.
        factor = 200 / player_health.maxHealth;
        Vector3 scale = transform.localScale;
        scale.x = player_health.health * factor;
        transform.localScale = scale;
        label.text = health_int + "/" + player_health.maxHealth;
    }

    public virtual void Main()
    {
    }
}
