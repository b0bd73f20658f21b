/*
 * Keeps the barrier health bar and its label in step with the barrier_health component on
 * Barrier_System. Each frame it hides the sprite at zero health and scales the bar width to the
 * current health.
 */
using UnityEngine;

[System.Serializable]
public class bar_barrier_update : MonoBehaviour
{
    public barrier_health barrierhealth;
    public UILabel helmet_label;
    public UISlicedSprite sprite_script;
    public float factor;
    public int helmet_int;
    public bool visible;
    public bar_barrier_update() => this.visible = true;
    public virtual void Start()
    {
        this.barrierhealth = (barrier_health)GameObject.Find("Barrier_System").GetComponent(typeof(barrier_health));
        this.sprite_script = (UISlicedSprite)this.GetComponent(typeof(UISlicedSprite));
    }
    public virtual void Update()
    {
        if (this.barrierhealth.health <= 0 && this.sprite_script.enabled)
        {
            this.sprite_script.enabled = false;
            this.visible = false;
        }
        else if (this.barrierhealth.health > 0 && !this.visible)
        {
            this.sprite_script.enabled = true;
            this.visible = true;
        }
        // 200f forces float division, so full health maps to 200 units: health_max 400 gives 0.5,
        // and 300 health then gives width 150. The factor is computed only on the first frame.
        if (this.factor == 0) this.factor = 200f / this.barrierhealth.health_max;
        this.helmet_int = this.barrierhealth.health;
        if (this.barrierhealth.health > 0)
        {
            float bar_width = this.barrierhealth.health * this.factor;
            Vector3 bar_scale = this.transform.localScale;
            bar_scale.x = bar_width;
            this.transform.localScale = bar_scale;
        }
        this.helmet_label.text = this.helmet_int + "/" + this.barrierhealth.health_max;
    }
    public virtual void Main()
    {
    }
}
