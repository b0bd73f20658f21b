/*
 * Empties a loadout slot when the player clicks it and marks that slot as the selected one. A
 * click records this object's name in Stuff.inventory_slot and reads the item sprite now shown for
 * that slot. It then picks a highlight size and clearing action from the exact slot name. Last, it
 * swaps the slot's Image for a placeholder chosen by name prefix. Each frame, every slot collapses
 * its own highlight unless its name is the selected one. Tech slots pass the captured sprite name
 * to PutBackInventory, which returns a matching pow item to the counts in Stuff.equip.
 */
using System;
using UnityEngine;

[Serializable]
public class current_inventory_slot : MonoBehaviour
{
    /// <summary>
    /// Item sprite shown for the clicked slot, read at the start of OnClick before this slot's own
    /// Image is reset further down; PutBackInventory reads it.
    /// </summary>
    public string sprite_name;
    /// <summary>
    /// Runs every frame on every slot: any slot whose object name differs from Stuff.inventory_slot
    /// shrinks its highlight to zero, so clicking one slot hides the highlights of the rest. The
    /// selected slot's highlight keeps whatever size OnClick gave it.
    /// </summary>
    public virtual void Update()
    {
        if (Stuff.inventory_slot != name)
        transform.Find("Background_highlight").transform.localScale = new Vector2(0f, 0f);
    }
    /// <summary>
    /// Order matters: the selection and sprite name are recorded first, the name branch may then
    /// call PutBackInventory with that sprite name, and only afterwards is the Image replaced by a
    /// placeholder.
    /// </summary>
    public virtual void OnClick()
    {
        Stuff.inventory_slot = name;
        Stuff.inventory_button_clicked = true;
        // Finds the Image child of the object with this slot's name under the loadout panel; if
        // that path is absent, Find returns null and the GetComponent call throws, ending the
        // click before any slot is changed.
        sprite_name = ((UISprite) GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_loadout/" + Stuff.inventory_slot + "/Image").GetComponent(typeof(UISprite))).spriteName;
        string slot_name = name;
        // Matches the exact object name; a name outside this list gets no highlight and no
        // clearing here but still reaches the placeholder step below.
        if (slot_name == "Select Weapon 1")
        {
            transform.Find("Background_highlight").transform.localScale = new Vector2(400f, 130f);
            // Each weapon slot owns one entry of Stuff.weapons_equipped, index 0 for weapon 1 and
            // index 1 for weapon 2, and is emptied by writing "000".
            Stuff.weapons_equipped[0] = "000";
        }
        else
        {
            if (slot_name == "Select Weapon 2")
            {
                transform.Find("Background_highlight").transform.localScale = new Vector2(400f, 130f);
                Stuff.weapons_equipped[1] = "000";
            }
            else
            {
                if (slot_name == "Select Armor")
                {
                    transform.Find("Background_highlight").transform.localScale = new Vector2(210f, 280f);
                }
                else
                {
                    if (slot_name == "Select Helmet")
                    {
                        transform.Find("Background_highlight").transform.localScale = new Vector2(140f, 140f);
                    }
                    else
                    {
                        if (slot_name == "Select Shoes")
                        {
                            transform.Find("Background_highlight").transform.localScale = new Vector2(180f, 200f);
                        }
                        else
                        {
                            if (slot_name == "Select Equip 1")
                            {
                                // Equip slots also reset their count label to "x 0" in
                                // semi-transparent black, alpha 200 of 255.
                                transform.Find("Background_highlight").transform.localScale = new Vector2(175f, 110f);
                                ((UILabel) transform.Find("Label").GetComponent(typeof(UILabel))).text = "x 0";
                                ((UILabel) transform.Find("Label").GetComponent(typeof(UILabel))).color = new Color32(0, 0, 0, 200);
                            }
                            else
                            {
                                if (slot_name == "Select Equip 2")
                                {
                                    transform.Find("Background_highlight").transform.localScale = new Vector2(175f, 110f);
                                    ((UILabel) transform.Find("Label").GetComponent(typeof(UILabel))).text = "x 0";
                                    ((UILabel) transform.Find("Label").GetComponent(typeof(UILabel))).color = new Color32(0, 0, 0, 200);
                                }
                                else
                                {
                                    if (slot_name == "Select Equip 3")
                                    {
                                        transform.Find("Background_highlight").transform.localScale = new Vector2(175f, 110f);
                                        ((UILabel) transform.Find("Label").GetComponent(typeof(UILabel))).text = "x 0";
                                        ((UILabel) transform.Find("Label").GetComponent(typeof(UILabel))).color = new Color32(0, 0, 0, 200);
                                    }
                                    else
                                    {
                                        if (slot_name == "Select Equip 4")
                                        {
                                            transform.Find("Background_highlight").transform.localScale = new Vector2(175f, 110f);
                                            ((UILabel) transform.Find("Label").GetComponent(typeof(UILabel))).text = "x 0";
                                            ((UILabel) transform.Find("Label").GetComponent(typeof(UILabel))).color = new Color32(0, 0, 0, 200);
                                        }
                                        else
                                        {
                                            if (slot_name == "Select NonStop")
                                            {
                                                transform.Find("Background_highlight").transform.localScale = new Vector2(200f, 100f);
                                            }
                                            else
                                            {
                                                if (slot_name == "Tech 1")
                                                {
                                                    transform.Find("Background_highlight").transform.localScale = new Vector2(115f, 100f);
                                                    // Only the five Tech slots return their item; the
                                                    // other slots change a highlight, weapon entry or
                                                    // label but add nothing back to Stuff.equip.
                                                    PutBackInventory();
                                                }
                                                else
                                                {
                                                    if (slot_name == "Tech 2")
                                                    {
                                                        transform.Find("Background_highlight").transform.localScale = new Vector2(115f, 100f);
                                                        PutBackInventory();
                                                    }
                                                    else
                                                    {
                                                        if (slot_name == "Tech 3")
                                                        {
                                                            transform.Find("Background_highlight").transform.localScale = new Vector2(115f, 100f);
                                                            PutBackInventory();
                                                        }
                                                        else
                                                        {
                                                            if (slot_name == "Tech 4")
                                                            {
                                                                transform.Find("Background_highlight").transform.localScale = new Vector2(115f, 100f);
                                                                PutBackInventory();
                                                            }
                                                            else
                                                            {
                                                                if (slot_name == "Tech 5")
                                                                {
                                                                    transform.Find("Background_highlight").transform.localScale = new Vector2(115f, 100f);
                                                                    PutBackInventory();
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        // Substring throws for names shorter than four characters, and for non-Tech names shorter
        // than eight, so every slot name must be at least that long.
        if (name.Substring(0, 4) == "Tech")
        {
            ((UISprite) transform.Find("Image").GetComponent(typeof(UISprite))).spriteName = "lightning";
            ((UISprite) transform.Find("Image").GetComponent(typeof(UISprite))).color = new Color32(0, 0, 0, 100);
            transform.Find("Image").transform.localScale = new Vector2(27f, 70f);
            transform.Find("Image").transform.localPosition = new Vector3(0f, 10f, -2f);
        }
        else
        {
            // "Select W" covers both weapon slots, which show a faint gun at half the size stored
            // in itemDB.spriteSize[1], with rotation cleared.
            if (name.Substring(0, 8) == "Select W")
            {
                ((UISprite) transform.Find("Image").GetComponent(typeof(UISprite))).spriteName = "gun1";
                ((UISprite) transform.Find("Image").GetComponent(typeof(UISprite))).color = new Color32(0, 0, 0, 50);
                transform.Find("Image").transform.localScale = itemDB.spriteSize[1]*0.5f;
                transform.Find("Image").transform.localEulerAngles = new Vector3(0f, 0f, 0f);
            }
            else
            {
                ((UISprite) transform.Find("Image").GetComponent(typeof(UISprite))).spriteName = "blank";
                // Every other slot, including armor, helmet, shoes, equip and NonStop, hides its
                // image with the blank sprite at zero scale.
                transform.Find("Image").transform.localScale = new Vector2(0f, 0f);
                transform.Find("Image").transform.localPosition = new Vector3(0f, 0f, -2f);
            }
        }
    }
    /// <summary>
    /// Adds one of the item named by sprite_name back to Stuff.equip. pow1 through pow6 map to
    /// counts at indices 15 through 20. Each count's paired entry, 20 positions higher, is
    /// recomputed as the count times that paired index. Example: with sprite_name pow3 and
    /// equip[17] at 2, equip[17] becomes 3 and equip[37] becomes 3 * 37 = 111. Any other sprite
    /// name, such as lightning, changes nothing.
    /// </summary>
    public virtual void PutBackInventory()
    {
        string item_name = sprite_name;
        if (item_name == "pow1")
        {
            Stuff.equip[15] = Stuff.equip[15] + 1;
            Stuff.equip[35] = Stuff.equip[15]*35;
        }
        else
        {
            if (item_name == "pow2")
            {
                Stuff.equip[16] = Stuff.equip[16] + 1;
                Stuff.equip[36] = Stuff.equip[16]*36;
            }
            else
            {
                if (item_name == "pow3")
                {
                    Stuff.equip[17] = Stuff.equip[17] + 1;
                    Stuff.equip[37] = Stuff.equip[17]*37;
                }
                else
                {
                    if (item_name == "pow4")
                    {
                        Stuff.equip[18] = Stuff.equip[18] + 1;
                        Stuff.equip[38] = Stuff.equip[18]*38;
                    }
                    else
                    {
                        if (item_name == "pow5")
                        {
                            Stuff.equip[19] = Stuff.equip[19] + 1;
                            Stuff.equip[39] = Stuff.equip[19]*39;
                        }
                        else
                        {
                            if (item_name == "pow6")
                            {
                                Stuff.equip[20] = Stuff.equip[20] + 1;
                                Stuff.equip[40] = Stuff.equip[20]*40;
                            }
                        }
                    }
                }
            }
        }
    }
}
