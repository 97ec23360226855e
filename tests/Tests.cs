/*
 * Runs VungleScript through the stubbed engine and SDK. It expects the placement to be registered,
 * time paused during an ad and restored afterwards, and a reward only for a completed view while
 * rewardedAd is set.
 */
#:package xunit.v3@4.0.3
#:project ../src/Program.csproj
using UnityEngine;
using Xunit;

public class VungleScriptTests
{
	[Fact]
	public void RunsTheAds()
	{
		VungleScript.vunglePlacementID = "id";
		var script = new VungleScript();
		script.SendMessage("OnEnable");
		script.SendMessage("Start");
		Assert.Equal(new[] { "id" }, Vungle.placements);
		float paused = 1;
		Vungle.onAdStartedEvent += id => paused = Time.timeScale;

		VungleScript.rewardedAd = true;
		AppController.adShowing = true;
		Vungle.playAd("id", false);
		Vungle.playAd("id", true);
		// The incomplete view is expected to use up rewardedAd, so the completed view after it
		// earns nothing.
		Assert.Equal(0, Data.rewardedAdsWatched);
		Assert.False(AppController.adShowing);
		Assert.Equal(0, paused);
		Assert.Equal(1, Time.timeScale);

		VungleScript.rewardedAd = true;
		Vungle.playAd("id", true);
		Assert.Equal(1, Data.rewardedAdsWatched);

		// After OnDisable the script must ignore ad events, so the count stays at one.
		script.SendMessage("OnDisable");
		VungleScript.rewardedAd = true;
		Vungle.playAd("id", true);
		Assert.Equal(1, Data.rewardedAdsWatched);
	}
}
