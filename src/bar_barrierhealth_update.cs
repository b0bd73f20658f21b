/*
 * Scales a barrier health bar to twice the current health and labels it with current over maximum
 * health each frame, turning the sprite off once health reaches zero.
 */
using UnityEngine;

[System.Serializable]
public class bar_barrierhealth_update : MonoBehaviour
{
    public barrier_health barrierHealth;
    public UILabel barrier_label;
    public UISlicedSprite sprite_script;
    public bar_barrierhealth_update()
    {
    }
    public virtual void Start()
    {
        this.barrierHealth = (barrier_health)GameObject.Find("Barrier_System").GetComponent(typeof(barrier_health));
        this.sprite_script = (UISlicedSprite)this.GetComponent(typeof(UISlicedSprite));
    }
    public virtual void Update()
    {
        // This class only ever turns the sprite off; at zero or negative health the width is still
        // written, as 0 or a negative value.
        if (this.barrierHealth.health <= 0) this.sprite_script.enabled = false;
        int bar_width = this.barrierHealth.health * 2;
        Vector3 bar_scale = this.transform.localScale;
        bar_scale.x = bar_width;
        this.transform.localScale = bar_scale;
        this.barrier_label.text = this.barrierHealth.health + "/" + this.barrierHealth.health_max;
    }
    public virtual void Main()
    {
    }
}
