/*
 * Initializes the Vungle ad SDK and pauses the game while an ad plays. Start uses the static key
 * and placement ID, so they must be set first, and handlers stay attached only while the component
 * is enabled. A finished ad credits a completed rewarded view, then clears the ad flags and
 * resumes time.
 */
using UnityEngine;

public class VungleScript : MonoBehaviour
{
	void Start()
	{
		DontDestroyOnLoad(gameObject);

		// vunglePlacementID must be non-null here, since a null dictionary key throws
		// ArgumentNullException.
		var options = new System.Collections.Generic.Dictionary<string, bool>()
		{
			{ vunglePlacementID, false },
		};
		// Get the list of ids from the options dictionary's keys
		string[] placementID = new string[options.Keys.Count];
		options.Keys.CopyTo(placementID, 0);

		Vungle.init(key, placementID);
	}

	void OnEnable()
	{
		Vungle.onInitializeEvent += onInitializeEvent;
		Vungle.onAdStartedEvent += onAdStartedEvent;
		Vungle.onAdFinishedEvent += onAdFinishedEvent;
	}


	void OnDisable()
	{
		// Remove all event handlers
		Vungle.onInitializeEvent -= onInitializeEvent;
		Vungle.onAdStartedEvent -= onAdStartedEvent;
		Vungle.onAdFinishedEvent -= onAdFinishedEvent;
	}

	void onInitializeEvent()
	{
		Debug.Log("onInitializeEvent");
	}

	void onAdStartedEvent(string placementID)
	{
		// Zero freezes time-scaled updates and physics until onAdFinishedEvent sets the scale back
		// to 1.
		Time.timeScale = 0;
		Debug.Log("onAdStartedEvent");
	}

	void onAdFinishedEvent(string placementID, AdFinishedEventArgs arg)
	{
		if (arg.IsCompletedView)
		{
			if (rewardedAd)
			{
				Data.RewardedAdWatched();
			}

			if (simpleAd)
			{
			}
		}
		// These resets run whether or not the view completed, so a skipped ad still unpauses the
		// game.
		simpleAd = false;
		rewardedAd = false;
		AppController.adShowing = false;
		Time.timeScale = 1;
	}

	void adPlayableEvent(bool playable)
	{
		Debug.Log("adPlayableEvent: " + playable);

	}

	void Update () { }

	public static bool simpleAd = false;
	public static bool rewardedAd = false;
	public static string key;
	public static string vunglePlacementID;
	private string[] placementID = new string[1];
}
