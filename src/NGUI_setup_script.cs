/*
 * Sizes and places the touch controls for fire, aim, reload, crouch and the previous/next weapon
 * switcher so they keep their proportions at any screen height. Awake finds the TouchButton and
 * SelectTouch components under the input manager, and Start runs the SetButtons coroutine twice,
 * about two seconds apart. Each pass scales the sizes stored in Stuff by the ratio of the current
 * screen height to a reference height, then writes sizes and positions straight into the button
 * components.
 */
using UnityEngine;

[System.Serializable]
public class NGUI_setup_script : MonoBehaviour
{
    /// <summary>
    /// Reference screen height in pixels, set to 800 by the constructor, so an 800-pixel-tall
    /// screen uses the Stuff sizes unchanged.
    /// </summary>
    public float normal_screen_height;
    /// <summary>
    /// These width and height fields hold the pixel sizes from the latest SetButtons pass and are
    /// overwritten on every pass.
    /// </summary>
    public float fire_width;
    public float fire_height;
    public TouchButton fire_button;
    public float aim_width;
    public float aim_height;
    public TouchButton aim_button;
    public float reload_width;
    public float reload_height;
    public TouchButton reload_button;
    public float prev_width;
    public float prev_height;
    public float next_width;
    public float next_height;
    public SelectTouch prev_next_button;
    public float crouch_width;
    public float crouch_height;
    public TouchButton crouch_button;
    public NGUI_setup_script() => this.normal_screen_height = 800;
    public virtual void Awake()
    {
        // If an object at one of these exact hierarchy paths is missing, Find returns null and the
        // GetComponent call throws, so the paths must match the scene.
        this.fire_button = (TouchButton)GameObject.Find("Manager/InputManager/Fire1").GetComponent(typeof(TouchButton));
        this.aim_button = (TouchButton)GameObject.Find("Manager/InputManager/Aim").GetComponent(typeof(TouchButton));
        this.reload_button = (TouchButton)GameObject.Find("Manager/InputManager/Reload").GetComponent(typeof(TouchButton));
        this.crouch_button = (TouchButton)GameObject.Find("Manager/InputManager/Crouch").GetComponent(typeof(TouchButton));
        this.prev_next_button = (SelectTouch)GameObject.Find("Manager/InputManager/SwitchWeapon").GetComponent(typeof(SelectTouch));
    }
    public virtual System.Collections.IEnumerator Start()
    {
        // StartCoroutine does not wait for SetButtons, so the first layout lands about 0.3 s after
        // Start and the second, started after the 2-second wait, about 2.3 s after; the second
        // pass picks up whatever screen size and Stuff values hold by then.
        this.StartCoroutine(this.SetButtons());
        yield return new WaitForSeconds(2);
        this.StartCoroutine(this.SetButtons());
    }
    public virtual System.Collections.IEnumerator SetButtons()
    {
        yield return new WaitForSeconds(0.3f);
        // Screen.height is an int but normal_screen_height is a float, so the ratio keeps
        // fractions: at 720 pixels it is 0.9, and a fire_x_size of 100 gives a width of 90.
        this.fire_width = Stuff.fire_x_size * (Screen.height / this.normal_screen_height);
        this.fire_height = Stuff.fire_y_size * (Screen.height / this.normal_screen_height);
        this.fire_button.dimensions.x = this.fire_width;
        this.fire_button.dimensions.y = this.fire_height;
        // Screen.width / 2 and Screen.height / 2 are integer divisions, and the x offset is
        // measured in half screen heights, not widths. At 1280x720 with width 90 and fire_x_pos
        // 0.5: 640 - 45 + 360 * 0.5 = 775, so the button centres 180 pixels right of screen
        // centre.
        this.fire_button.position.x = Screen.width / 2 - this.fire_width / 2 + (Screen.height / 2 * Stuff.fire_x_pos);
        // The y offset is subtracted, so a positive fire_y_pos lowers position.y: height 90 and
        // fire_y_pos 0.5 at 720 pixels give 360 - 45 - 180 = 135. The same formulas repeat for
        // every control below.
        this.fire_button.position.y = Screen.height / 2 - this.fire_height / 2 - (Screen.height / 2 * Stuff.fire_y_pos);
        this.aim_width = Stuff.aim_x_size * (Screen.height / this.normal_screen_height);
        this.aim_height = Stuff.aim_y_size * (Screen.height / this.normal_screen_height);
        this.aim_button.dimensions.x = this.aim_width;
        this.aim_button.dimensions.y = this.aim_height;
        this.aim_button.position.x = Screen.width / 2 - this.aim_width / 2 + (Screen.height / 2 * Stuff.aim_x_pos);
        this.aim_button.position.y = Screen.height / 2 - this.aim_height / 2 - (Screen.height / 2 * Stuff.aim_y_pos);
        this.reload_width = Stuff.reload_x_size * (Screen.height / this.normal_screen_height);
        this.reload_height = Stuff.reload_y_size * (Screen.height / this.normal_screen_height);
        this.reload_button.dimensions.x = this.reload_width;
        this.reload_button.dimensions.y = this.reload_height;
        this.reload_button.position.x = Screen.width / 2 - this.reload_width / 2 + (Screen.height / 2 * Stuff.reload_x_pos);
        this.reload_button.position.y = Screen.height / 2 - this.reload_height / 2 - (Screen.height / 2 * Stuff.reload_y_pos);
        this.prev_width = Stuff.prev_x_size * (Screen.height / this.normal_screen_height);
        this.prev_height = Stuff.prev_y_size * (Screen.height / this.normal_screen_height);
        // prev and next share one dimensions field, so the next size below replaces it. Only
        // pos1 and pos2 differ between the two.
        this.prev_next_button.dimensions.x = this.prev_width;
        this.prev_next_button.dimensions.y = this.prev_height;
        this.prev_next_button.pos1.x = Screen.width / 2 - this.prev_width / 2 + (Screen.height / 2 * Stuff.prev_x_pos);
        this.prev_next_button.pos1.y = Screen.height / 2 - this.prev_height / 2 - (Screen.height / 2 * Stuff.prev_y_pos);
        this.next_width = Stuff.next_x_size * (Screen.height / this.normal_screen_height);
        this.next_height = Stuff.next_y_size * (Screen.height / this.normal_screen_height);
        this.prev_next_button.dimensions.x = this.next_width;
        this.prev_next_button.dimensions.y = this.next_height;
        this.prev_next_button.pos2.x = Screen.width / 2 - this.next_width / 2 + (Screen.height / 2 * Stuff.next_x_pos);
        this.prev_next_button.pos2.y = Screen.height / 2 - this.next_height / 2 - (Screen.height / 2 * Stuff.next_y_pos);
        this.crouch_width = Stuff.crouch_x_size * (Screen.height / this.normal_screen_height);
        this.crouch_height = Stuff.crouch_y_size * (Screen.height / this.normal_screen_height);
        this.crouch_button.dimensions.x = this.crouch_width;
        this.crouch_button.dimensions.y = this.crouch_height;
        this.crouch_button.position.x = Screen.width / 2 - this.crouch_width / 2 + (Screen.height / 2 * Stuff.crouch_x_pos);
        this.crouch_button.position.y = Screen.height / 2 - this.crouch_height / 2 - (Screen.height / 2 * Stuff.crouch_y_pos);
    }
    public virtual void Main()
    {
    }
}
