/// <summary>
/// Keeps a process-wide static count of rewarded ads, raised by one per call.
/// </summary>
public static class Data
{
	public static int rewardedAdsWatched = 0;

	public static void RewardedAdWatched()
	{
		rewardedAdsWatched++;
	}
}
