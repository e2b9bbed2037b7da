/*
 * Tests for the loading scene and small scene-level scripts. They drive Unity code through the
 * Fresh base's Load, Engine and Scenes helpers and judge results only from scene names,
 * PlayerPrefs, component fields and log text. The static Loading_RS.levelName is written before
 * Loading is loaded, and the loading scene reads it to choose the next level. Other cases cover an
 * empty level name, the caption's dot cycle, Retry and Home routed through Loading, an object kept
 * across a load, two prefs scripts and a delayed ad request.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class LoadingTests : Fresh
{
	[Fact]
	public void TheLoadingScreenLoadsTheLevelWithTheBarFollowingProgress()
	{
		Loading_RS.levelName = "Snow_Final";
		// Set to 1 first so the next assert shows that loading the scene resets the flag to 0.
		PlayerPrefs.SetInt("ISFromLoadingPage", 1);
		Load("Loading");
		LoadingProgressBar bar = GameObject.Find("ProgressBar").GetComponent<LoadingProgressBar>();
		Assert.Equal(0, PlayerPrefs.GetInt("ISFromLoadingPage"));
		Engine.Run(1.8f);
		// After 1.8 s the bar must still read 0.
		Assert.Equal(0, bar.mf_Percentage);

		var shown = new List<float>();
		// Steps at most 40 frames of 0.05 s and stops once the scene is no longer Loading,
		// recording each bar value so the final and intermediate readings can be checked.
		for (int frame = 0; frame < 40 && Application.loadedLevelName == "Loading"; frame++)
		{
			Engine.Frame(0.05f);
			shown.Add(bar.mf_Percentage);
		}
		Assert.Equal("Snow_Final", Application.loadedLevelName);
		// The last reading before the switch must be 90 to three decimal places, and some earlier
		// reading must lie strictly between 0 and 80.
		Assert.Equal(90, shown[^1], 3);
		Assert.Contains(shown, percent => percent > 0 && percent < 80);
		Engine.Frame(0.05f);
		// ForestTaskScript.myScript is expected only after one more frame in the new level.
		Assert.NotNull(ForestTaskScript.myScript);
	}

	[Fact]
	public void AnEmptyLevelNameLoadsNothing()
	{
		// levelName is not set here, so after 5 s the scene is still Loading and the bar is still
		// 0.
		Load("Loading");
		Engine.Run(5);

		Assert.Equal("Loading", Application.loadedLevelName);
		Assert.Equal(0, GameObject.Find("ProgressBar").GetComponent<LoadingProgressBar>().mf_Percentage);
	}

	[Fact]
	public void TheLoadingCaptionGainsADotEveryHalfSecondUpToThree()
	{
		Screen.SetResolution(900, 600, true);
		Load("Loading");
		loadRotater rotater = GameObject.Find("LoadingText").GetComponent<loadRotater>();
		Assert.Equal(30, rotater.loadingTxt.fontSize);
		Assert.Equal(30, rotater.PercentagerText.fontSize);
		Assert.Equal("true", PlayerPrefs.GetString("Sounds"));

		Engine.Run(0.85f);
		// Timeline: no dots at 0.85 s, one at 0.95 s, three at 1.95 s, and none again at 2.45 s.
		Assert.Equal("L   ading", rotater.loadingTxt.text);
		Engine.Run(0.1f);
		Assert.Equal("L   ading.", rotater.loadingTxt.text);
		Engine.Run(1);
		Assert.Equal("L   ading...", rotater.loadingTxt.text);
		Engine.Run(0.5f);
		Assert.Equal("L   ading", rotater.loadingTxt.text);
	}

	[Fact]
	public void RetryGoesThroughLoadingToTheSameLevelAndHomeToTheMenu()
	{
		PlayerPrefs.SetInt("HelpShown", 1);
		// With HelpShown at 1, Retry switches to Loading at once and reaches Desert_Final within 4
		// s.
		Load("Desert_Final");
		PlayArea play = PlayArea.mYScript;
		Scenes.Place(play.Btn_Retry, 0.5f, 0.5f);
		Scenes.Click(play.Btn_Retry);
		Assert.Equal("Loading", Application.loadedLevelName);
		Engine.Run(4);
		Assert.Equal("Desert_Final", Application.loadedLevelName);

		Engine.Frame(0.05f);
		play = PlayArea.mYScript;
		Scenes.Place(play.Btn_Home, 0.5f, 0.5f);
		// FromGame is set to LC first so the assert can show that Home overwrites it with false.
		PlayerPrefs.SetString(MyGameprefs.FromGame, "LC");
		Scenes.Click(play.Btn_Home);
		Assert.Equal("false", PlayerPrefs.GetString(MyGameprefs.FromGame));
		Engine.Run(4);
		Assert.Equal("Menu", Application.loadedLevelName);
	}

	[Fact]
	public void DontDestroyKeepsItsObjectThroughALevelLoad()
	{
		GameObject kept = new GameObject("Kept");
		kept.AddComponent<DontDestroy>();
		GameObject dropped = new GameObject("Dropped");
		Load("Loading");

		// These asserts use UnityEngine.Object's bool conversion, which is false for a destroyed
		// object.
		Assert.True(kept);
		Assert.False(dropped);
	}

	[Fact]
	public void DelPlayerprefsClearsThePrefsAndStringFalseWritesFromGame()
	{
		// DelPlayerprefs must remove TotalScore within one frame.
		PlayerPrefs.SetInt(MyGameprefs.TotalScore, 500);
		new GameObject("Del").AddComponent<DelPlayerprefs>();
		Engine.Frame(0.05f);
		Assert.False(PlayerPrefs.HasKey(MyGameprefs.TotalScore));

		new GameObject("False").AddComponent<StringFalse>();
		Engine.Frame(0.05f);
		Assert.Equal("false", PlayerPrefs.GetString(MyGameprefs.FromGame));
	}

	[Fact]
	public void TestingAdAsksForAnAdFiveSecondsAfterStart()
	{
		new GameObject("Ad").AddComponent<TestingAd>();
		// The two windows, 4.9 s and then a further 0.2 s, bracket the five-second mark.
		Assert.DoesNotContain("Ads: reached InGame", Log(() => Engine.Run(4.9f)));
		Assert.Contains("Ads: reached InGame", Log(() => Engine.Run(0.2f)));
	}
}
