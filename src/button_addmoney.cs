/// <summary>
/// Points the panel animation at the store animation that matches Stuff.store_name, then hides the
/// buy screen and resets the back-button state to Panel_store.
/// </summary>
[System.Serializable]
public class button_addmoney : UnityEngine.MonoBehaviour
{
	public UnityEngine.GameObject buy_screen;

	public UIButtonPlayAnimation_DUU panel_animation;

	public UnityEngine.Animation store_guns;

	public UnityEngine.Animation store_armor;

	public UnityEngine.Animation store_equipment;

	public UnityEngine.Animation store_boosttech;

	public button_addmoney()
	{
	}

	public virtual void Awake()
	{
		// Taken from the same object, so the target chosen in OnClick lands on the animation
		// component this button carries.
		panel_animation = GetComponent(typeof(UIButtonPlayAnimation_DUU)) as UIButtonPlayAnimation_DUU;
	}

	public virtual void OnClick()
	{
		string store_name;
		store_name = Stuff.store_name;
		// A store name that matches none of the four keeps the previously set target.
		if (store_name == "Panel_store_guns")
		{
			panel_animation.target = store_guns;
		}
		else
		{
			if (store_name == "Panel_store_armor")
			{
				panel_animation.target = store_armor;
			}
			else
			{
				if (store_name == "Panel_store_equipment")
				{
					panel_animation.target = store_equipment;
				}
				else
				{
					if (store_name == "Panel_store_boosttech")
					{
						panel_animation.target = store_boosttech;
					}
				}
			}
		}

		buy_screen.SetActiveRecursively(false);
		Stuff.back_button_set = false;
		Stuff.store_back_button = "Panel_store";
	}

	public virtual void Main()
	{
	}
}
