/// <summary>
/// Sizes and names a sidebar item icon from the name of the object it sits under. Start reads a
/// three-letter category prefix and a number from that name. It maps these to a single itemDB index
/// by adding a fixed offset per category, then SetSprite scales the icon by that entry's size
/// divided by a category factor.
/// </summary>
[System.Serializable]
public class sidebar_spritesize : UnityEngine.MonoBehaviour
{
	public UISprite picture;

	public UnityEngine.Transform picturetrans;

	public string item_name;

	public int itemID;

	public string item_subname;

	public bool is_equip_loadout;

	public virtual void Awake()
	{
		picture = (UISprite)GetComponent(typeof(UISprite));
		picturetrans = transform;
	}

	public virtual void Start()
	{
		if (!is_equip_loadout)
		{
			// Loadout icons sit one level deeper, so their item name comes from the grandparent
			// instead of the parent.
			item_name = transform.parent.name;
		}
		else
		{
			item_name = transform.parent.transform.parent.name;
		}
		// Names shorter than three characters make Substring throw. A prefix outside the five
		// below leaves itemID unchanged and sets no sprite.
		item_subname = item_name.Substring(0, 3);
		if (item_subname == "gun")
		{
			itemID = UnityScript.Lang.UnityBuiltins.parseInt(item_name.Substring(3));
			SetSprite(1.8f);
		}
		else if (item_subname == "arm")
		{
			// For example, "arm2" gives 2 + 35 = 37. Guns use the number unchanged, and helmets,
			// equipment and powers add 48, 74 and 84.
			itemID = UnityScript.Lang.UnityBuiltins.parseInt(item_name.Substring(3)) + 35;
			SetSprite(2.2f);
		}
		else if (item_subname == "hel")
		{
			itemID = UnityScript.Lang.UnityBuiltins.parseInt(item_name.Substring(3)) + 48;
			SetSprite(1.94f);
		}
		else if (item_subname == "equ")
		{
			itemID = UnityScript.Lang.UnityBuiltins.parseInt(item_name.Substring(3)) + 74;
			SetSprite(1.4f);
		}
		else if (item_subname == "pow")
		{
			itemID = UnityScript.Lang.UnityBuiltins.parseInt(item_name.Substring(3)) + 84;
			SetSprite(1.3f);
		}
	}

	public virtual void SetSprite(float scale)
	{
		picturetrans.localScale = itemDB.spriteSize[itemID] / scale;
		// The full object name, such as "gun5", is used as the sprite name.
		picture.spriteName = item_name;
	}

	public virtual void Main()
	{
	}
}
