// Stand-in for the Chartboost Android plugin: no ad service is here, so no interstitial is ever cached and none is shown.
public static class ChartboostAndroid
{
	public static bool hasCachedInterstitial(string location) => false;

	public static void showInterstitial(string location)
	{
	}
}
