/*
 * Turns this object's sliced sprite off whenever its x scale is zero or negative and back on when
 * it is positive, checked each frame, so any script that scales the bar to zero also hides it.
 */
using UnityEngine;

[System.Serializable]
public class bar_disable_enable : MonoBehaviour
{
    public UISlicedSprite sprite_script;
    public bar_disable_enable()
    {
    }
    public virtual void Start() => this.sprite_script = (UISlicedSprite)this.GetComponent(typeof(UISlicedSprite));
    public virtual void Update()
    {
        if (!(this.transform.localScale.x > 0) && this.sprite_script.enabled) this.sprite_script.enabled = false; else if (!(this.transform.localScale.x <= 0) && !this.sprite_script.enabled) this.sprite_script.enabled = true;
    }
    public virtual void Main()
    {
    }
}
