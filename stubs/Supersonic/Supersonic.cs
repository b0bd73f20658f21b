// Stand-in for the Supersonic (ironSource) rewarded-video SDK: no video is ever available, and showing one does nothing.
public static class Supersonic
{
	public static readonly SupersonicAgent Agent = new SupersonicAgent();
}

public class SupersonicAgent
{
	public bool isRewardedVideoAvailable() => false;

	public void showRewardedVideo()
	{
	}
}
