/*
 * Runs a loadout screen where the player fills weapon, armor, helmet, power-up ("Tech") and
 * equipment slots from inventory grids, and opens buy or unlock dialogs for items they don't own.
 * Start finds the widgets by their scene paths and picks a font for the current language. Update
 * copies the shared static Stuff state each frame. When Stuff.inventory_button_clicked is set, it
 * opens the grid for Stuff.inventory_slot. When Stuff.inventory_item_selected is set, it either
 * writes the item into the slot through Loadout or sends it to BuyItem. CheckForLoadout redraws
 * every slot from Stuff after each enable and after each purchase, and UpdateInventory recolors
 * the grids by ownership.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

/// <summary>
/// Most state lives in the static Stuff and itemDB classes. This component keeps widget references
/// and scratch values that are reused from one call to the next. Start has to fill the widget
/// arrays before Update, UpdateInventory or CheckForLoadout touch them, and Unity's normal
/// Start-before-Update order provides that.
/// </summary>
[Serializable]
public class loadout_switch_inventory_ZO : MonoBehaviour
{
    /// <summary>
    /// This field and the six after it only mirror Stuff. Update overwrites them at the start of
    /// every frame, so writing to them changes nothing in Stuff and the value is lost on the next
    /// frame.
    /// </summary>
    public string equipped_weapon1;

    public string equipped_weapon2;

    public string equipped_helmet;

    public string equipped_armor;

    public bool Stuff_inventory_item_selected;

    public string Stuff_inventory_item;

    public string Stuff_inventory_slot;

    /// <summary>
    /// The window and the six category panels below are never looked up in Start, so they must
    /// already hold references when Update first runs. Every branch that opens the window turns on
    /// exactly one category panel and turns off the other five.
    /// </summary>
    public GameObject inventory_window;

    public GameObject gun_inventory;

    public GameObject armor_inventory;

    public GameObject helmet_inventory;

    public GameObject tech_inventory;

    public GameObject nonstop_inventory;

    public GameObject equ_inventory;

    /// <summary>
    /// These five gun arrays have 34 entries, but Start fills only indices 1 to 30. Index i belongs
    /// to the grid child "gun" + i and to Stuff.items_list[i]. Index 0 and indices 31 to 33 stay
    /// null, and UpdateInventory reads only 1 to 30.
    /// </summary>
    public UISlicedSprite[] gunbackground_sprite = new UISlicedSprite[34];

    public UISlicedSprite[] gunbuttonsprite = new UISlicedSprite[34];

    public UILabel[] gunbutton_label = new UILabel[34];

    public Transform[] gunbutton_trans = new Transform[34];

    public GameObject[] gun_padlock = new GameObject[34];

    /// <summary>
    /// Only indices 1 to 11 are filled. Entry j belongs to grid child "arm" + j and to item index j
    /// + 35 in Stuff.items_list, Stuff.items_check and itemDB.lvl_unlock.
    /// </summary>
    public UISlicedSprite[] armorbackground_sprite = new UISlicedSprite[12];

    public UISlicedSprite[] armorbuttonsprite = new UISlicedSprite[12];

    public UILabel[] armorbutton_label = new UILabel[12];

    public Transform[] armorbutton_trans = new Transform[12];

    public GameObject[] armor_padlock = new GameObject[12];

    /// <summary>
    /// Only indices 1 to 11 are filled. Entry k belongs to grid child "hel" + k and to item index k
    /// + 48, the same offset Update uses when it computes armor_ID for a helmet.
    /// </summary>
    public UISlicedSprite[] helmetbackground_sprite = new UISlicedSprite[12];

    public UISlicedSprite[] helmetbuttonsprite = new UISlicedSprite[12];

    public UILabel[] helmetbutton_label = new UILabel[12];

    public Transform[] helmetbutton_trans = new Transform[12];

    public GameObject[] helmet_padlock = new GameObject[12];

    /// <summary>
    /// Start fills indices 1 to 6 of the power arrays, except power_amount. UpdateInventory writes
    /// power_amount[1] to power_amount[6], so those labels must be set before it runs. Item pow7
    /// has no array entry; it uses the two power_nonstop labels instead.
    /// </summary>
    public UISlicedSprite[] powerbackground_sprite = new UISlicedSprite[7];

    public UILabel[] power_amount = new UILabel[7];

    public GameObject[] power_equip = new GameObject[7];

    public UILabel[] power_buylabel = new UILabel[7];

    public UILabel[] power_equiplabel = new UILabel[7];

    public UILabel power_nonstop_1;

    public UILabel power_nonstop_2;

    /// <summary>
    /// Start fills indices 1 to 4 of the equipment arrays. Entry m is read against the owned count
    /// Stuff.equip[m + 2] and its companion value Stuff.equip[m + 22].
    /// </summary>
    public UISlicedSprite[] equbackground_sprite = new UISlicedSprite[9];

    public UILabel[] equ_amount = new UILabel[9];

    public GameObject[] equ_equip = new GameObject[9];

    public UILabel[] equ_buylabel = new UILabel[9];

    public UILabel[] equ_equiplabel = new UILabel[9];

    public GameObject back_button_default;

    public GameObject back_button_mission;

    /// <summary>
    /// Once store_back_button matches one of the two known panel names, back_button_set latches
    /// true and the back buttons are not touched again. If store_back_button is null or holds
    /// another name, Update tries again every frame.
    /// </summary>
    public bool back_button_set;

    public string store_back_button;

    /// <summary>
    /// OnDisable resets this to false, so the first Update after the screen is enabled again
    /// rebuilds the slot pictures through CheckForLoadout.
    /// </summary>
    public bool loadout_checked;

    public int weapon_ID;

    public int gun_ID;

    /// <summary>
    /// picture_scale and picture_trans are scratch values shared by Update and CheckForLoadout, and
    /// they keep their values between calls. A branch that sets only the scale places the image at
    /// whatever position an earlier branch left in picture_trans.
    /// </summary>
    public Vector2 picture_scale;

    public Vector3 picture_trans;

    /// <summary>
    /// BuyItem uses the buy_screen group of widgets for items the player's level already allows. It
    /// uses the unlock_screen group below for level-locked items, for item IDs of 75 and above,
    /// and, through UnlockSlot, for locked slots.
    /// </summary>
    public GameObject buy_screen;

    public UILabel buy_screen_text;

    public UILabel buy_screen_price;

    public GameObject button_buy_yes;

    public GameObject button_buy_no;

    public GameObject button_addmoney;

    public GameObject button_okay;

    public GameObject unlock_screen;

    public UILabel unlock_screen_text;

    public UILabel unlock_screen_price;

    public GameObject button_unlock_yes;

    public GameObject button_unlock_no;

    public GameObject button_unlock_addmoney;

    public GameObject button_unlock_okay;

    /// <summary>
    /// BuyItem and UnlockSlot point star_position at the slot that triggered the dialog. The pow7
    /// branch of Update points it at the NonStop slot. Update spawns star_effect there once
    /// Stuff.equip_purchase becomes true.
    /// </summary>
    public Transform star_position;

    public GameObject star_effect;

    /// <summary>
    /// Holds the most recently spawned star effect. This class only assigns it.
    /// </summary>
    private GameObject star_effect_spawn;

    /// <summary>
    /// armor_category is the three-letter prefix of the selected item ("arm", "hel" or "sho").
    /// armor_ID is the item index in Stuff.items_list derived from it: "arm3" gives 3 + 35 = 38,
    /// and "hel3" gives 3 + 48 = 51.
    /// </summary>
    public string armor_category;

    public int armor_ID;

    public int object_ID;

    public string powerup_sprite;

    /// <summary>
    /// pow_ID and equ_ID hold the number parsed after the "pow" or "equ" prefix. equ_sprite holds 1
    /// to 4 for a known equipment item, and CheckForLoadout sets it to 0 for an empty equipment
    /// slot.
    /// </summary>
    public int pow_ID;

    public GameObject non_stop_button;

    public int equ_ID;

    public int equ_sprite;

    /// <summary>
    /// Holds 1 to 4 for the equipment slot just filled; Update uses it to clear duplicate equipment
    /// in the other three slots. If the current slot is not an equipment slot, it keeps the value
    /// from an earlier pass, and it starts at 0.
    /// </summary>
    public int skip_check;

    /// <summary>
    /// The twelve fields from here form six pairs, each with an unlocked slot object and its "LOCK"
    /// twin. After CheckForLoadout finishes, exactly one object of each pair is active. Weapon 1,
    /// Equip 1, Equip 2, Tech 1 and Tech 2 have no pair and are never locked here.
    /// </summary>
    public GameObject select_weapon2_UNLOCK;

    public GameObject select_weapon2_LOCK;

    public GameObject select_equip2_UNLOCK;

    public GameObject select_equip2_LOCK;

    public GameObject select_equip3_UNLOCK;

    public GameObject select_equip3_LOCK;

    public GameObject select_equip4_UNLOCK;

    public GameObject select_equip4_LOCK;

    public GameObject tech2_UNLOCK;

    public GameObject tech2_LOCK;

    public GameObject tech3_UNLOCK;

    public GameObject tech3_LOCK;

    public GameObject tech4_UNLOCK;

    public GameObject tech4_LOCK;

    public GameObject tech5_UNLOCK;

    public GameObject tech5_LOCK;

    /// <summary>
    /// Start and CheckForLoadout copy one of the six language fonts into selected_font. Labels then
    /// take selected_font, never a language font directly.
    /// </summary>
    public UIFont selected_font;

    public UIFont english_font;

    public UIFont korean_font;

    public UIFont japanese_font;

    public UIFont russian_font;

    public UIFont thai_font;

    public UIFont chinese_font;

    /// <summary>
    /// Each bar's fill is shown through the y scale of its Foreground object. Full health is a y
    /// scale of 278 for armor and 140 for helmets, and a y scale of 0 hides the bar.
    /// </summary>
    public GameObject hitpoints_armor;

    public GameObject hitpoints_helmet;

    /// <summary>
    /// arm_ID and hel_ID index Stuff.armor_store_stock and itemDB.maxhitpoints. Armors use indices
    /// 1 to 11 and helmets use indices 14 to 24.
    /// </summary>
    public int arm_ID;

    public int hel_ID;

    public UISlicedSprite hitpoints_armor_sprite;

    public UISlicedSprite hitpoints_helmet_sprite;

    public UILabel hitpoints_armor_label;

    public UILabel hitpoints_helmet_label;

    public int hitpoints_armor_int;

    public int hitpoints_helmet_int;

    public GameObject repair_armor_button;

    public GameObject repair_helmet_button;

    /// <summary>
    /// Caches widget references once. GameObject.Find only returns active objects, so every path
    /// below has to be active in the scene when Start runs, or the lookup or the GetComponent call
    /// on its result fails. Loop bounds are exclusive, so guns are filled for 1 to 30, armor and
    /// helmets for 1 to 11, power-ups for 1 to 6 and equipment for 1 to 4.
    /// </summary>
    public virtual void Start()
    {
        // Korean, Japanese, Russian, Thai and Chinese each get their own font, and every other
        // language falls back to the English font. CheckForLoadout repeats this same selection.
        LanguageCode languageCode = Language.CurrentLanguage();
        if (languageCode == LanguageCode.KO)
        {
            selected_font = korean_font;
        }
        else if (languageCode == LanguageCode.JA)
        {
            selected_font = japanese_font;
        }
        else if (languageCode == LanguageCode.RU)
        {
            selected_font = russian_font;
        }
        else if (languageCode == LanguageCode.TH)
        {
            selected_font = thai_font;
        }
        else if (languageCode == LanguageCode.ZH)
        {
            selected_font = chinese_font;
        }
        else
        {
            selected_font = english_font;
        }
        // Both back-button variants are cached here so Update can show one and hide the other.
        // Both must be active at this point for Find to see them.
        back_button_default = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_loadout/button_back_default");
        back_button_mission = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_loadout/button_back_mission");
        for (int i = 1; i < 31; i++)
        {
            // Each grid cell "gunN" is expected to contain Buttons_Group with a background sprite,
            // a Button holding a button sprite and a label, and a padlock. UpdateInventory
            // restyles these per item.
            gunbackground_sprite[i] = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_loadout/UIPanel_guns/UIGrid_guns/gun" + i + "/Buttons_Group/background").GetComponent(typeof(UISlicedSprite)) as UISlicedSprite;
            gunbuttonsprite[i] = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_loadout/UIPanel_guns/UIGrid_guns/gun" + i + "/Buttons_Group/Button/button").GetComponent(typeof(UISlicedSprite)) as UISlicedSprite;
            gunbutton_label[i] = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_loadout/UIPanel_guns/UIGrid_guns/gun" + i + "/Buttons_Group/Button/button_label").GetComponent(typeof(UILabel)) as UILabel;
            gunbutton_trans[i] = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_loadout/UIPanel_guns/UIGrid_guns/gun" + i + "/Buttons_Group/Button").transform;
            gun_padlock[i] = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_loadout/UIPanel_guns/UIGrid_guns/gun" + i + "/Buttons_Group/padlock");
        }
        for (int j = 1; j < 12; j++)
        {
            armorbackground_sprite[j] = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_loadout/UIPanel_armor/UIGrid_armor/arm" + j + "/Buttons_Group/background").GetComponent(typeof(UISlicedSprite)) as UISlicedSprite;
            armorbuttonsprite[j] = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_loadout/UIPanel_armor/UIGrid_armor/arm" + j + "/Buttons_Group/Button/button").GetComponent(typeof(UISlicedSprite)) as UISlicedSprite;
            armorbutton_label[j] = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_loadout/UIPanel_armor/UIGrid_armor/arm" + j + "/Buttons_Group/Button/button_label").GetComponent(typeof(UILabel)) as UILabel;
            armorbutton_trans[j] = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_loadout/UIPanel_armor/UIGrid_armor/arm" + j + "/Buttons_Group/Button").transform;
            armor_padlock[j] = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_loadout/UIPanel_armor/UIGrid_armor/arm" + j + "/Buttons_Group/padlock");
        }
        for (int k = 1; k < 12; k++)
        {
            helmetbackground_sprite[k] = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_loadout/UIPanel_helmets/UIGrid_helmets/hel" + k + "/Buttons_Group/background").GetComponent(typeof(UISlicedSprite)) as UISlicedSprite;
            helmetbuttonsprite[k] = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_loadout/UIPanel_helmets/UIGrid_helmets/hel" + k + "/Buttons_Group/Button/button").GetComponent(typeof(UISlicedSprite)) as UISlicedSprite;
            helmetbutton_label[k] = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_loadout/UIPanel_helmets/UIGrid_helmets/hel" + k + "/Buttons_Group/Button/button_label").GetComponent(typeof(UILabel)) as UILabel;
            helmetbutton_trans[k] = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_loadout/UIPanel_helmets/UIGrid_helmets/hel" + k + "/Buttons_Group/Button").transform;
            helmet_padlock[k] = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_loadout/UIPanel_helmets/UIGrid_helmets/hel" + k + "/Buttons_Group/padlock");
        }
        // Power-up cells use the child name "Buttons_Group_equpment", spelled exactly as written
        // here. If the scene object is renamed, Find returns null and the GetComponent call fails.
        for (int l = 1; l < 7; l++)
        {
            powerbackground_sprite[l] = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_loadout/UIPanel_tech/UIGrid_tech/pow" + l + "/Buttons_Group_equpment/background").GetComponent(typeof(UISlicedSprite)) as UISlicedSprite;
            power_equip[l] = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_loadout/UIPanel_tech/UIGrid_tech/pow" + l + "/Buttons_Group_equpment/Button_equip");
            power_buylabel[l] = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_loadout/UIPanel_tech/UIGrid_tech/pow" + l + "/Buttons_Group_equpment/Button_buy/button_label").GetComponent(typeof(UILabel)) as UILabel;
            power_equiplabel[l] = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_loadout/UIPanel_tech/UIGrid_tech/pow" + l + "/Buttons_Group_equpment/Button_equip/button_label").GetComponent(typeof(UILabel)) as UILabel;
            // Assigning the font before the text lets the label measure the localized string with
            // the chosen font. CheckForLoadout sets both again on every enable.
            power_buylabel[l].font = selected_font;
            power_equiplabel[l].font = selected_font;
            power_buylabel[l].text = Language.Get("STORE_BUY");
            power_equiplabel[l].text = Language.Get("MAP_SIDEBAR_EQUIP");
        }
        // pow7 appears in two grids, the tech grid and the NonStop grid, and each copy has its own
        // Buy label. Both copies get the same font and text.
        power_nonstop_1 = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_loadout/UIPanel_tech/UIGrid_tech/pow7/Buttons_Group/Button/button_label").GetComponent(typeof(UILabel)) as UILabel;
        power_nonstop_2 = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_loadout/UIPanel_nonstop/UIGrid_nonstop/pow7/Buttons_Group/Button/button_label").GetComponent(typeof(UILabel)) as UILabel;
        power_nonstop_1.font = selected_font;
        power_nonstop_2.font = selected_font;
        power_nonstop_1.text = Language.Get("STORE_BUY");
        power_nonstop_2.text = Language.Get("STORE_BUY");
        for (int m = 1; m < 5; m++)
        {
            equbackground_sprite[m] = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_loadout/UIPanel_equ/UIGrid_equ/equ" + m + "/Buttons_Group_equpment/background").GetComponent(typeof(UISlicedSprite)) as UISlicedSprite;
            equ_equip[m] = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_loadout/UIPanel_equ/UIGrid_equ/equ" + m + "/Buttons_Group_equpment/Button_equip");
            // Equipment cells have a count label under "Group/Label", which UpdateInventory later
            // sets to text such as "x 3".
            equ_amount[m] = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_loadout/UIPanel_equ/UIGrid_equ/equ" + m + "/Group/Label").GetComponent(typeof(UILabel)) as UILabel;
            equ_buylabel[m] = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_loadout/UIPanel_equ/UIGrid_equ/equ" + m + "/Buttons_Group_equpment/Button_buy/button_label").GetComponent(typeof(UILabel)) as UILabel;
            equ_equiplabel[m] = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_loadout/UIPanel_equ/UIGrid_equ/equ" + m + "/Buttons_Group_equpment/Button_equip/button_label").GetComponent(typeof(UILabel)) as UILabel;
            equ_buylabel[m].font = selected_font;
            equ_equiplabel[m].font = selected_font;
            equ_buylabel[m].text = Language.Get("STORE_BUY");
            equ_equiplabel[m].text = Language.Get("MAP_SIDEBAR_EQUIP");
        }
        // Both objects of each lock pair must be active now. CheckForLoadout later turns off one
        // of each pair, after which Find could no longer return it.
        select_weapon2_UNLOCK = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_loadout/Select Weapon 2");
        select_weapon2_LOCK = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_loadout/Select Weapon 2 LOCK");
        select_equip2_UNLOCK = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_loadout/Select Equip 2");
        select_equip2_LOCK = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_loadout/Select Equip 2 LOCK");
        select_equip3_UNLOCK = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_loadout/Select Equip 3");
        select_equip3_LOCK = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_loadout/Select Equip 3 LOCK");
        select_equip4_UNLOCK = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_loadout/Select Equip 4");
        select_equip4_LOCK = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_loadout/Select Equip 4 LOCK");
        tech2_UNLOCK = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_loadout/Tech 2");
        tech2_LOCK = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_loadout/Tech 2 LOCK");
        tech3_UNLOCK = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_loadout/Tech 3");
        tech3_LOCK = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_loadout/Tech 3 LOCK");
        tech4_UNLOCK = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_loadout/Tech 4");
        tech4_LOCK = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_loadout/Tech 4 LOCK");
        tech5_UNLOCK = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_loadout/Tech 5");
        tech5_LOCK = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_loadout/Tech 5 LOCK");
        hitpoints_armor = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_loadout/hitpoints_armor/Foreground");
        hitpoints_helmet = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_loadout/hitpoints_helmet/Foreground");
        // These look up the same Foreground objects as the two lines above, then take their sprite
        // components. The label "Label_HP" next to each bar shows the current hit points.
        hitpoints_armor_sprite = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_loadout/hitpoints_armor/Foreground").GetComponent(typeof(UISlicedSprite)) as UISlicedSprite;
        hitpoints_helmet_sprite = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_loadout/hitpoints_helmet/Foreground").GetComponent(typeof(UISlicedSprite)) as UISlicedSprite;
        hitpoints_armor_label = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_loadout/hitpoints_armor/Label_HP").GetComponent(typeof(UILabel)) as UILabel;
        hitpoints_helmet_label = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_loadout/hitpoints_helmet/Label_HP").GetComponent(typeof(UILabel)) as UILabel;
    }

    /// <summary>
    /// Clearing loadout_checked makes the first Update after the next enable run CheckForLoadout
    /// again. That refresh picks up changes made to Stuff while the screen was inactive.
    /// </summary>
    public virtual void OnDisable()
    {
        loadout_checked = false;
        Debug.Log("loadout deactivated");
    }

    /// <summary>
    /// Runs each frame as four event handlers in a fixed order. First it closes the inventory when
    /// Stuff.inventory_slot is "no_inventory". Next it opens the grid for the clicked slot. Then it
    /// applies a selected item and closes the window. Last it redraws after a purchase. Each
    /// handler clears its own trigger flag in Stuff, so it acts once per event.
    /// </summary>
    public virtual void Update()
    {
        // weapons_equipped must have at least two entries here, and index 0 is always read as the
        // first weapon slot.
        equipped_weapon1 = Stuff.weapons_equipped[0];
        equipped_weapon2 = Stuff.weapons_equipped[1];
        equipped_helmet = Stuff.helmet_equipped;
        equipped_armor = Stuff.armor_equipped;
        Stuff_inventory_item_selected = Stuff.inventory_item_selected;
        Stuff_inventory_item = Stuff.inventory_item;
        Stuff_inventory_slot = Stuff.inventory_slot;
        // Runs the full redraw once per enable, not every frame. OnDisable clears the flag again.
        if (!loadout_checked)
        {
            CheckForLoadout();
            Debug.Log("loadout activated");
            loadout_checked = true;
        }
        if (!back_button_set)
        {
            string back_target;
            // The null test comes before the string comparisons. A null store_back_button skips
            // both branches and leaves back_button_set false.
            if ((back_target = store_back_button) != null)
            {
                if (back_target == "Panel_buttons")
                {
                    back_button_set = true;
                    back_button_default.SetActiveRecursively(true);
                    back_button_mission.SetActiveRecursively(false);
                }
                else if (back_target == "Panel_mission")
                {
                    back_button_set = true;
                    back_button_default.SetActiveRecursively(false);
                    back_button_mission.SetActiveRecursively(true);
                }
            }
        }
        // "no_inventory" acts as a close request. The slot is immediately rewritten to "---" so
        // the panels are hidden once instead of every frame, and "---" matches no slot name in the
        // open or equip code.
        if (Stuff.inventory_slot == "no_inventory")
        {
            inventory_window.SetActiveRecursively(false);
            gun_inventory.SetActiveRecursively(false);
            armor_inventory.SetActiveRecursively(false);
            helmet_inventory.SetActiveRecursively(false);
            tech_inventory.SetActiveRecursively(false);
            nonstop_inventory.SetActiveRecursively(false);
            equ_inventory.SetActiveRecursively(false);
            Stuff.inventory_slot = "---";
        }
        // Every slot branch does the same steps. It shows the window with one category panel,
        // writes an empty marker into that slot's entry in Stuff, calls UpdateInventory to restyle
        // the grid, and clears Stuff.inventory_button_clicked. An unknown slot name leaves the
        // flag set, so this check runs again next frame.
        if (Stuff.inventory_button_clicked)
        {
            string slot;
            if ((slot = Stuff.inventory_slot) != null)
            {
                if (slot == "Select Weapon 1")
                {
                    inventory_window.SetActiveRecursively(true);
                    gun_inventory.SetActiveRecursively(true);
                    armor_inventory.SetActiveRecursively(false);
                    helmet_inventory.SetActiveRecursively(false);
                    tech_inventory.SetActiveRecursively(false);
                    nonstop_inventory.SetActiveRecursively(false);
                    equ_inventory.SetActiveRecursively(false);
                    // "000" is the empty-weapon marker. CheckForLoadout draws any weapon entry
                    // without the "gun" prefix as an empty slot, and the duplicate check below
                    // treats "000" as no weapon.
                    Stuff.weapons_equipped[0] = "000";
                    UpdateInventory();
                    Stuff.inventory_button_clicked = false;
                }
                else if (slot == "Select Weapon 2")
                {
                    inventory_window.SetActiveRecursively(true);
                    gun_inventory.SetActiveRecursively(true);
                    armor_inventory.SetActiveRecursively(false);
                    helmet_inventory.SetActiveRecursively(false);
                    tech_inventory.SetActiveRecursively(false);
                    nonstop_inventory.SetActiveRecursively(false);
                    equ_inventory.SetActiveRecursively(false);
                    Stuff.weapons_equipped[1] = "000";
                    UpdateInventory();
                    Stuff.inventory_button_clicked = false;
                }
                else if (slot == "Select Armor")
                {
                    inventory_window.SetActiveRecursively(true);
                    gun_inventory.SetActiveRecursively(false);
                    armor_inventory.SetActiveRecursively(true);
                    helmet_inventory.SetActiveRecursively(false);
                    tech_inventory.SetActiveRecursively(false);
                    nonstop_inventory.SetActiveRecursively(false);
                    equ_inventory.SetActiveRecursively(false);
                    // "0" fails the first-letter "a" test in UpdateArmorHitpoints. The lines below
                    // hide the bar, label and repair button directly so the slot looks empty while
                    // the grid is open.
                    Stuff.armor_equipped = "0";
                    UpdateInventory();
                    Stuff.inventory_button_clicked = false;
                    Vector3 localScale = hitpoints_armor.transform.localScale;
                    localScale.y = 0;
                    hitpoints_armor.transform.localScale = localScale;
                    hitpoints_armor_label.text = string.Empty;
                    repair_armor_button.SetActive(false);
                }
                else if (slot == "Select Helmet")
                {
                    inventory_window.SetActiveRecursively(true);
                    gun_inventory.SetActiveRecursively(false);
                    armor_inventory.SetActiveRecursively(false);
                    helmet_inventory.SetActiveRecursively(true);
                    tech_inventory.SetActiveRecursively(false);
                    nonstop_inventory.SetActiveRecursively(false);
                    equ_inventory.SetActiveRecursively(false);
                    Stuff.helmet_equipped = "0";
                    UpdateInventory();
                    Stuff.inventory_button_clicked = false;
                    Vector3 localScale = hitpoints_helmet.transform.localScale;
                    localScale.y = 0;
                    hitpoints_helmet.transform.localScale = localScale;
                    hitpoints_helmet_label.text = string.Empty;
                    repair_helmet_button.SetActive(false);
                }
                else if (slot == "Tech 1")
                {
                    inventory_window.SetActiveRecursively(true);
                    gun_inventory.SetActiveRecursively(false);
                    armor_inventory.SetActiveRecursively(false);
                    helmet_inventory.SetActiveRecursively(false);
                    tech_inventory.SetActiveRecursively(true);
                    nonstop_inventory.SetActiveRecursively(false);
                    equ_inventory.SetActiveRecursively(false);
                    // Each Tech slot gets its own fixed string. None of these matches "pow1" to
                    // "pow6", so a rebuild by CheckForLoadout would draw the slot as the empty
                    // lightning placeholder.
                    Stuff.tech_slot_equipped[0] = "021c305";
                    UpdateInventory();
                    Stuff.inventory_button_clicked = false;
                }
                else if (slot == "Tech 2")
                {
                    inventory_window.SetActiveRecursively(true);
                    gun_inventory.SetActiveRecursively(false);
                    armor_inventory.SetActiveRecursively(false);
                    helmet_inventory.SetActiveRecursively(false);
                    tech_inventory.SetActiveRecursively(true);
                    nonstop_inventory.SetActiveRecursively(false);
                    equ_inventory.SetActiveRecursively(false);
                    Stuff.tech_slot_equipped[1] = "07038a320";
                    UpdateInventory();
                    Stuff.inventory_button_clicked = false;
                }
                else if (slot == "Tech 3")
                {
                    inventory_window.SetActiveRecursively(true);
                    gun_inventory.SetActiveRecursively(false);
                    armor_inventory.SetActiveRecursively(false);
                    helmet_inventory.SetActiveRecursively(false);
                    tech_inventory.SetActiveRecursively(true);
                    nonstop_inventory.SetActiveRecursively(false);
                    equ_inventory.SetActiveRecursively(false);
                    Stuff.tech_slot_equipped[2] = "003g427089";
                    UpdateInventory();
                    Stuff.inventory_button_clicked = false;
                }
                else if (slot == "Tech 4")
                {
                    inventory_window.SetActiveRecursively(true);
                    gun_inventory.SetActiveRecursively(false);
                    armor_inventory.SetActiveRecursively(false);
                    helmet_inventory.SetActiveRecursively(false);
                    tech_inventory.SetActiveRecursively(true);
                    nonstop_inventory.SetActiveRecursively(false);
                    equ_inventory.SetActiveRecursively(false);
                    Stuff.tech_slot_equipped[3] = "08e09046";
                    UpdateInventory();
                    Stuff.inventory_button_clicked = false;
                }
                else if (slot == "Tech 5")
                {
                    inventory_window.SetActiveRecursively(true);
                    gun_inventory.SetActiveRecursively(false);
                    armor_inventory.SetActiveRecursively(false);
                    helmet_inventory.SetActiveRecursively(false);
                    tech_inventory.SetActiveRecursively(true);
                    nonstop_inventory.SetActiveRecursively(false);
                    equ_inventory.SetActiveRecursively(false);
                    Stuff.tech_slot_equipped[4] = "019c270424";
                    UpdateInventory();
                    Stuff.inventory_button_clicked = false;
                }
                else if (slot == "Select NonStop")
                {
                    inventory_window.SetActiveRecursively(true);
                    gun_inventory.SetActiveRecursively(false);
                    armor_inventory.SetActiveRecursively(false);
                    helmet_inventory.SetActiveRecursively(false);
                    tech_inventory.SetActiveRecursively(false);
                    nonstop_inventory.SetActiveRecursively(true);
                    equ_inventory.SetActiveRecursively(false);
                    UpdateInventory();
                    Stuff.inventory_button_clicked = false;
                }
                else if (slot == "Select Equip 1")
                {
                    inventory_window.SetActiveRecursively(true);
                    gun_inventory.SetActiveRecursively(false);
                    armor_inventory.SetActiveRecursively(false);
                    helmet_inventory.SetActiveRecursively(false);
                    tech_inventory.SetActiveRecursively(false);
                    nonstop_inventory.SetActiveRecursively(false);
                    equ_inventory.SetActiveRecursively(true);
                    // Equipment slots 1 to 4 use tech_slot_equipped[14] to tech_slot_equipped[17].
                    // Each gets the marker "61927042" followed by its slot number, and the
                    // duplicate check below rebuilds the same marker by string concatenation.
                    Stuff.tech_slot_equipped[14] = "619270421";
                    UpdateInventory();
                    Stuff.inventory_button_clicked = false;
                }
                else if (slot == "Select Equip 2")
                {
                    inventory_window.SetActiveRecursively(true);
                    gun_inventory.SetActiveRecursively(false);
                    armor_inventory.SetActiveRecursively(false);
                    helmet_inventory.SetActiveRecursively(false);
                    tech_inventory.SetActiveRecursively(false);
                    nonstop_inventory.SetActiveRecursively(false);
                    equ_inventory.SetActiveRecursively(true);
                    Stuff.tech_slot_equipped[15] = "619270422";
                    UpdateInventory();
                    Stuff.inventory_button_clicked = false;
                }
                else if (slot == "Select Equip 3")
                {
                    inventory_window.SetActiveRecursively(true);
                    gun_inventory.SetActiveRecursively(false);
                    armor_inventory.SetActiveRecursively(false);
                    helmet_inventory.SetActiveRecursively(false);
                    tech_inventory.SetActiveRecursively(false);
                    nonstop_inventory.SetActiveRecursively(false);
                    equ_inventory.SetActiveRecursively(true);
                    Stuff.tech_slot_equipped[16] = "619270423";
                    UpdateInventory();
                    Stuff.inventory_button_clicked = false;
                }
                else if (slot == "Select Equip 4")
                {
                    inventory_window.SetActiveRecursively(true);
                    gun_inventory.SetActiveRecursively(false);
                    armor_inventory.SetActiveRecursively(false);
                    helmet_inventory.SetActiveRecursively(false);
                    tech_inventory.SetActiveRecursively(false);
                    nonstop_inventory.SetActiveRecursively(false);
                    equ_inventory.SetActiveRecursively(true);
                    Stuff.tech_slot_equipped[17] = "619270424";
                    UpdateInventory();
                    Stuff.inventory_button_clicked = false;
                }
            }
        }
        // Each category check below calls Substring(0, 3), so inventory_item must have at least
        // three characters or an exception is thrown. The checks are separate if statements, not
        // else-if, but the prefixes are distinct, so only one category branch acts for a given
        // item.
        if (Stuff.inventory_item_selected && Stuff.inventory_item != null)
        {
            if (Stuff.inventory_item.Substring(0, 3) == "gun")
            {
                // The number after the prefix is the gun's index. For example, "gun12" gives
                // gun_ID = 12, which indexes Stuff.items_list, Stuff.items_check and
                // itemDB.spriteSize.
                gun_ID = UnityBuiltins.parseInt(Stuff.inventory_item.Substring(3));
                Stuff.selected_item = Stuff.inventory_item;
                // The gun counts as owned only when both parts of the test pass. First,
                // items_list[gun_ID] must be one of the six listed strings. Second,
                // items_check[gun_ID] with its first three characters removed must parse to gun_ID
                // × 87; for gun 4 that means 348. If either part fails, the gun goes to BuyItem
                // instead.
                if ((Stuff.items_list[UnityBuiltins.parseInt(Stuff.inventory_item.Substring(3))] == "s0" || Stuff.items_list[UnityBuiltins.parseInt(Stuff.inventory_item.Substring(3))] == "s1" || Stuff.items_list[UnityBuiltins.parseInt(Stuff.inventory_item.Substring(3))] == "s2" || Stuff.items_list[UnityBuiltins.parseInt(Stuff.inventory_item.Substring(3))] == "s3" || Stuff.items_list[UnityBuiltins.parseInt(Stuff.inventory_item.Substring(3))] == "s4" || Stuff.items_list[UnityBuiltins.parseInt(Stuff.inventory_item.Substring(3))] == "5mi") && UnityBuiltins.parseInt(Stuff.items_check[gun_ID].Substring(3)) == gun_ID * 87)
                {
                    if (Stuff.inventory_slot != null)
                    {
                        ((UISprite)GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_loadout/" + Stuff.inventory_slot + "/Image").GetComponent(typeof(UISprite))).spriteName = "gun" + gun_ID;
                        // The weapon slot image uses 0.7 of the catalogue sprite size.
                        // CheckForLoadout uses the same factor, so an equipped gun looks the same
                        // before and after a rebuild.
                        GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_loadout/" + Stuff.inventory_slot + "/Image").transform.localScale = itemDB.spriteSize[gun_ID] * 0.7f;
                        ((UISprite)GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_loadout/" + Stuff.inventory_slot + "/Image").GetComponent(typeof(UISprite))).color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
                        Loadout(Stuff.selected_item);
                    }
                }
                else
                {
                    // store_category is set before BuyItem so the purchase code knows which
                    // catalogue the item ID belongs to. The gun ID doubles as the itemDB index.
                    Stuff.store_category = "guns";
                    BuyItem(gun_ID);
                }
                Debug.Log("Gun equipped finished");
            }
            if ((Stuff.inventory_item.Substring(0, 3) == "arm" || Stuff.inventory_item.Substring(0, 3) == "hel") || Stuff.inventory_item.Substring(0, 3) == "sho")
            {
                armor_category = Stuff.inventory_item.Substring(0, 3);
                object_ID = UnityBuiltins.parseInt(Stuff.inventory_item.Substring(3));
                string category;
                if ((category = armor_category) != null)
                {
                    if (category == "arm")
                    {
                        // Armors occupy item indices 36 to 46 and helmets 49 to 59. These offsets
                        // match the ones UpdateInventory uses (j + 35 and k + 48). For "sho"
                        // neither case runs, so armor_ID and Stuff.store_category keep their
                        // previous values.
                        armor_ID = object_ID + 35;
                        Stuff.store_category = "armor";
                    }
                    else if (category == "hel")
                    {
                        armor_ID = object_ID + 48;
                        Stuff.store_category = "helmets";
                    }
                }
                Stuff.selected_item = Stuff.inventory_item;
                // Each category counts as owned only when its items_list entry and its items_check
                // entry both equal one fixed pair of strings. Any other value sends the item to
                // BuyItem.
                if ((armor_category == "arm" && Stuff.items_list[armor_ID] == "qv3" && Stuff.items_check[armor_ID] == "4a7") || ((armor_category == "hel" && Stuff.items_list[armor_ID] == "b8l" && Stuff.items_check[armor_ID] == "9i8") || (armor_category == "sho" && Stuff.items_list[armor_ID] == "xqh" && Stuff.items_check[armor_ID] == "q8m")))
                {
                    string item;
                    if ((item = Stuff.inventory_item) != null)
                    {
                        // These sizes and offsets are repeated in CheckForLoadout for the same
                        // item names. A change to one table must be made in the other as well, or
                        // a picture will jump when the screen is rebuilt.
                        if (item == "arm1")
                        {
                            picture_scale = new Vector2(179f, 288.5f);
                            picture_trans = new Vector3(0f, 5f, -10f);
                        }
                        else if (item == "arm2")
                        {
                            picture_scale = new Vector2(179f, 288.5f);
                            picture_trans = new Vector3(0f, 5f, -10f);
                        }
                        else if (item == "arm3")
                        {
                            picture_scale = new Vector2(201f, 279f);
                            picture_trans = new Vector3(-3f, 20f, -10f);
                        }
                        else if (item == "arm4")
                        {
                            picture_scale = new Vector2(293f, 279f);
                            picture_trans = new Vector3(-21f, 26f, -10f);
                        }
                        else if (item == "arm5")
                        {
                            picture_scale = new Vector2(301f, 273f);
                            picture_trans = new Vector3(-10f, 31f, -10f);
                        }
                        else if (item == "arm6")
                        {
                            picture_scale = new Vector2(296f, 306f);
                            picture_trans = new Vector3(-17f, 4.3f, -10f);
                        }
                        else if (item == "arm7")
                        {
                            picture_scale = new Vector2(292f, 362f);
                            picture_trans = new Vector3(-8f, 0f, -10f);
                        }
                        else if (item == "arm8")
                        {
                            picture_scale = new Vector2(335f, 326f);
                            picture_trans = new Vector3(1f, 8f, -10f);
                        }
                        else if (item == "arm9")
                        {
                            picture_scale = new Vector2(300f, 353f);
                            picture_trans = new Vector3(-9f, 3f, -10f);
                        }
                        else if (item == "arm10")
                        {
                            picture_scale = new Vector2(292f, 362f);
                            picture_trans = new Vector3(-8f, 0f, -10f);
                        }
                        else if (item == "arm11")
                        {
                            picture_scale = new Vector2(335f, 326f);
                            picture_trans = new Vector3(1f, 8f, -10f);
                        }
                        else if (item == "hel1")
                        {
                            picture_scale = new Vector2(155f, 78f);
                            picture_trans = new Vector3(1.5f, 38.5f, -10f);
                        }
                        else if (item == "hel2")
                        {
                            picture_scale = new Vector2(112f, 76f);
                            picture_trans = new Vector3(-2.3f, 41.5f, -10f);
                        }
                        else if (item == "hel3")
                        {
                            picture_scale = new Vector2(129f, 76f);
                            picture_trans = new Vector3(-0.4f, 35.7f, -10f);
                        }
                        else if (item == "hel4")
                        {
                            picture_scale = new Vector2(137f, 111f);
                            picture_trans = new Vector3(12.4f, 15.8f, -10f);
                        }
                        else if (item == "hel5")
                        {
                            picture_scale = new Vector2(143f, 116f);
                            picture_trans = new Vector3(3.9f, 25.9f, -10f);
                        }
                        else if (item == "hel6")
                        {
                            picture_scale = new Vector2(115f, 158f);
                            picture_trans = new Vector3(0.8f, -4f, -10f);
                        }
                        else if (item == "hel7")
                        {
                            picture_scale = new Vector2(114f, 154f);
                            picture_trans = new Vector3(1.5f, -3.1f, -10f);
                        }
                        else if (item == "hel8")
                        {
                            picture_scale = new Vector2(121f, 151f);
                            picture_trans = new Vector3(4f, -2f, -10f);
                        }
                        else if (item == "hel9")
                        {
                            picture_scale = new Vector2(116f, 155.5f);
                            picture_trans = new Vector3(1.9f, -2.8f, -10f);
                        }
                        else if (item == "hel10")
                        {
                            picture_scale = new Vector2(114f, 154f);
                            picture_trans = new Vector3(1.5f, -3.1f, -10f);
                        }
                        else if (item == "hel11")
                        {
                            picture_scale = new Vector2(121f, 151f);
                            picture_trans = new Vector3(4f, -2f, -10f);
                        }
                    }
                    // The sprite name is the item name itself, so the atlas must hold sprites
                    // named "arm1", "hel1" and so on. Loadout then stores the item, which also
                    // refreshes the hit-point bar for armor or helmet slots.
                    if (Stuff.inventory_slot != null && !RuntimeServices.EqualityOperator(picture_scale, null))
                    {
                        ((UISprite)GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_loadout/" + Stuff.inventory_slot + "/Image").GetComponent(typeof(UISprite))).spriteName = Stuff.inventory_item;
                        GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_loadout/" + Stuff.inventory_slot + "/Image").transform.localScale = picture_scale;
                        GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_loadout/" + Stuff.inventory_slot + "/Image").transform.localPosition = picture_trans;
                        Loadout(Stuff.selected_item);
                    }
                }
                else
                {
                    // armor_ID has already been offset to the shared item index, so BuyItem reads
                    // itemDB at 36 to 46 for armors and 49 to 59 for helmets.
                    BuyItem(armor_ID);
                }
                Debug.Log("Armor, helmets equipped finished");
            }
            // pow7 is not equipped into a slot. The checked condition requires Stuff.equip[41] to
            // be 48 and both entries at index 74 to match fixed strings; if any of these fails, a
            // purchase dialog opens for item 91. BuyItem sets star_position from the current slot
            // first, and the line after it moves the star to the NonStop slot.
            if (Stuff.inventory_item == "pow7")
            {
                Stuff.store_category = "powerup";
                if (Stuff.equip[41] != 48 || Stuff.items_list[74] != "51e53257" || Stuff.items_check[74] != "521f9351")
                {
                    Stuff.selected_item = Stuff.inventory_item;
                    BuyItem(91);
                    star_position = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_loadout/Select NonStop").transform;
                }
            }
            // A power-up is usable when its count Stuff.equip[pow_ID + 14] is above zero and
            // Stuff.equip[pow_ID + 34] equals (pow_ID + 34) times that count. For "pow2" with
            // count 3, equip[16] = 3 and equip[36] must be 36 × 3 = 108. An item that fails the
            // test is simply not equipped; there is no buy dialog.
            if (Stuff.inventory_item.Substring(0, 3) == "pow" && Stuff.inventory_item != "pow7")
            {
                Stuff.store_category = "powerup";
                pow_ID = UnityBuiltins.parseInt(Stuff.inventory_item.Substring(3));
                Stuff.selected_item = Stuff.inventory_item;
                if (Stuff.equip[pow_ID + 14] > 0 && Stuff.equip[pow_ID + 34] == (pow_ID + 34) * Stuff.equip[pow_ID + 14])
                {
                    // Power-ups 1 to 6 use catalogue sprite sizes 85 to 90 at 0.4 scale, the same
                    // values CheckForLoadout uses for Tech slot pictures.
                    switch (pow_ID)
                    {
                        case 1:
                            powerup_sprite = "pow1";
                            picture_scale = itemDB.spriteSize[85] * 0.4f;
                            break;
                        case 2:
                            powerup_sprite = "pow2";
                            picture_scale = itemDB.spriteSize[86] * 0.4f;
                            break;
                        case 3:
                            powerup_sprite = "pow3";
                            picture_scale = itemDB.spriteSize[87] * 0.4f;
                            break;
                        case 4:
                            powerup_sprite = "pow4";
                            picture_scale = itemDB.spriteSize[88] * 0.4f;
                            break;
                        case 5:
                            powerup_sprite = "pow5";
                            picture_scale = itemDB.spriteSize[89] * 0.4f;
                            break;
                        case 6:
                            powerup_sprite = "pow6";
                            picture_scale = itemDB.spriteSize[90] * 0.4f;
                            break;
                    }
                    // Equipping uses up one power-up, and the companion value is rewritten to keep
                    // the test above true. With count 3 for pow2, the count becomes 2 and
                    // equip[36] becomes 36 × 2 = 72.
                    Stuff.equip[pow_ID + 14] = Stuff.equip[pow_ID + 14] - 1;
                    Stuff.equip[pow_ID + 34] = (pow_ID + 34) * Stuff.equip[pow_ID + 14];
                    if (Stuff.inventory_slot != null && !RuntimeServices.EqualityOperator(picture_scale, null))
                    {
                        ((UISprite)GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_loadout/" + Stuff.inventory_slot + "/Image").GetComponent(typeof(UISprite))).spriteName = powerup_sprite;
                        ((UISprite)GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_loadout/" + Stuff.inventory_slot + "/Image").GetComponent(typeof(UISprite))).color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
                        GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_loadout/" + Stuff.inventory_slot + "/Image").transform.localScale = picture_scale;
                        GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_loadout/" + Stuff.inventory_slot + "/Image").transform.localPosition = new Vector3(0f, 10f, -10f);
                        Loadout(Stuff.selected_item);
                    }
                }
                Debug.Log("Power-Ups equipped finished");
            }
            // Equipment uses the same pattern as power-ups with offsets 2 and 22. For "equ3" with
            // count 5, equip[5] = 5 and equip[25] must be 25 × 5 = 125. Unlike power-ups,
            // equipping does not reduce the count.
            if (Stuff.inventory_item.Substring(0, 3) == "equ")
            {
                Stuff.store_category = "equipment";
                equ_ID = UnityBuiltins.parseInt(Stuff.inventory_item.Substring(3));
                Stuff.selected_item = Stuff.inventory_item;
                if (Stuff.equip[equ_ID + 2] > 0 && Stuff.equip[equ_ID + 22] == (equ_ID + 22) * Stuff.equip[equ_ID + 2])
                {
                    string item;
                    if ((item = Stuff.inventory_item) != null)
                    {
                        if (item == "equ1")
                        {
                            equ_sprite = 1;
                        }
                        else if (item == "equ2")
                        {
                            equ_sprite = 2;
                        }
                        else if (item == "equ3")
                        {
                            equ_sprite = 3;
                        }
                        else if (item == "equ4")
                        {
                            equ_sprite = 4;
                        }
                    }
                    // Equipment sprites sit at catalogue indices 75 to 78 and are drawn at 0.4
                    // scale, shifted 20 units left to leave room for the count label.
                    picture_scale = itemDB.spriteSize[equ_sprite + 74] * 0.4f;
                    picture_trans = new Vector3(-20f, 0f, -10f);
                    if (Stuff.inventory_slot != null && !RuntimeServices.EqualityOperator(picture_scale, null))
                    {
                        ((UISprite)GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_loadout/" + Stuff.inventory_slot + "/Image").GetComponent(typeof(UISprite))).spriteName = Stuff.inventory_item;
                        GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_loadout/" + Stuff.inventory_slot + "/Image").transform.localScale = picture_scale;
                        GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_loadout/" + Stuff.inventory_slot + "/Image").transform.localPosition = picture_trans;
                        ((UILabel)GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_loadout/" + Stuff.inventory_slot + "/Label").GetComponent(typeof(UILabel))).text = "x " + Stuff.equip[equ_ID + 2];
                        ((UILabel)GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_loadout/" + Stuff.inventory_slot + "/Label").GetComponent(typeof(UILabel))).color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
                        Loadout(Stuff.selected_item);
                    }
                }
                Debug.Log("Equipment(equ) equipped finished");
            }
            // The steps below run for every selected item, whether it was equipped or not. They
            // shrink the slot's highlight to zero, hide all inventory panels and clear
            // Stuff.inventory_item_selected, so one selection is applied only once.
            GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_loadout/" + Stuff.inventory_slot + "/Background_highlight").transform.localScale = new Vector2(0f, 0f);
            inventory_window.SetActiveRecursively(false);
            gun_inventory.SetActiveRecursively(false);
            armor_inventory.SetActiveRecursively(false);
            helmet_inventory.SetActiveRecursively(false);
            tech_inventory.SetActiveRecursively(false);
            nonstop_inventory.SetActiveRecursively(false);
            equ_inventory.SetActiveRecursively(false);
            Stuff.inventory_item_selected = false;
            // The same gun may not sit in both weapon slots. If the slot just filled now holds the
            // same gun as the other one, the other slot is reset to "000" and drawn as a faint
            // placeholder, using sprite "gun1" with black at alpha 50 and no rotation.
            if (Stuff.weapons_equipped[0] == Stuff.weapons_equipped[1] && Stuff.weapons_equipped[0] != "000")
            {
                if (Stuff.inventory_slot == "Select Weapon 1")
                {
                    Stuff.weapons_equipped[1] = "000";
                    ((UISprite)GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_loadout/Select Weapon 2/Image").GetComponent(typeof(UISprite))).spriteName = "gun1";
                    ((UISprite)GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_loadout/Select Weapon 2/Image").GetComponent(typeof(UISprite))).color = new Color32(0, 0, 0, 50);
                    GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_loadout/Select Weapon 2/Image").transform.localScale = itemDB.spriteSize[1] * 0.5f;
                    GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_loadout/Select Weapon 2/Image").transform.localPosition = new Vector3(0f, 0f, -10f);
                    Vector3 localEulerAngles = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_loadout/Select Weapon 2/Image").transform.localEulerAngles;
                    localEulerAngles.z = 0;
                    GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_loadout/Select Weapon 2/Image").transform.localEulerAngles = localEulerAngles;
                    GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_loadout/Select Weapon 2/Background_highlight").transform.localScale = new Vector2(0f, 0f);
                }
                if (Stuff.inventory_slot == "Select Weapon 2")
                {
                    Stuff.weapons_equipped[0] = "000";
                    ((UISprite)GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_loadout/Select Weapon 1/Image").GetComponent(typeof(UISprite))).spriteName = "gun1";
                    ((UISprite)GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_loadout/Select Weapon 1/Image").GetComponent(typeof(UISprite))).color = new Color32(0, 0, 0, 50);
                    GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_loadout/Select Weapon 1/Image").transform.localScale = itemDB.spriteSize[1] * 0.5f;
                    GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_loadout/Select Weapon 1/Image").transform.localPosition = new Vector3(0f, 0f, -10f);
                    Vector3 localEulerAngles = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_loadout/Select Weapon 1/Image").transform.localEulerAngles;
                    localEulerAngles.z = 0;
                    GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_loadout/Select Weapon 1/Image").transform.localEulerAngles = localEulerAngles;
                    GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_loadout/Select Weapon 1/Background_highlight").transform.localScale = new Vector2(0f, 0f);
                }
            }
            // Equipment slots are deduplicated the same way. For each other slot i (1 to 4), if
            // its entry equals the one just filled, it gets its own empty marker back, for example
            // "619270422" for slot 2, and its picture and count label are blanked. The slot-name
            // lookup does not depend on i, so it gives the same skip_check on every pass.
            for (int i = 1; i < 5; i++)
            {
                string slot;
                if ((slot = Stuff.inventory_slot) != null)
                {
                    if (slot == "Select Equip 1")
                    {
                        skip_check = 1;
                    }
                    else if (slot == "Select Equip 2")
                    {
                        skip_check = 2;
                    }
                    else if (slot == "Select Equip 3")
                    {
                        skip_check = 3;
                    }
                    else if (slot == "Select Equip 4")
                    {
                        skip_check = 4;
                    }
                }
                if (i != skip_check)
                {
                    Debug.Log("equ_check " + i + " started");
                    if (Stuff.tech_slot_equipped[skip_check + 13] == Stuff.tech_slot_equipped[i + 13])
                    {
                        Stuff.tech_slot_equipped[i + 13] = "61927042" + i;
                        ((UILabel)GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_loadout/Select Equip " + i + "/Label").GetComponent(typeof(UILabel))).text = "x 0";
                        ((UILabel)GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_loadout/Select Equip " + i + "/Label").GetComponent(typeof(UILabel))).color = new Color32(0, 0, 0, 200);
                        ((UISprite)GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_loadout/Select Equip " + i + "/Image").GetComponent(typeof(UISprite))).spriteName = "blank";
                        // Scaling the image to zero hides it. Together with the "blank" sprite
                        // name and the "x 0" label, the slot then matches how CheckForLoadout
                        // draws an empty equipment slot.
                        GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_loadout/Select Equip " + i + "/Image").transform.localScale = new Vector3(0f, 0f, -10f);
                        Debug.Log("equ_check " + i + " finished");
                    }
                }
            }
        }
        // Stuff.equip_purchase is raised outside this class after a buy or unlock completes. The
        // flag is cleared first so the handler runs only once. The star appears only if a dialog
        // has set star_position. The grids and slot pictures are then redrawn to show the new
        // ownership.
        if (Stuff.equip_purchase)
        {
            Stuff.equip_purchase = false;
            if (star_position)
            {
                star_effect_spawn = (GameObject)Instantiate(star_effect, star_position.position, star_position.rotation);
            }
            // Sets the shared Stuff.animate_star value to -1.
            Stuff.animate_star = -1;
            Debug.Log("Star Effect instantiated");
            UpdateInventory();
            CheckForLoadout();
        }
    }

    /// <summary>
    /// Writes the item name into the Stuff entry that matches Stuff.inventory_slot. An unknown slot
    /// name writes nothing. Tech slots use indices 0 to 4 and equipment slots 14 to 17 of the same
    /// array; indices 5 to 13 are never written here.
    /// </summary>
    public virtual void Loadout(string item)
    {
        switch (Stuff.inventory_slot)
        {
            case "Select Weapon 1":
                Stuff.weapons_equipped[0] = item;
                break;
            case "Select Weapon 2":
                Stuff.weapons_equipped[1] = item;
                break;
            case "Select Armor":
                Stuff.armor_equipped = item;
                // The bar update has to come after the assignment because UpdateArmorHitpoints
                // reads Stuff.armor_equipped.
                UpdateArmorHitpoints();
                break;
            case "Select Helmet":
                Stuff.helmet_equipped = item;
                UpdateHelmetHitpoints();
                break;
            case "Tech 1":
                Stuff.tech_slot_equipped[0] = item;
                break;
            case "Tech 2":
                Stuff.tech_slot_equipped[1] = item;
                break;
            case "Tech 3":
                Stuff.tech_slot_equipped[2] = item;
                break;
            case "Tech 4":
                Stuff.tech_slot_equipped[3] = item;
                break;
            case "Tech 5":
                Stuff.tech_slot_equipped[4] = item;
                break;
            case "Select Equip 1":
                Stuff.tech_slot_equipped[14] = item;
                break;
            case "Select Equip 2":
                Stuff.tech_slot_equipped[15] = item;
                break;
            case "Select Equip 3":
                Stuff.tech_slot_equipped[16] = item;
                break;
            case "Select Equip 4":
                Stuff.tech_slot_equipped[17] = item;
                break;
        }
    }

    /// <summary>
    /// Restyles the grids from ownership data. An owned item gets a bright blue background, a black
    /// button, the label "Equip", the button moved to x = -90, and no padlock. An unowned item the
    /// player's level allows shows "Buy" with no padlock. Anything else shows "Unlock" and its
    /// padlock is left as it is.
    /// </summary>
    public virtual void UpdateInventory()
    {
        Debug.Log("UpdateInventory() started");
        for (int i = 1; i < 31; i++)
        {
            gunbutton_label[i].font = selected_font;
            // Uses the same ownership strings as Update but without the items_check part of the
            // test. A gun can therefore look owned here and still be sent to BuyItem when
            // selected.
            if (Stuff.items_list[i] == "s0" || Stuff.items_list[i] == "s1" || Stuff.items_list[i] == "s2" || Stuff.items_list[i] == "s3" || Stuff.items_list[i] == "s4" || Stuff.items_list[i] == "5mi")
            {
                gunbackground_sprite[i].color = new Color32(64, 160, byte.MaxValue, byte.MaxValue);
                gunbackground_sprite[i].spriteName = "Square_2_bright";
                gunbuttonsprite[i].color = new Color32(0, 0, 0, byte.MaxValue);
                gunbutton_label[i].text = Language.Get("MAP_SIDEBAR_EQUIP");
                Vector3 localPosition = gunbutton_trans[i].localPosition;
                localPosition.x = -90;
                gunbutton_trans[i].localPosition = localPosition;
                gun_padlock[i].SetActiveRecursively(false);
            }
            else if (Stuff.player_level >= itemDB.lvl_unlock[i])
            {
                gunbutton_label[i].text = Language.Get("STORE_BUY");
                gun_padlock[i].SetActiveRecursively(false);
            }
            else
            {
                gunbutton_label[i].text = Language.Get("STORE_UNLOCK");
            }
        }
        for (int j = 1; j < 12; j++)
        {
            armorbutton_label[j].font = selected_font;
            // Ownership is tested at item index j + 35, which matches armor_ID in Update. "arm1"
            // is index 36.
            if (Stuff.items_list[j + 35] == "qv3" && Stuff.items_check[j + 35] == "4a7")
            {
                armorbackground_sprite[j].color = new Color32(64, 160, byte.MaxValue, byte.MaxValue);
                armorbackground_sprite[j].spriteName = "Square_2_bright";
                armorbuttonsprite[j].color = new Color32(0, 0, 0, byte.MaxValue);
                armorbutton_label[j].text = Language.Get("MAP_SIDEBAR_EQUIP");
                Vector3 localPosition = armorbutton_trans[j].localPosition;
                localPosition.x = -90;
                armorbutton_trans[j].localPosition = localPosition;
                armor_padlock[j].SetActiveRecursively(false);
            }
            else if (Stuff.player_level >= itemDB.lvl_unlock[j + 35])
            {
                armorbutton_label[j].text = Language.Get("STORE_BUY");
                armor_padlock[j].SetActiveRecursively(false);
            }
            else
            {
                armorbutton_label[j].text = Language.Get("STORE_UNLOCK");
            }
        }
        for (int k = 1; k < 12; k++)
        {
            helmetbutton_label[k].font = selected_font;
            // Helmets are tested at k + 48, so "hel1" is item index 49.
            if (Stuff.items_list[k + 48] == "b8l" && Stuff.items_check[k + 48] == "9i8")
            {
                helmetbackground_sprite[k].color = new Color32(64, 160, byte.MaxValue, byte.MaxValue);
                helmetbackground_sprite[k].spriteName = "Square_2_bright";
                helmetbuttonsprite[k].color = new Color32(0, 0, 0, byte.MaxValue);
                helmetbutton_label[k].text = Language.Get("MAP_SIDEBAR_EQUIP");
                Vector3 localPosition = helmetbutton_trans[k].localPosition;
                localPosition.x = -90;
                helmetbutton_trans[k].localPosition = localPosition;
                helmet_padlock[k].SetActiveRecursively(false);
            }
            else if (Stuff.player_level >= itemDB.lvl_unlock[k + 48])
            {
                helmetbutton_label[k].text = Language.Get("STORE_BUY");
                helmet_padlock[k].SetActiveRecursively(false);
            }
            else
            {
                helmetbutton_label[k].text = Language.Get("STORE_UNLOCK");
            }
        }
        // This is the same ownership test the pow7 branch of Update uses. Once it passes, the
        // NonStop buy button is hidden; nothing here shows it again.
        if (Stuff.equip[41] == 48 && Stuff.items_list[74] == "51e53257" && Stuff.items_check[74] == "521f9351")
        {
            non_stop_button.SetActiveRecursively(false);
        }
        for (int l = 1; l < 7; l++)
        {
            // The power-up grid shows the owned count, or "x 0" with a grey background and a
            // hidden Equip button when the count/companion test fails. For pow2 with equip[16] = 2
            // and equip[36] = 72, the label reads "x 2".
            if (Stuff.equip[l + 14] > 0 && Stuff.equip[l + 34] == (l + 34) * Stuff.equip[l + 14])
            {
                powerbackground_sprite[l].color = new Color32(64, 160, byte.MaxValue, byte.MaxValue);
                powerbackground_sprite[l].spriteName = "Square_2_bright";
                power_amount[l].text = "x " + Stuff.equip[l + 14];
                power_equip[l].SetActiveRecursively(true);
            }
            else
            {
                powerbackground_sprite[l].color = new Color32(130, 130, 130, byte.MaxValue);
                powerbackground_sprite[l].spriteName = "button_highlight_thin";
                power_amount[l].text = "x 0";
                power_equip[l].SetActiveRecursively(false);
            }
        }
        for (int m = 1; m < 5; m++)
        {
            // Equipment cells follow the same rule with offsets 2 and 22. The continue skips the
            // grey styling meant for cells that fail the test.
            if (Stuff.equip[m + 2] > 0 && Stuff.equip[m + 22] == (m + 22) * Stuff.equip[m + 2])
            {
                equbackground_sprite[m].color = new Color32(64, 160, byte.MaxValue, byte.MaxValue);
                equbackground_sprite[m].spriteName = "Square_2_bright";
                equ_amount[m].text = "x " + Stuff.equip[m + 2];
                equ_equip[m].SetActiveRecursively(true);
                continue;
            }
            equbackground_sprite[m].color = new Color32(130, 130, 130, byte.MaxValue);
            equbackground_sprite[m].spriteName = "button_highlight_thin";
            equ_amount[m].text = "x 0";
            equ_equip[m].SetActiveRecursively(false);
        }
    }

    /// <summary>
    /// Redraws every loadout slot from Stuff. It repeats the font selection so a language change
    /// made while the screen was inactive takes effect. The optional slots are turned on first so
    /// that GameObject.Find, which skips inactive objects, can reach the Image and Label children
    /// below. The lock pairs are settled at the end.
    /// </summary>
    public virtual void CheckForLoadout()
    {
        LanguageCode languageCode = Language.CurrentLanguage();
        if (languageCode == LanguageCode.KO)
        {
            selected_font = korean_font;
        }
        else if (languageCode == LanguageCode.JA)
        {
            selected_font = japanese_font;
        }
        else if (languageCode == LanguageCode.RU)
        {
            selected_font = russian_font;
        }
        else if (languageCode == LanguageCode.TH)
        {
            selected_font = thai_font;
        }
        else if (languageCode == LanguageCode.ZH)
        {
            selected_font = chinese_font;
        }
        else
        {
            selected_font = english_font;
        }
        // The power-up and equipment button labels are rewritten here on every enable, not only in
        // Start.
        power_nonstop_1.font = selected_font;
        power_nonstop_2.font = selected_font;
        power_nonstop_1.text = Language.Get("STORE_BUY");
        power_nonstop_2.text = Language.Get("STORE_BUY");
        for (int i = 1; i < 7; i++)
        {
            power_buylabel[i].font = selected_font;
            power_equiplabel[i].font = selected_font;
            power_buylabel[i].text = Language.Get("STORE_BUY");
            power_equiplabel[i].text = Language.Get("MAP_SIDEBAR_EQUIP");
        }
        for (int j = 1; j < 5; j++)
        {
            equ_buylabel[j].font = selected_font;
            equ_equiplabel[j].font = selected_font;
            equ_buylabel[j].text = Language.Get("STORE_BUY");
            equ_equiplabel[j].text = Language.Get("MAP_SIDEBAR_EQUIP");
        }
        // Turns on the unlocked objects of all six lock pairs before their children are looked up.
        // Their LOCK objects are not changed until the end of the method.
        select_equip3_UNLOCK.SetActiveRecursively(true);
        select_equip4_UNLOCK.SetActiveRecursively(true);
        tech3_UNLOCK.SetActiveRecursively(true);
        tech4_UNLOCK.SetActiveRecursively(true);
        tech5_UNLOCK.SetActiveRecursively(true);
        select_weapon2_UNLOCK.SetActiveRecursively(true);
        // Covers weapon entries 0 and 1, which map to "Select Weapon 1" and "Select Weapon 2". Any
        // entry without the "gun" prefix, such as "000", gives weapon_ID 0 and is drawn as the
        // faint "gun1" placeholder at 0.5 scale. The entry needs at least three characters for
        // Substring.
        for (int k = 0; k < 2; k++)
        {
            if (Stuff.weapons_equipped[k].Substring(0, 3) == "gun")
            {
                weapon_ID = UnityBuiltins.parseInt(Stuff.weapons_equipped[k].Substring(3));
                picture_scale = itemDB.spriteSize[weapon_ID];
            }
            else
            {
                weapon_ID = 0;
            }
            if (weapon_ID != 0)
            {
                ((UISprite)GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_loadout/Select Weapon " + (k + 1) + "/Image").GetComponent(typeof(UISprite))).spriteName = "gun" + weapon_ID;
                ((UISprite)GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_loadout/Select Weapon " + (k + 1) + "/Image").GetComponent(typeof(UISprite))).color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
                // The scale is computed from itemDB.spriteSize here directly. The picture_scale
                // set a few lines up does not affect the weapon image.
                GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_loadout/Select Weapon " + (k + 1) + "/Image").transform.localScale = itemDB.spriteSize[weapon_ID] * 0.7f;
            }
            else
            {
                ((UISprite)GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_loadout/Select Weapon " + (k + 1) + "/Image").GetComponent(typeof(UISprite))).spriteName = "gun1";
                ((UISprite)GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_loadout/Select Weapon " + (k + 1) + "/Image").GetComponent(typeof(UISprite))).color = new Color32(0, 0, 0, 50);
                GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_loadout/Select Weapon " + (k + 1) + "/Image").transform.localScale = itemDB.spriteSize[1] * 0.5f;
            }
        }
        // Same size and offset table as the armor branch of Update. For an armor name not in the
        // table, such as "0", the scale becomes zero, which hides the image, and picture_trans
        // keeps its last value.
        string armor = Stuff.armor_equipped;
        if (armor == "arm1")
        {
            picture_scale = new Vector2(179f, 288.5f);
            picture_trans = new Vector3(0f, 5f, -10f);
        }
        else if (armor == "arm2")
        {
            picture_scale = new Vector2(179f, 288.5f);
            picture_trans = new Vector3(0f, 5f, -10f);
        }
        else if (armor == "arm3")
        {
            picture_scale = new Vector2(201f, 279f);
            picture_trans = new Vector3(-3f, 20f, -10f);
        }
        else if (armor == "arm4")
        {
            picture_scale = new Vector2(293f, 279f);
            picture_trans = new Vector3(-21f, 26f, -10f);
        }
        else if (armor == "arm5")
        {
            picture_scale = new Vector2(301f, 273f);
            picture_trans = new Vector3(-10f, 31f, -10f);
        }
        else if (armor == "arm6")
        {
            picture_scale = new Vector2(296f, 306f);
            picture_trans = new Vector3(-17f, 4.3f, -10f);
        }
        else if (armor == "arm7")
        {
            picture_scale = new Vector2(292f, 362f);
            picture_trans = new Vector3(-8f, 0f, -10f);
        }
        else if (armor == "arm8")
        {
            picture_scale = new Vector2(335f, 326f);
            picture_trans = new Vector3(1f, 8f, -10f);
        }
        else if (armor == "arm9")
        {
            picture_scale = new Vector2(300f, 353f);
            picture_trans = new Vector3(-9f, 3f, -10f);
        }
        else if (armor == "arm10")
        {
            picture_scale = new Vector2(292f, 362f);
            picture_trans = new Vector3(-8f, 0f, -10f);
        }
        else if (armor == "arm11")
        {
            picture_scale = new Vector2(335f, 326f);
            picture_trans = new Vector3(1f, 8f, -10f);
        }
        else
        {
            picture_scale = new Vector2(0f, 0f);
        }
        ((UISprite)GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_loadout/Select Armor/Image").GetComponent(typeof(UISprite))).spriteName = Stuff.armor_equipped;
        GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_loadout/Select Armor/Image").transform.localScale = picture_scale;
        GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_loadout/Select Armor/Image").transform.localPosition = picture_trans;
        // Redrawing the picture also refreshes the hit-point bar, since the equipped armor may
        // have changed while the screen was inactive.
        UpdateArmorHitpoints();
        // Same table as the helmet branch of Update. An unknown name, including "0", gives a zero
        // scale.
        string helmet = Stuff.helmet_equipped;
        if (helmet == "hel1")
        {
            picture_scale = new Vector2(155f, 78f);
            picture_trans = new Vector3(1.5f, 38.5f, -10f);
        }
        else if (helmet == "hel2")
        {
            picture_scale = new Vector2(112f, 76f);
            picture_trans = new Vector3(-2.3f, 41.5f, -10f);
        }
        else if (helmet == "hel3")
        {
            picture_scale = new Vector2(129f, 76f);
            picture_trans = new Vector3(-0.4f, 35.7f, -10f);
        }
        else if (helmet == "hel4")
        {
            picture_scale = new Vector2(137f, 111f);
            picture_trans = new Vector3(12.4f, 15.8f, -10f);
        }
        else if (helmet == "hel5")
        {
            picture_scale = new Vector2(143f, 116f);
            picture_trans = new Vector3(3.9f, 25.9f, -10f);
        }
        else if (helmet == "hel6")
        {
            picture_scale = new Vector2(115f, 158f);
            picture_trans = new Vector3(0.8f, -4f, -10f);
        }
        else if (helmet == "hel7")
        {
            picture_scale = new Vector2(114f, 154f);
            picture_trans = new Vector3(1.5f, -3.1f, -10f);
        }
        else if (helmet == "hel8")
        {
            picture_scale = new Vector2(121f, 151f);
            picture_trans = new Vector3(4f, -2f, -10f);
        }
        else if (helmet == "hel9")
        {
            picture_scale = new Vector2(116f, 155.5f);
            picture_trans = new Vector3(1.9f, -2.8f, -10f);
        }
        else if (helmet == "hel10")
        {
            picture_scale = new Vector2(114f, 154f);
            picture_trans = new Vector3(1.5f, -3.1f, -10f);
        }
        else if (helmet == "hel11")
        {
            picture_scale = new Vector2(121f, 151f);
            picture_trans = new Vector3(4f, -2f, -10f);
        }
        else
        {
            picture_scale = new Vector2(0f, 0f);
        }
        ((UISprite)GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_loadout/Select Helmet/Image").GetComponent(typeof(UISprite))).spriteName = Stuff.helmet_equipped;
        GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_loadout/Select Helmet/Image").transform.localScale = picture_scale;
        GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_loadout/Select Helmet/Image").transform.localPosition = picture_trans;
        UpdateHelmetHitpoints();
        // Covers Tech slots 1 to 5 (entries 0 to 4). A slot holding "pow1" to "pow6" gets that
        // sprite at 0.4 of catalogue size 85 to 90; those branches change only the sprite and
        // scale. Any other value, including the fixed strings written when a Tech slot is opened,
        // shows the "lightning" placeholder at 27 × 70, black at alpha 100.
        for (int l = 0; l < 5; l++)
        {
            string tech = Stuff.tech_slot_equipped[l];
            if (tech == "pow1")
            {
                ((UISprite)GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_loadout/Tech " + (l + 1) + "/Image").GetComponent(typeof(UISprite))).spriteName = "pow1";
                GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_loadout/Tech " + (l + 1) + "/Image").transform.localScale = itemDB.spriteSize[85] * 0.4f;
                continue;
            }
            if (tech == "pow2")
            {
                ((UISprite)GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_loadout/Tech " + (l + 1) + "/Image").GetComponent(typeof(UISprite))).spriteName = "pow2";
                GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_loadout/Tech " + (l + 1) + "/Image").transform.localScale = itemDB.spriteSize[86] * 0.4f;
                continue;
            }
            if (tech == "pow3")
            {
                ((UISprite)GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_loadout/Tech " + (l + 1) + "/Image").GetComponent(typeof(UISprite))).spriteName = "pow3";
                GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_loadout/Tech " + (l + 1) + "/Image").transform.localScale = itemDB.spriteSize[87] * 0.4f;
                continue;
            }
            if (tech == "pow4")
            {
                ((UISprite)GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_loadout/Tech " + (l + 1) + "/Image").GetComponent(typeof(UISprite))).spriteName = "pow4";
                GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_loadout/Tech " + (l + 1) + "/Image").transform.localScale = itemDB.spriteSize[88] * 0.4f;
                continue;
            }
            if (tech == "pow5")
            {
                ((UISprite)GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_loadout/Tech " + (l + 1) + "/Image").GetComponent(typeof(UISprite))).spriteName = "pow5";
                GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_loadout/Tech " + (l + 1) + "/Image").transform.localScale = itemDB.spriteSize[89] * 0.4f;
                continue;
            }
            if (tech == "pow6")
            {
                ((UISprite)GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_loadout/Tech " + (l + 1) + "/Image").GetComponent(typeof(UISprite))).spriteName = "pow6";
                GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_loadout/Tech " + (l + 1) + "/Image").transform.localScale = itemDB.spriteSize[90] * 0.4f;
            }
            else
            {
                GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_loadout/Tech " + (l + 1) + "/Image").transform.localScale = new Vector2(27f, 70f);
                GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_loadout/Tech " + (l + 1) + "/Image").transform.localPosition = new Vector3(0f, 10f, -10f);
                ((UISprite)GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_loadout/Tech " + (l + 1) + "/Image").GetComponent(typeof(UISprite))).spriteName = "lightning";
                ((UISprite)GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_loadout/Tech " + (l + 1) + "/Image").GetComponent(typeof(UISprite))).color = new Color32(0, 0, 0, 100);
            }
        }
        // Equipment slots 1 to 4 read entries 14 to 17. A known "equN" gets catalogue size 74 + N
        // at 0.4 scale and shows its count from Stuff.equip[N + 2]. Anything else gives equ_sprite
        // 0, which sets sprite name "equ0", a zero scale and a dark "x 0" label.
        for (int m = 0; m < 4; m++)
        {
            string equipment = Stuff.tech_slot_equipped[m + 14];
            if (equipment == "equ1")
            {
                equ_sprite = 1;
            }
            else if (equipment == "equ2")
            {
                equ_sprite = 2;
            }
            else if (equipment == "equ3")
            {
                equ_sprite = 3;
            }
            else if (equipment == "equ4")
            {
                equ_sprite = 4;
            }
            else
            {
                equ_sprite = 0;
            }
            if (equ_sprite == 0)
            {
                picture_scale = new Vector2(0f, 0f);
            }
            else
            {
                picture_scale = itemDB.spriteSize[equ_sprite + 74] * 0.4f;
            }
            picture_trans = new Vector3(-20f, 0f, -10f);
            ((UISprite)GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_loadout/Select Equip " + (m + 1) + "/Image").GetComponent(typeof(UISprite))).spriteName = "equ" + equ_sprite;
            GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_loadout/Select Equip " + (m + 1) + "/Image").transform.localScale = picture_scale;
            GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_loadout/Select Equip " + (m + 1) + "/Image").transform.localPosition = picture_trans;
            // A zero scale marks an empty slot, so the scale decides whether the real count or a
            // dark "x 0" is shown.
            if (picture_scale != new Vector2(0f, 0f))
            {
                ((UILabel)GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_loadout/Select Equip " + (m + 1) + "/Label").GetComponent(typeof(UILabel))).text = "x " + Stuff.equip[equ_sprite + 2];
                ((UILabel)GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_loadout/Select Equip " + (m + 1) + "/Label").GetComponent(typeof(UILabel))).color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
            }
            else
            {
                ((UILabel)GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_loadout/Select Equip " + (m + 1) + "/Label").GetComponent(typeof(UILabel))).text = "x 0";
                ((UILabel)GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_loadout/Select Equip " + (m + 1) + "/Label").GetComponent(typeof(UILabel))).color = new Color32(0, 0, 0, 200);
            }
        }
        // A lockable slot counts as unlocked only when its entry in Stuff.locked_slots equals one
        // fixed string; any other value, including null, shows the LOCK object. The entries
        // checked are 2 and 3 for Equip 3 and 4, 5 to 7 for Tech 3 to 5, and 8 for Weapon 2.
        if (Stuff.locked_slots[2] == "uiy564fg")
        {
            select_equip3_UNLOCK.SetActiveRecursively(true);
            select_equip3_LOCK.SetActiveRecursively(false);
        }
        else
        {
            select_equip3_UNLOCK.SetActiveRecursively(false);
            select_equip3_LOCK.SetActiveRecursively(true);
        }
        if (Stuff.locked_slots[3] == "mb325cww")
        {
            select_equip4_UNLOCK.SetActiveRecursively(true);
            select_equip4_LOCK.SetActiveRecursively(false);
        }
        else
        {
            select_equip4_UNLOCK.SetActiveRecursively(false);
            select_equip4_LOCK.SetActiveRecursively(true);
        }
        if (Stuff.locked_slots[5] == "asfd693v")
        {
            tech3_UNLOCK.SetActiveRecursively(true);
            tech3_LOCK.SetActiveRecursively(false);
        }
        else
        {
            tech3_UNLOCK.SetActiveRecursively(false);
            tech3_LOCK.SetActiveRecursively(true);
        }
        if (Stuff.locked_slots[6] == "jvfdk9d3")
        {
            tech4_UNLOCK.SetActiveRecursively(true);
            tech4_LOCK.SetActiveRecursively(false);
        }
        else
        {
            tech4_UNLOCK.SetActiveRecursively(false);
            tech4_LOCK.SetActiveRecursively(true);
        }
        if (Stuff.locked_slots[7] == "87df4hgd")
        {
            tech5_UNLOCK.SetActiveRecursively(true);
            tech5_LOCK.SetActiveRecursively(false);
        }
        else
        {
            tech5_UNLOCK.SetActiveRecursively(false);
            tech5_LOCK.SetActiveRecursively(true);
        }
        if (Stuff.locked_slots[8] == "dsa4532g")
        {
            select_weapon2_UNLOCK.SetActiveRecursively(true);
            select_weapon2_LOCK.SetActiveRecursively(false);
        }
        else
        {
            select_weapon2_UNLOCK.SetActiveRecursively(false);
            select_weapon2_LOCK.SetActiveRecursively(true);
        }
    }

    /// <summary>
    /// Fills Stuff with price data for one catalogue index and opens a dialog. Item IDs below 75
    /// load cash data; those the player's level allows open the buy dialog. Every other case,
    /// including item 91 for NonStop, opens the unlock dialog, which uses the lux/na/gold data.
    /// When item_ID is 75 or more, item_bin, item_aws and price keep their previous values.
    /// </summary>
    public virtual void BuyItem(int item_ID)
    {
        if (item_ID < 75)
        {
            Stuff.item_bin = itemDB.bin[item_ID];
            Stuff.item_aws = itemDB.aws[item_ID];
            Stuff.price = itemDB.cashprice[item_ID];
        }
        Stuff.item_lux = itemDB.lux[item_ID];
        Stuff.item_na = itemDB.na[item_ID];
        Stuff.gold = itemDB.goldprice[item_ID];
        // The star later spawns at the slot that was selected when the dialog opened, unless the
        // caller moves star_position afterwards, as the pow7 branch does.
        star_position = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_loadout/" + Stuff.inventory_slot).transform;
        if (item_ID < 75 && Stuff.player_level >= itemDB.lvl_unlock[item_ID])
        {
            buy_screen.SetActiveRecursively(true);
            // Two values derived from the item's data must agree before the dialog is filled in.
            // If item_bin is 35265, the price is 35265 - 34765 = 500, and item_aws must then give
            // item_aws / 3 - 7546 = 500, as 24138 does. If they differ, the dialog is activated
            // but its text and buttons are left as they were.
            if (Stuff.item_bin - 34765 == Stuff.item_aws / 3 - 7546)
            {
                // The player can afford the item when the price is no more than the values derived
                // from Stuff.mg_bin_array[4] and Stuff.mg_bin_array[5]. Yes/No then confirm the
                // purchase. Otherwise the dialog shows "not enough", Stuff.price, and Add
                // Money/Okay buttons.
                if (Stuff.item_bin - 34765 <= Stuff.mg_bin_array[4] / 9 - 1283 && Stuff.item_aws / 3 - 7546 <= (Stuff.mg_bin_array[5] - 15987) / 7)
                {
                    buy_screen_text.text = Language.Get("STORE_BUY") + "  " + itemDB.name[item_ID];
                    buy_screen_price.text = string.Empty + (Stuff.item_bin - 34765);
                    button_buy_yes.SetActiveRecursively(true);
                    button_buy_no.SetActiveRecursively(true);
                    button_addmoney.SetActiveRecursively(false);
                    button_okay.SetActiveRecursively(false);
                }
                else
                {
                    buy_screen_text.text = Language.Get("STORE_NOTENOUGH");
                    buy_screen_price.text = string.Empty + Stuff.price;
                    button_buy_yes.SetActiveRecursively(false);
                    button_buy_no.SetActiveRecursively(false);
                    button_addmoney.SetActiveRecursively(true);
                    button_okay.SetActiveRecursively(true);
                }
            }
        }
        else
        {
            unlock_screen.SetActiveRecursively(true);
            // The unlock dialog uses the same agreement test on lux and na, with affordability
            // checked against Stuff.mg_bin_array[7] and Stuff.mg_bin_array[10]. The title reads
            // Unlock for level-locked items below 75 and Buy for IDs 75 and up.
            if (Stuff.item_lux / 7 - 1188 == Stuff.item_na / 3 - 2363)
            {
                if (Stuff.item_lux / 7 - 1188 <= Stuff.mg_bin_array[7] / 6 - 1457 && Stuff.item_na / 3 - 2363 <= (Stuff.mg_bin_array[10] - 2763) / 13)
                {
                    if (item_ID < 75)
                    {
                        unlock_screen_text.text = Language.Get("STORE_UNLOCK") + "  " + itemDB.name[item_ID];
                    }
                    else
                    {
                        unlock_screen_text.text = Language.Get("STORE_BUY") + "  " + itemDB.name[item_ID];
                    }
                    unlock_screen_price.text = string.Empty + (Stuff.item_lux / 7 - 1188);
                    button_unlock_yes.SetActiveRecursively(true);
                    button_unlock_no.SetActiveRecursively(true);
                    button_unlock_addmoney.SetActiveRecursively(false);
                    button_unlock_okay.SetActiveRecursively(false);
                }
                else
                {
                    unlock_screen_text.text = Language.Get("STORE_NOTENOUGH");
                    unlock_screen_price.text = string.Empty + Stuff.gold;
                    button_unlock_yes.SetActiveRecursively(false);
                    button_unlock_no.SetActiveRecursively(false);
                    button_unlock_addmoney.SetActiveRecursively(true);
                    button_unlock_okay.SetActiveRecursively(true);
                }
            }
        }
    }

    /// <summary>
    /// Opens the unlock dialog for a locked slot. The slot_ID is the name of the LOCK object, which
    /// also locates the star position. Every known slot loads the same cost data, and only the
    /// label in the dialog title differs.
    /// </summary>
    public virtual void UnlockSlot(string slot_ID)
    {
        Stuff.store_category = "Unlock_Slot";
        // An unrecognised slot_ID leaves slot_label null and keeps the previous lux, na and gold
        // values.
        string slot_label = null;
        Stuff.selected_item = slot_ID;
        switch (slot_ID)
        {
            case "Select Equip 3 LOCK":
                // These values pass the agreement test. 8526 / 7 - 1188 = 1218 - 1188 = 30, and
                // 7179 / 3 - 2363 = 2393 - 2363 = 30, which matches the gold value of 30 shown
                // when the player cannot afford the slot.
                Stuff.item_lux = 8526;
                Stuff.item_na = 7179;
                Stuff.gold = 30;
                slot_label = "Equip Slot";
                break;
            case "Select Equip 4 LOCK":
                Stuff.item_lux = 8526;
                Stuff.item_na = 7179;
                Stuff.gold = 30;
                slot_label = "Equip Slot";
                break;
            case "Tech 3 LOCK":
                Stuff.item_lux = 8526;
                Stuff.item_na = 7179;
                Stuff.gold = 30;
                slot_label = "Power-Up Slot";
                break;
            case "Tech 4 LOCK":
                Stuff.item_lux = 8526;
                Stuff.item_na = 7179;
                Stuff.gold = 30;
                slot_label = "Power-Up Slot";
                break;
            case "Tech 5 LOCK":
                Stuff.item_lux = 8526;
                Stuff.item_na = 7179;
                Stuff.gold = 30;
                slot_label = "Power-Up Slot";
                break;
            case "Select Weapon 2 LOCK":
                Stuff.item_lux = 8526;
                Stuff.item_na = 7179;
                Stuff.gold = 30;
                slot_label = "Weapon Slot";
                break;
        }
        // slot_ID must name an object that is active under Panel_loadout. If Find returns null,
        // reading .transform throws before the dialog opens.
        star_position = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_loadout/" + slot_ID).transform;
        unlock_screen.SetActiveRecursively(true);
        // Same affordability test as the unlock branch of BuyItem. A slot_ID not covered by the
        // switch reaches this point with the cost data of the last dialog and a null label.
        if (Stuff.item_lux / 7 - 1188 == Stuff.item_na / 3 - 2363)
        {
            if (Stuff.item_lux / 7 - 1188 <= Stuff.mg_bin_array[7] / 6 - 1457 && Stuff.item_na / 3 - 2363 <= (Stuff.mg_bin_array[10] - 2763) / 13)
            {
                unlock_screen_text.text = Language.Get("STORE_UNLOCK") + "  " + slot_label;
                unlock_screen_price.text = string.Empty + (Stuff.item_lux / 7 - 1188);
                button_unlock_yes.SetActiveRecursively(true);
                button_unlock_no.SetActiveRecursively(true);
                button_unlock_addmoney.SetActiveRecursively(false);
                button_unlock_okay.SetActiveRecursively(false);
            }
            else
            {
                unlock_screen_text.text = Language.Get("STORE_NOTENOUGH");
                unlock_screen_price.text = string.Empty + Stuff.gold;
                button_unlock_yes.SetActiveRecursively(false);
                button_unlock_no.SetActiveRecursively(false);
                button_unlock_addmoney.SetActiveRecursively(true);
                button_unlock_okay.SetActiveRecursively(true);
            }
        }
    }

    /// <summary>
    /// Any armor name starting with "a" is parsed from its fourth character, so "arm7" gives arm_ID
    /// 7. The bar height is current over maximum times 278, and the color goes from red to yellow
    /// to green. A name that does not start with "a", such as "0", hides the bar, label and repair
    /// button. An empty name throws at Substring.
    /// </summary>
    public virtual void UpdateArmorHitpoints()
    {
        if (Stuff.armor_equipped.Substring(0, 1) == "a")
        {
            arm_ID = UnityBuiltins.parseInt(Stuff.armor_equipped.Substring(3));
            Vector3 localScale = hitpoints_armor.transform.localScale;
            // With stock 50 and maximum 200, the ratio is 0.25, so the bar height is 69.5. Since
            // 0.25 is below 0.5, the color is (1, 0.5, 0).
            localScale.y = Stuff.armor_store_stock[arm_ID] / itemDB.maxhitpoints[arm_ID] * 278f;
            hitpoints_armor.transform.localScale = localScale;
            hitpoints_armor_int = (int)Stuff.armor_store_stock[arm_ID];
            hitpoints_armor_label.text = "HP:\n" + hitpoints_armor_int;
            if (Stuff.armor_store_stock[arm_ID] / itemDB.maxhitpoints[arm_ID] < 0.5f)
            {
                hitpoints_armor_sprite.color = new Color(1f, Stuff.armor_store_stock[arm_ID] / itemDB.maxhitpoints[arm_ID] * 2f, 0f, 1f);
            }
            else
            {
                // From a ratio of 0.5 upward, green stays at 1 and red falls. A ratio of 0.75
                // gives (0.5, 1, 0), and a full bar gives pure green.
                hitpoints_armor_sprite.color = new Color((1f - Stuff.armor_store_stock[arm_ID] / itemDB.maxhitpoints[arm_ID]) * 2f, 1f, 0f, 1f);
            }
            // The repair button shows whenever the stock is below the maximum and hides when it is
            // full.
            if (Stuff.armor_store_stock[arm_ID] < itemDB.maxhitpoints[arm_ID])
            {
                repair_armor_button.SetActive(true);
            }
            else
            {
                repair_armor_button.SetActive(false);
            }
        }
        else
        {
            Vector3 localScale = hitpoints_armor.transform.localScale;
            localScale.y = 0;
            hitpoints_armor.transform.localScale = localScale;
            hitpoints_armor_label.text = string.Empty;
            repair_armor_button.SetActive(false);
        }
    }

    /// <summary>
    /// Same method as the armor bar, but with a full height of 140 and helmets offset into the
    /// shared armor_store_stock and maxhitpoints arrays. The name must start with "h". Anything
    /// else, such as "0", hides the bar, label and repair button.
    /// </summary>
    public virtual void UpdateHelmetHitpoints()
    {
        if (Stuff.helmet_equipped.Substring(0, 1) == "h")
        {
            // Helmet number n maps to index n + 48 - 35 = n + 13, so "hel3" reads entry 16.
            // Helmets 1 to 11 use entries 14 to 24, after armors 1 to 11.
            hel_ID = UnityBuiltins.parseInt(Stuff.helmet_equipped.Substring(3)) + 48 - 35;
            Vector3 localScale = hitpoints_helmet.transform.localScale;
            // With stock 30 and maximum 60, the ratio is 0.5, so the bar height is 70 and the
            // color comes from the second formula: (1, 1, 0).
            localScale.y = Stuff.armor_store_stock[hel_ID] / itemDB.maxhitpoints[hel_ID] * 140f;
            hitpoints_helmet.transform.localScale = localScale;
            hitpoints_helmet_int = (int)Stuff.armor_store_stock[hel_ID];
            hitpoints_helmet_label.text = "HP:\n" + hitpoints_helmet_int;
            if (Stuff.armor_store_stock[hel_ID] / itemDB.maxhitpoints[hel_ID] < 0.5f)
            {
                hitpoints_helmet_sprite.color = new Color(1f, Stuff.armor_store_stock[hel_ID] / itemDB.maxhitpoints[hel_ID] * 2f, 0f, 1f);
            }
            else
            {
                hitpoints_helmet_sprite.color = new Color((1f - Stuff.armor_store_stock[hel_ID] / itemDB.maxhitpoints[hel_ID]) * 2f, 1f, 0f, 1f);
            }
            if (Stuff.armor_store_stock[hel_ID] < itemDB.maxhitpoints[hel_ID])
            {
                repair_helmet_button.SetActive(true);
            }
            else
            {
                repair_helmet_button.SetActive(false);
            }
        }
        else
        {
            Vector3 localScale = hitpoints_helmet.transform.localScale;
            localScale.y = 0;
            hitpoints_helmet.transform.localScale = localScale;
            hitpoints_helmet_label.text = string.Empty;
            repair_helmet_button.SetActive(false);
        }
    }

    /// <summary>
    /// Has no body, so calling it does nothing.
    /// </summary>
    public virtual void Main()
    {
    }
}
