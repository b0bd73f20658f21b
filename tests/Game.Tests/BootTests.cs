/*
 * Drives the boot scene in the simulated engine. The splash screen must fill its labels with
 * localized text in the English font, zero the ad counter, mark the game as just booted and load
 * the title screen within a two-second window, with only the dont_destroy object surviving the
 * load. The item catalogue must be filled in its first frame.
 */
using UnityEngine;
using Xunit;

public class BootTests : Scene
{
	[Fact]
	public void Splash_localizes_resets_the_ad_counter_and_requests_the_title_screen_after_two_seconds()
	{
		Stuff.show_ad_counter = 5;
		var root = Make("UI Root").transform;
		Make<_itemDB_init>("_itemDB");
		Make<ads_init_general>("ads_init");
		var splash = Make<localization_splashscreen>("localization");
		splash.presents = Make<UILabel>("presents", root);
		splash.loading = Make<UILabel>("loading", root);
		splash.english_font = Make<UIFont>("english_font");
		var bar = Make<loadbar_scale>("loadbar", root);
		Make<load_warmap>("load_warmap");
		var kept = Make<dont_destroy>("music");

		// At 1.9 seconds the splash is just short of two seconds, so no level is loaded yet; the
		// next 0.2 seconds crosses that point.
		Engine.RunSeconds(1.9f);
		Assert.Equal(Language.Get("LOAD_SCREEN_PRESENTS"), splash.presents.text);
		Assert.Equal(Language.Get("LOAD_SCREEN_LOADING"), splash.loading.text);
		Assert.NotEqual("LOAD_SCREEN_LOADING", splash.loading.text);
		Assert.Same(splash.english_font, splash.presents.font);
		Assert.Equal(5f, bar.transform.localScale.x);
		Assert.Equal(0, Stuff.show_ad_counter);
		Assert.True(Stuff.just_booted_up);
		Assert.Null(Application.loadedLevelName);

		Engine.RunSeconds(0.2f);
		Assert.Equal("title_screen", Application.loadedLevelName);
		// Destroyed Unity objects compare false, so this checks that the kept object survived the
		// level load and the splash screen did not.
		Assert.True(kept);
		Assert.False(splash);
		Assert.Same(kept.gameObject, GameObject.Find("music"));
	}

	[Fact]
	public void Item_catalogue_is_filled_with_localized_names_on_awake()
	{
		Language.SwitchLanguage("EN");
		Make<_itemDB_init>("_itemDB");
		Engine.RunFrames(1);
		Assert.Equal(Language.Get("GUN_NAME_1"), itemDB.name[1]);
		// The name must be real text, not the lookup key itself.
		Assert.NotEqual("GUN_NAME_1", itemDB.name[1]);
		Assert.Equal(1000, itemDB.cashprice[1]);
		Assert.Equal(itemDB.cashprice[1] + 34765, itemDB.bin[1]);
		Assert.Equal(3 * itemDB.cashprice[1] + 22638, itemDB.aws[1]);
		Assert.Equal(8316 + 7 * itemDB.goldprice[1], itemDB.lux[1]);
		Assert.NotNull(itemDB.name[91]);
		Assert.Equal(15, itemDB.clipsize[1]);
	}
}
