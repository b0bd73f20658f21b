using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// Fetches the promoted game's name and image for the exit screen.
/// </summary>
[Serializable]
public class download_newgame_icon : MonoBehaviour
{
    public string url_text;
    public string url_image;
    public string game_name;
    public int day_of_year;
    public download_newgame_icon() => game_name = string.Empty;
    public virtual void Awake()
    {
        url_text = "http://games.example/es1287/text.txt";
        url_image = "http://games.example/es1287/image256.jpg";
        day_of_year = DateTime.Now.DayOfYear;
    }
    public virtual IEnumerator Start()
    {
        yield return new WaitForSeconds(0.2f);
        // Fetches at most once per qualifying new day, and only if more than 6 days have passed
        // since the last fetch, counted across the turn of the year. Chinese system language skips
        // the fetch.
        if (Stuff.is_new_day && (day_of_year - Stuff.achievements[59] + 366) % 366 > 6 && Application.systemLanguage != SystemLanguage.Chinese)
        {
            WWW www_text = new WWW(url_text);
            yield return www_text;
            // A failed download keeps the saved game and records no day, so a later new day retries.
            if (!string.IsNullOrEmpty(www_text.error))
                yield break;
            game_name = www_text.text;
            // The image is downloaded only when the name has changed.
            if (game_name != Stuff.exit_gameName)
            {
                WWW www_image = new WWW(url_image);
                yield return www_image;
                if (!string.IsNullOrEmpty(www_image.error))
                    yield break;
                Stuff.exit_gameImage = www_image.texture;
                Stuff.exit_gameName = game_name;
            }
            // The day is recorded even when the name was unchanged, which delays the next check by
            // another 6 days.
            Stuff.achievements[59] = day_of_year;
        }
    }
}
