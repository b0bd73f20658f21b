/// <summary>
/// Shows a five-day login streak panel. Awake reads today's weekday and day of year, and Start
/// compares them with the weekday and day stored in Stuff.achievements[67] and [68]. From that it
/// decides whether the streak goes on, the panel is moved off screen, or the streak count in
/// achievements[69] resets. ShowDailyBonus moves the panel on screen, stores today as the last
/// bonus day, advances the streak (capped at 5) and lights the matching day tile.
/// </summary>
[System.Serializable]
public class DailyBonus_show : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// 0 for Sunday through 6 for Saturday, from System.DayOfWeek; compared with achievements[67].
	/// </summary>
	public int day_of_week;
	/// <summary>
	/// 1 to 366; compared with achievements[68], the day of the last bonus.
	/// </summary>
	public int day_of_year;
	public UnityEngine.Transform day1_highlight;
	public UnityEngine.Transform day2_highlight;
	public UnityEngine.Transform day3_highlight;
	public UnityEngine.Transform day4_highlight;
	public UnityEngine.Transform day5_highlight;
	public UnityEngine.Transform day1_BG;
	public UnityEngine.Transform day2_BG;
	public UnityEngine.Transform day3_BG;
	public UnityEngine.Transform day4_BG;
	public UnityEngine.Transform day5_BG;
	
	public void Awake()
	{
		day_of_week = (int)System.DateTime.Now.DayOfWeek;
		day_of_year = System.DateTime.Now.DayOfYear;
	}
	
	public void Start()
	{
		// achievements[67] stores the weekday of the last bonus and achievements[68] its day of
		// year. Only the day right after it goes on with the streak, across the turn of the year
		// too; Sunday (0) after Saturday (6) counts as the next day, so the streak wraps across the
		// week.
		bool next_day = day_of_year == Stuff.achievements[68]+1 || (day_of_year == 1 && Stuff.achievements[68] >= 365);
		if (next_day && day_of_week == 0 && Stuff.achievements[67] == 6)
		{
			ShowDailyBonus();
		}
		else
		{
			// A visit on the day right after the stored one continues the streak, for example
			// weekday 2 and then 3; the same weekday a week or more later does not.
			if (next_day && day_of_week == Stuff.achievements[67]+1)
			{
				ShowDailyBonus();
			}
			else
			{
				// Already claimed today: the panel is moved off screen and is_new_day is cleared,
				// while the streak count is left alone.
				if (day_of_year == Stuff.achievements[68])
				{
					transform.localPosition = new UnityEngine.Vector3(1000, 1500, -20);
					Stuff.is_new_day = false;
				}
				else
				{
					// Any other gap, such as two days or a week, breaks the streak; the check
					// below then shows the panel with the streak starting over at 1.
					Stuff.achievements[69] = 0;
				}
			}
		}
		// Runs after every branch. When ShowDailyBonus already ran above, the streak is no longer
		// 0 and this is skipped. A zero streak, whether from the reset above or already stored as
		// 0, shows the panel, even on the same day as the last bonus.
		if (Stuff.achievements[69] == 0)
		{
			ShowDailyBonus();
		}
	}
	
	public void ShowDailyBonus()
	{
		Stuff.is_new_day = true;
		transform.localPosition = new UnityEngine.Vector3(0, 0, -20);
		Stuff.achievements[67] = day_of_week;
		Stuff.achievements[68] = day_of_year;
		// Streak rule: 1 to 4 steps up by one, 0 starts at 1, and 5 or more stays at 5, so a long
		// run keeps the fifth tile. For example, 3 becomes 4 and 7 becomes 5. A negative value
		// matches none of these and is left as it is.
		if (Stuff.achievements[69] >= 1 && Stuff.achievements[69] <= 4)
		{
			Stuff.achievements[69] = Stuff.achievements[69]+1;
		}
		else
		{
			if (Stuff.achievements[69] == 0)
			{
				Stuff.achievements[69] = 1;
			}
			else
			{
				if (Stuff.achievements[69] >= 5)
				{
					Stuff.achievements[69] = 5;
				}
			}
		}
		// Only the tile for the current streak day has its highlight scaled to 140 by 240 and its
		// background hidden; the other four show their background and hide their highlight. Each
		// Vector2 converts to a Vector3 with z set to 0.
		int day = Stuff.achievements[69];
		if (day == 1)
		{
			day1_highlight.localScale = new UnityEngine.Vector2(140, 240);
			day2_highlight.localScale = new UnityEngine.Vector2(0, 0);
			day3_highlight.localScale = new UnityEngine.Vector2(0, 0);
			day4_highlight.localScale = new UnityEngine.Vector2(0, 0);
			day5_highlight.localScale = new UnityEngine.Vector2(0, 0);
			day1_BG.localScale = new UnityEngine.Vector2(0, 0);
			day2_BG.localScale = new UnityEngine.Vector2(140, 240);
			day3_BG.localScale = new UnityEngine.Vector2(140, 240);
			day4_BG.localScale = new UnityEngine.Vector2(140, 240);
			day5_BG.localScale = new UnityEngine.Vector2(140, 240);
			return;
		}
		else
		{
			if (day == 2)
			{
				day1_highlight.localScale = new UnityEngine.Vector2(0, 0);
				day2_highlight.localScale = new UnityEngine.Vector2(140, 240);
				day3_highlight.localScale = new UnityEngine.Vector2(0, 0);
				day4_highlight.localScale = new UnityEngine.Vector2(0, 0);
				day5_highlight.localScale = new UnityEngine.Vector2(0, 0);
				day1_BG.localScale = new UnityEngine.Vector2(140, 240);
				day2_BG.localScale = new UnityEngine.Vector2(0, 0);
				day3_BG.localScale = new UnityEngine.Vector2(140, 240);
				day4_BG.localScale = new UnityEngine.Vector2(140, 240);
				day5_BG.localScale = new UnityEngine.Vector2(140, 240);
				return;
			}
			else
			{
				if (day == 3)
				{
					day1_highlight.localScale = new UnityEngine.Vector2(0, 0);
					day2_highlight.localScale = new UnityEngine.Vector2(0, 0);
					day3_highlight.localScale = new UnityEngine.Vector2(140, 240);
					day4_highlight.localScale = new UnityEngine.Vector2(0, 0);
					day5_highlight.localScale = new UnityEngine.Vector2(0, 0);
					day1_BG.localScale = new UnityEngine.Vector2(140, 240);
					day2_BG.localScale = new UnityEngine.Vector2(140, 240);
					day3_BG.localScale = new UnityEngine.Vector2(0, 0);
					day4_BG.localScale = new UnityEngine.Vector2(140, 240);
					day5_BG.localScale = new UnityEngine.Vector2(140, 240);
					return;
				}
				else
				{
					if (day == 4)
					{
						day1_highlight.localScale = new UnityEngine.Vector2(0, 0);
						day2_highlight.localScale = new UnityEngine.Vector2(0, 0);
						day3_highlight.localScale = new UnityEngine.Vector2(0, 0);
						day4_highlight.localScale = new UnityEngine.Vector2(140, 240);
						day5_highlight.localScale = new UnityEngine.Vector2(0, 0);
						day1_BG.localScale = new UnityEngine.Vector2(140, 240);
						day2_BG.localScale = new UnityEngine.Vector2(140, 240);
						day3_BG.localScale = new UnityEngine.Vector2(140, 240);
						day4_BG.localScale = new UnityEngine.Vector2(0, 0);
						day5_BG.localScale = new UnityEngine.Vector2(140, 240);
						return;
					}
					else
					{
						// A streak outside 1 to 5, which can only happen when it was negative,
						// changes no tile scale.
						if (day == 5)
						{
							day1_highlight.localScale = new UnityEngine.Vector2(0, 0);
							day2_highlight.localScale = new UnityEngine.Vector2(0, 0);
							day3_highlight.localScale = new UnityEngine.Vector2(0, 0);
							day4_highlight.localScale = new UnityEngine.Vector2(0, 0);
							day5_highlight.localScale = new UnityEngine.Vector2(140, 240);
							day1_BG.localScale = new UnityEngine.Vector2(140, 240);
							day2_BG.localScale = new UnityEngine.Vector2(140, 240);
							day3_BG.localScale = new UnityEngine.Vector2(140, 240);
							day4_BG.localScale = new UnityEngine.Vector2(140, 240);
							day5_BG.localScale = new UnityEngine.Vector2(0, 0);
						}
					}
				}
			}
		}
	}
}
