// Stand-in for the AdMob Android plugin: no ad service is here, so no interstitial is ever ready and none is shown.
public static class AdMobAndroid
{
	public static bool isInterstitalReady() => false;

	public static void displayInterstital()
	{
	}
}
