/*
 * Drives the armor bar each frame: it hides or shows the bar sprite by the player's armor, scales
 * the bar width to the armor left, and labels it with current over maximum armor.
 */
using UnityEngine;

[System.Serializable]
public class bar_armor_update : MonoBehaviour
{
    public PlayerHealth player_health;
    public UILabel armor_label;
    public UISlicedSprite sprite_script;
    public float factor;
    public int armor_int;
    public bool visible;
    public bar_armor_update() => this.visible = true;
    public virtual void Start()
    {
        this.player_health = (PlayerHealth)GameObject.Find("Player").GetComponent(typeof(PlayerHealth));
        this.sprite_script = (UISlicedSprite)this.GetComponent(typeof(UISlicedSprite));
    }
    public virtual void Update()
    {
        // visible records that this code turned the sprite off, so the sprite is turned back on
        // only after armor has dropped to zero and then risen again.
        if (!(this.player_health.armor_hitpoints > 0) && this.sprite_script.enabled)
        {
            this.sprite_script.enabled = false;
            this.visible = false;
        }
        else if (!(this.player_health.armor_hitpoints <= 0) && !this.visible)
        {
            this.sprite_script.enabled = true;
            this.visible = true;
        }
        // The factor is set once, on the first frame with armor equipped, so that full armor maps
        // to 200 units: armor_max 50 gives 4, and 25 armor then gives width 100.
        if (this.factor == 0 && Stuff.armor_equipped != null) this.factor = 200 / this.player_health.armor_max;
        this.armor_int = (int)this.player_health.armor_hitpoints;
        // At zero armor the width keeps its last value; the sprite is hidden instead.
        if (!(this.player_health.armor_hitpoints <= 0))
        {
            float bar_width = this.player_health.armor_hitpoints * this.factor;
            Vector3 bar_scale = this.transform.localScale;
            bar_scale.x = bar_width;
            this.transform.localScale = bar_scale;
        }
        this.armor_label.text = this.armor_int + "/" + this.player_health.armor_max;
    }
    public virtual void Main()
    {
    }
}
