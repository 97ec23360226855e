#:project ../src/Program.csproj
// Does the engine's part: enables and starts the script, then plays a rewarded ad to its end.
using UnityEngine;

VungleScript.key = args[0];
VungleScript.vunglePlacementID = args[1];
var script = new VungleScript();
script.SendMessage("OnEnable");
script.SendMessage("Start");
VungleScript.rewardedAd = true;
Vungle.playAd(args[1], true);
Debug.Log("timeScale " + Time.timeScale + ", rewards " + Data.rewardedAdsWatched);
