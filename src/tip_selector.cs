/*
 * Shows one randomly chosen localized tip in this object's label when the object starts. Main
 * fills the two tip arrays from Language keys, and Start only reads whatever they hold.
 */
using System;
using UnityEngine;

[Serializable]
public class tip_selector : MonoBehaviour
{
	public string[] high_tips;

	public string[] low_tips;

	public int selection;

	public int tier_selection;

	public UILabel text;

	public tip_selector()
	{
		high_tips = new string[4];
		low_tips = new string[5];
	}

	public virtual void Awake()
	{
		text = GetComponent(typeof(UILabel)) as UILabel;
	}

	public virtual void Start()
	{
		// With int arguments Random.Range excludes the upper bound, so the result is 0, 1 or 2.
		// Only 0 picks a low tip, so about one start in three shows a low tip and two in three a
		// high tip.
		tier_selection = UnityEngine.Random.Range(0, 3);
		if (tier_selection == 0)
		{
			Select_LowTip();
		}
		else if (tier_selection > 0)
		{
			Select_HighTip();
		}
	}

	public virtual void Select_LowTip()
	{
		selection = UnityEngine.Random.Range(0, low_tips.Length);
		// The array entries are null until Main assigns them, and prefixing string.Empty turns a
		// null entry into an empty label instead of null.
		text.text = string.Empty + low_tips[selection];
	}

	public virtual void Select_HighTip()
	{
		selection = UnityEngine.Random.Range(0, high_tips.Length);
		text.text = string.Empty + high_tips[selection];
	}

	public virtual void Main()
	{
		high_tips[0] = Language.Get("TIP_SNIPER_2");
		high_tips[1] = Language.Get("TIPS_HIGH_1");
		high_tips[2] = Language.Get("TIPS_HIGH_2");
		high_tips[3] = Language.Get("TIPS_HIGH_3");
		low_tips[0] = Language.Get("TIP_ES2_1");
		low_tips[1] = Language.Get("TIPS_LOW_1");
		low_tips[2] = Language.Get("TIPS_LOW_2");
		low_tips[3] = Language.Get("TIPS_LOW_3");
		low_tips[4] = Language.Get("TIPS_LOW_4");
	}
}
