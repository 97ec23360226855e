// Stand-in for the Vungle ads SDK; playAd plays an ad.
using System;

public class AdFinishedEventArgs
{
	public bool IsCompletedView;
}

public static class Vungle
{
	public static string[] placements;

	public static event Action onInitializeEvent;
	public static event Action<string> onAdStartedEvent;
	public static event Action<string, AdFinishedEventArgs> onAdFinishedEvent;

	public static void init(string appID, string[] placements)
	{
		Vungle.placements = placements;
		onInitializeEvent?.Invoke();
	}

	/// <summary>
	/// Fires both events at once, unlike the SDK, which plays asynchronously.
	/// </summary>
	public static void playAd(string placementID, bool completedView)
	{
		onAdStartedEvent?.Invoke(placementID);
		onAdFinishedEvent?.Invoke(placementID, new AdFinishedEventArgs { IsCompletedView = completedView });
	}
}
