/*
 * Stand-ins for the add-ons and services the scripts call: CrossPlatformInput (touch controls),
 * AdsManager (an ad service), Purchaser (billing) and Firebase.Analytics. No video is ever
 * available and nothing is ever paid, so no reward or purchase is handed on; each logs what was
 * asked.
 */
using System.Collections.Generic;
using UnityEngine;

public static class CrossPlatformInput
{
	static readonly Dictionary<string, float> axes = new Dictionary<string, float>();
	static readonly HashSet<string> buttonsDown = new HashSet<string>();
	/// <summary>The virtual axis the host set, else the arrow keys, as the add-on reads the keyboard on a desktop.</summary>
	public static float GetAxis(string name)
	{
		if (axes.TryGetValue(name, out float v) && v != 0) return v;
		if (name == "Vertical") return Input.GetKey(KeyCode.UpArrow) ? 1 : Input.GetKey(KeyCode.DownArrow) ? -1 : 0;
		if (name == "Horizontal") return Input.GetKey(KeyCode.RightArrow) ? 1 : Input.GetKey(KeyCode.LeftArrow) ? -1 : 0;
		return 0;
	}
	public static bool GetButtonDown(string name) => buttonsDown.Contains(name);
	/// <summary>For the host: the value of a virtual axis (a touch stick).</summary>
	public static void SetAxis(string name, float value) => axes[name] = value;
	/// <summary>For the host: holds a virtual button down, or lets it go.</summary>
	public static void SetButtonDown(string name, bool down) { if (down) buttonsDown.Add(name); else buttonsDown.Remove(name); }
}

public enum ReachedPage { Menu, InGame, LevelComplete, LevelFail }
public enum RewardType { Coins, doublecoins, WatchToResume }

public class AdsManager
{
	public static readonly AdsManager Instance = new AdsManager();
	public float levelCompleteAdDelay = 1, levelFailAdDelay = 1;
	public void SetStatus(ReachedPage page, int value) => Debug.Log("Ads: reached " + page);
	public void SetStatusWithDelay(ReachedPage page, float delay, int value) => Debug.Log("Ads: reached " + page + " after " + delay + " s");
	public void ShowRewardedVideo(RewardType reward) => Debug.Log("Ads: no rewarded video available for " + reward);
	public void ShowMoreGames() => Debug.Log("Ads: more games asked");
}

public class Purchaser
{
	public static readonly Purchaser Instance = new Purchaser();
	public void BuyProductID(int productIndex) => Debug.Log("Purchaser: product " + productIndex + " not paid");
}

namespace Firebase.Analytics
{
	/// <summary>Only for PlayArea's using: nothing in it is called.</summary>
	internal static class FirebaseAnalytics { }
}
