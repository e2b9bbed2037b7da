using UnityEngine;
using Xunit;

public class LevelTests : Fresh
{
	/// <summary>
	/// Seeds the prefs a level reads at start and loads it. Desert_Final keeps its level and unlock
	/// count under the "2" keys and every other scene under the "1" keys, so a Snow_Final or
	/// City_Theme test must read Current1Level or UnLckLevels1. The unlock count is set to 1
	/// whatever level is asked for.
	/// </summary>
	static void Level(string scene, int mode = 2, int level = 1, bool helpShown = true)
	{
		PlayerPrefs.SetInt(MyGameprefs.GameMode, mode);
		bool desert = scene == "Desert_Final";
		PlayerPrefs.SetInt(desert ? MyGameprefs.Current2Level : MyGameprefs.Current1Level, level);
		PlayerPrefs.SetInt(desert ? MyGameprefs.UnLckLevels2 : MyGameprefs.UnLckLevels1, 1);
		// Without HelpShown a fresh run opens the help pop-up, which holds time at 0 until the
		// first tap.
		if (helpShown) PlayerPrefs.SetInt("HelpShown", 1);
		Load(scene);
	}

	/// <summary>
	/// One click on the task panel: the first closes the help if it is up, and the next starts the
	/// game.
	/// </summary>
	static void Tap() => Scenes.Click(PlayArea.mYScript.Panel_Task);

	/// <summary>An object of the tag in the level, hit by the dino.</summary>
	static GameObject Hit(string tag, bool rigidbody = false)
	{
		GameObject target = new GameObject(tag) { tag = tag };
		// Each target gets an Animator, and a Rigidbody only when asked, because the game scores
		// some tags differently when the object already has one.
		target.AddComponent<Animator>();
		if (rigidbody) target.AddComponent<Rigidbody>();
		Scenes.Hit(target);
		return target;
	}

	/// <summary>
	/// The city level scores through DinoCollider and the hunting levels through DinoCollider_F, so
	/// the score is read from whichever belongs to the loaded level.
	/// </summary>
	static int Score => Application.loadedLevelName == "City_Theme" ? DinoCollider.myScript.ScoreInGame : DinoCollider_F.myScript.ScoreInGame;
	static GameTimerHandler Timer => GameTimerHandler.myScript;

	[Fact]
	public void ArcadeStartsTheGameWithTenMinutesAndNoMission()
	{
		Level("Desert_Final", mode: 1);

		Assert.True(PlayArea.mYScript.Is_GameStarted);
		// Arcade starts the clock at once, so the two 0.05 s frames of loading may already have
		// taken up to 0.1 s off the 600.
		Assert.InRange(Timer.mf_LevelCompleteTimer, 599.9f, 600);
		Assert.Equal(0, ForestTaskScript.myScript.TargetCount);
		Assert.Equal("", PlayArea.mYScript.Text_TargetCount.text);
	}

	[Theory]
	[InlineData("Snow_Final", 2)]
	[InlineData("City_Theme", 0)]
	public void MissionModeGivesTheHuntingLevelsTheirTask(string scene, int targets)
	{
		// City_Theme has no hunting task, so it is loaded at level 1 and ForestTaskScript is
		// expected to hold no targets; Snow_Final level 2 holds 2.
		Level(scene, level: targets == 0 ? 1 : targets);

		Assert.Equal(targets, ForestTaskScript.myScript.TargetCount);
		Assert.False(PlayArea.mYScript.Is_GameStarted);
	}

	[Fact]
	public void TheHelpShowsOnceAndHoldsTimeUntilTheFirstClick()
	{
		Level("Desert_Final", helpShown: false);
		HelpPopUp help = GameObject.Find("HelpPopUp").GetComponent<HelpPopUp>();
		Assert.True(HelpPopUp._helpIsDisplayed);
		Assert.False(PlayArea.mYScript.Panel_Task.enabled);
		Assert.Equal(0, Time.timeScale);
		// The first tap only closes the help: time runs again and HelpShown is stored, but the
		// game and its timer stay stopped.
		Tap();
		Assert.False(PlayArea.mYScript.Is_GameStarted);
		Assert.Equal(1, Time.timeScale);
		Assert.False(help._popupTexture.activeSelf);
		Assert.Equal(1, PlayerPrefs.GetInt("HelpShown"));
		Engine.Run(1);
		Assert.Equal(60, Timer.mf_LevelCompleteTimer);

		// The second tap starts the game, and one second of running takes the 60 s clock to 59.
		Tap();
		Assert.True(PlayArea.mYScript.Is_GameStarted);
		Assert.Equal(1, Time.timeScale);
		Assert.False(ForestTaskScript.myScript.PanelTask.gameObject.activeSelf);
		Engine.Run(1);
		Assert.Equal(59, Timer.mf_LevelCompleteTimer, 1);
		Assert.Equal("0 / 1", PlayArea.mYScript.Text_TargetCount.text);
	}

	[Fact]
	public void LaterStartsInTheSameRunSkipTheHelp()
	{
		Level("Desert_Final", helpShown: false);
		Tap();
		// The second load skips the help even though HelpShown is still unset, because the flag
		// the first tap set lives on within this test.
		Level("Desert_Final", helpShown: false);
		Assert.True(PlayArea.mYScript.Panel_Task.enabled);
		Assert.False(GameObject.Find("HelpPopUp").GetComponent<HelpPopUp>()._popupTexture.activeSelf);
		Assert.False(PlayArea.mYScript.Is_GameStarted);

		// In arcade the game starts without a tap, so time runs at once.
		Level("Desert_Final", mode: 1, helpShown: false);
		Assert.True(PlayArea.mYScript.Is_GameStarted);
		Assert.Equal(1, Time.timeScale);
	}

	[Fact]
	public void ANewRunWithTheHelpSeenKeepsItHidden()
	{
		Level("Desert_Final");

		Assert.False(HelpPopUp._helpIsDisplayed);
		Assert.False(GameObject.Find("HelpPopUp").GetComponent<HelpPopUp>()._popupTexture.activeSelf);
		Assert.True(PlayArea.mYScript.Panel_Task.enabled);
		Assert.Equal(1, Time.timeScale);
	}

	[Theory]
	[InlineData("Desert_Final", 1, 60, 1, 0.16f)]
	[InlineData("Desert_Final", 2, 60, 2, 0.129f)]
	[InlineData("Desert_Final", 6, 240, 5, 0.16f)]
	[InlineData("Snow_Final", 8, 240, 8, 0.09f)]
	[InlineData("Desert_Final", 9, 300, 14, 0.04f)]
	[InlineData("Snow_Final", 10, 330, 16, 0f)]
	public void EachLevelSetsItsMission(string scene, int level, int seconds, int targets, float panelX)
	{
		Level(scene, level: level);
		ForestTaskScript task = ForestTaskScript.myScript;

		Assert.Equal(level, task.CurrentLevel);
		Assert.Equal(seconds, Timer.mf_LevelCompleteTimer, 1);
		Assert.Equal(targets, task.TargetCount);
		// The per-animal counts must add up to TargetCount, so no target kind is counted twice or
		// left out.
		Assert.Equal(targets, task.Count_Stag + task.Count_Zebra + task.Count_Tree + task.Count_Sheep + task.Count_Prasaaurolophs
			+ task.Count_Ankylosaurus + task.Count_Stegosaurus + task.Count_Apatosaurus + task.Count_Bear + task.Count_Cow);
		Assert.Equal(panelX, TextForTargets.myScript.PanelObj.transform.localPosition.x, 3);
		// The first target's label starts at zero of a single-digit count, such as "0/1".
		Assert.Matches("^0/[1-9]$", TextForTargets.myScript.Text_Targets[0].text);
		Assert.Contains(TextForTargets.myScript.Tex_Panels[0].texture, TextForTargets.myScript.Icons);
	}

	[Fact]
	public void TheCityMissionIsSetOnANewGame()
	{
		Level("City_Theme");
		CityTaskScript task = CityTaskScript.myScript;

		// A new city game, level 1, gives 45 s to knock down 2 hydrants.
		Assert.Equal(45, Timer.mf_LevelCompleteTimer, 1);
		Assert.Equal(2, task.Count_Hydrant);
		Assert.Equal(2, task.TargetCount);
		Assert.Equal(languageSetup.Instance.getHydrants(2), task.Text_Hydrant.text);
		Assert.Equal("0/2", TextForTargets.myScript.Text_Targets[0].text);
	}

	[Fact]
	public void TheTimerShowsMinutesAndSecondsAndRunsOnlyWhileTheTargetIsOpen()
	{
		Level("Desert_Final");
		Engine.Run(1);
		Assert.Equal(60, Timer.mf_LevelCompleteTimer);
		// Before the tap the clock is held, so 61.25 s stays put and is shown with its seconds
		// rounded up as "01:02".
		Timer.mf_LevelCompleteTimer = 61.25f;
		Engine.Frame(0.05f);
		Assert.Equal("01:02", Timer.GetComponent<GUIText>().text);

		Tap();
		Engine.Run(1);
		// After the tap about one second comes off 61.25; once TargetCountDone reaches the target
		// the clock stops where it is.
		Assert.Equal(60.15f, Timer.mf_LevelCompleteTimer, 1);
		ForestTaskScript.myScript.TargetCountDone = 1;
		Engine.Run(1);
		Assert.Equal(60.15f, Timer.mf_LevelCompleteTimer, 1);
	}

	[Theory]
	[InlineData("Desert_Final", "Stag")]
	[InlineData("Snow_Final", "Stag")]
	[InlineData("City_Theme", "Hydrant")]
	public void MeetingTheTargetCompletesTheLevelAndBanksTheScoreOnce(string scene, string target)
	{
		// A total of 100 is seeded so that banking shows as 100 plus the level score.
		PlayerPrefs.SetInt(MyGameprefs.TotalScore, 100);
		Level(scene);
		Tap();
		Hit(target, rigidbody: target == "Stag");
		// The city's level 1 needs two hydrants, and one stag meets the hunting levels' level-1
		// target.
		if (target == "Hydrant") Hit(target);
		Engine.Run(1);

		Assert.Equal(Score, PlayerPrefs.GetInt(MyGameprefs.LevelScore));
		Assert.Equal(100 + Score, PlayerPrefs.GetInt(MyGameprefs.TotalScore));
		Assert.False(PlayArea.mYScript.TimePanel.enabled);
		// Three more seconds must reach the level-complete ad exactly once and leave the total
		// banked once, at 100 plus the score.
		string log = Log(() => Engine.Run(3));
		Assert.Single(System.Text.RegularExpressions.Regex.Matches(log, "Ads: reached LevelComplete"));
		Assert.Equal(100 + Score, PlayerPrefs.GetInt(MyGameprefs.TotalScore));
		Assert.Equal(Score.ToString(), PlayArea.mYScript.Text_Score_Lc.text);
		Assert.Equal((100 + Score).ToString(), PlayArea.mYScript.Text_Total_Lc.text);
	}

	[Theory]
	[InlineData("Desert_Final", 2, true)]
	[InlineData("Snow_Final", 1, false)]
	[InlineData("City_Theme", 2, false)]
	[InlineData("Desert_Final", 2, false)]
	[InlineData("Snow_Final", 2, true)]
	[InlineData("City_Theme", 1, true)]
	public void TimeOutCompletesFailsOrEndsTheArcadeRound(string scene, int mode, bool complete)
	{
		PlayerPrefs.SetInt(MyGameprefs.TotalScore, 100);
		Level(scene, mode);
		Tap();
		// A hit first gives the round a score above zero, so banking changes the total and can be
		// told apart from not banking.
		Hit(scene == "City_Theme" ? "MailBox" : "Tree");
		if (scene == "City_Theme") DinoCollider.myScript.Is_LeveComplete = complete;
		else DinoCollider_F.myScript.Is_LeveComplete = complete;
		Timer.mf_LevelCompleteTimer = 0.01f;
		Engine.Run(1);

		// The score is banked on a completed level, and on any arcade time-out; only a failed
		// mission opens the save-me panel, and only a failed arcade round brings the times-up
		// title down to y 0.8.
		bool banked = complete || mode == 1;
		Assert.Equal(banked ? 100 + Score : 100, PlayerPrefs.GetInt(MyGameprefs.TotalScore));
		Assert.Equal(!complete, Timer.Is_LevelFail);
		Assert.Equal(!complete && mode == 2, PlayArea.mYScript.Savem_panel.activeSelf);
		Assert.Equal(!complete && mode == 1, PlayArea.mYScript.Ttl_TimesUp.transform.position.y == 0.8f);
		Assert.False(PlayArea.mYScript.TimePanel.enabled && mode == 2);
	}

	[Theory]
	[InlineData("Tree", false, 5)]
	[InlineData("Stag", true, 50)]
	[InlineData("Zebra", true, 100)]
	[InlineData("Sheep", true, 100)]
	[InlineData("Bear", true, 100)]
	[InlineData("Cow", true, 100)]
	[InlineData("DinoChild1", false, 500)]
	[InlineData("DinoChild1", true, 500)]
	[InlineData("DinoChild2", false, 100)]
	[InlineData("DinoChild3", true, 100)]
	[InlineData("DinoChild5", false, 100)]
	public void AHuntingHitScoresByTagWithAPopUpAndBlood(string tag, bool rigidbody, int score)
	{
		// Level 10 is used for every row; each hit is expected to retag the animal as SecondHit,
		// show a "+score" pop-up and, for all but a tree, add a child object.
		Level("Desert_Final", level: 10);
		Tap();
		GameObject animal = Hit(tag, rigidbody);

		Assert.Equal(score, DinoCollider_F.myScript.ScoreInGame);
		Assert.Equal("SecondHit", animal.tag);
		Assert.Equal("+" + score, Text_Up.myScript.Clone.GetComponent<GUIText>().text);
		Assert.True(Text_Up.myScript.Clone.activeSelf);
		Assert.Equal(tag != "Tree", animal.transform.childCount > 0);
		Assert.Equal(score.ToString(), PlayArea.mYScript.Text_Score.text);
	}

	[Fact]
	public void HitsCountTowardTheirTargetsUntilEveryTargetIsMet()
	{
		Level("Desert_Final", level: 2);
		Tap();
		Hit("Stag", true);
		Assert.Equal(1, ForestTaskScript.myScript.TargetCountDone);
		Assert.Equal("1/1", TextForTargets.myScript.Text_Targets[0].text);
		Assert.False(DinoCollider_F.myScript.Is_LeveComplete);
		// A second stag scores again, 50 plus 50 is 100, but counts no further once the single
		// stag target is met; the zebra then meets the last target and completes the level.
		Hit("Stag", true);
		Assert.Equal(1, ForestTaskScript.myScript.TargetCountDone);
		Assert.Equal(100, DinoCollider_F.myScript.ScoreInGame);

		Hit("Zebra", true);
		Assert.Equal(2, ForestTaskScript.myScript.TargetCountDone);
		Assert.Equal("1/1", TextForTargets.myScript.Text_Targets[1].text);
		Assert.True(DinoCollider_F.myScript.Is_LeveComplete);
	}

	[Fact]
	public void ASheepOnTheCowLevelCountsForNoTarget()
	{
		Level("Desert_Final", level: 10);
		Tap();
		Hit("Sheep", true);

		Assert.Equal(0, ForestTaskScript.myScript.TargetCountDone);
		// Panel 4 of level 10 is the cow target, still at zero of four after a sheep.
		Assert.Equal("0/4", TextForTargets.myScript.Text_Targets[4].text);
	}

	[Fact]
	public void ASecondHitWithoutARigidbodyIsPushedAgainWithoutScore()
	{
		Level("Desert_Final", level: 3);
		Tap();
		GameObject tree = Hit("Tree");
		Assert.NotNull(tree.GetComponent<Rigidbody>());
		// The pushed tree's Rigidbody is gone after about 3 s, so the tree can be hit again.
		Engine.Run(3.1f);
		Assert.Null(tree.GetComponent<Rigidbody>());

		// A hit on a tree already tagged SecondHit and without a Rigidbody pushes it again but
		// adds nothing to its 5 points.
		Scenes.Hit(tree);
		Assert.Equal(5, DinoCollider_F.myScript.ScoreInGame);
		Assert.NotNull(tree.GetComponent<Rigidbody>());
	}

	[Fact]
	public void AHitOnTheKongLowersItsHealthBar()
	{
		Level("Desert_Final");
		Hit("Kong");
		Hit("Kong");

		// Two hits on the Kong are expected to leave its bar at 0.92, to four decimal places.
		Assert.Equal(0.92f, KongHealthBar.Instance.barz.fillAmount, 4);
	}

	[Theory]
	[InlineData("Hydrant", 5)]
	[InlineData("ElectroPole", 10)]
	[InlineData("StreetLight", 4)]
	[InlineData("MailBox", 2)]
	[InlineData("Tree_Palm", 5)]
	[InlineData("Tree_Big", 7)]
	[InlineData("Tree_Tall", 8)]
	[InlineData("Tree_Fat", 10)]
	[InlineData("Home_Container", 15)]
	[InlineData("Dumpster", 5)]
	[InlineData("Vehicle", 20)]
	[InlineData("People", 25)]
	[InlineData("PeopleNew", 25)]
	public void ACityHitScoresByTagAndPushesTheObject(string tag, int score)
	{
		Level("City_Theme");
		Tap();
		GameObject prop = Hit(tag);

		Assert.Equal(score, DinoCollider.myScript.ScoreInGame);
		// People tags only score; the retag and push checks below hold for the other props.
		if (tag.StartsWith("People")) return;
		Assert.Equal("SecondHit", prop.tag);
		Assert.NotNull(prop.GetComponent<Rigidbody>());
		Engine.Run(3.1f);
		Assert.Null(prop.GetComponent<Rigidbody>());
	}

	[Fact]
	public void CityTargetsCountAndAnObjectWithARigidbodyScoresNothing()
	{
		Level("City_Theme");
		Tap();
		// A hydrant that already has a Rigidbody neither scores nor counts toward the target.
		Hit("Hydrant", rigidbody: true);
		Assert.Equal(0, DinoCollider.myScript.ScoreInGame);

		Hit("Hydrant");
		Assert.Equal(1, CityTaskScript.myScript.TargetCountDone);
		Assert.False(DinoCollider.myScript.Is_LeveComplete);
		Hit("Hydrant");
		Assert.Equal(2, CityTaskScript.myScript.TargetCountDone);
		Assert.Equal("2/2", TextForTargets.myScript.Text_Targets[0].text);
		Assert.True(DinoCollider.myScript.Is_LeveComplete);

		// On city level 5 a SignBoard counts toward no target, while a Home_Container fills panel
		// 4's single target.
		Level("City_Theme", level: 5);
		Tap();
		Hit("SignBoard");
		Assert.Equal(0, CityTaskScript.myScript.TargetCountDone);
		Hit("Home_Container");
		Assert.Equal("1/1", TextForTargets.myScript.Text_Targets[4].text);
	}

	[Fact]
	public void TheHudShowsProgressAndTotalAndIgnoresClicksUnderTheHelp()
	{
		PlayerPrefs.SetInt(MyGameprefs.TotalScore, 700);
		Level("Desert_Final", helpShown: false);
		PlayArea play = PlayArea.mYScript;
		Scenes.Place(play.Btn_Retry, 0.8f, 0.8f);
		// The retry button stands at 0.8 of the 1280 by 800 screen, so the press lands 5 pixels
		// right of and above its corner; with the help up the press must not reload the level.
		Input.mousePosition = new Vector3(0.8f * 1280 + 5, 645, 0);
		play.SendMessage("ButtonEventDown", Input.mousePosition);
		Engine.Frame(0.05f);
		Assert.Equal("Desert_Final", Application.loadedLevelName);
		Assert.Equal("700", play.Text_Total_Lc.text);
		Assert.Equal("0 / 1", play.Text_TargetCount.text);
	}

	[Fact]
	public void PauseStopsTimeAndResumeRestartsIt()
	{
		Level("Desert_Final");
		PlayArea play = PlayArea.mYScript;
		Tap();
		Scenes.Place(play.Btn_Pause, 0.9f, 0.9f);
		Scenes.Place(play.Btn_Resume, 0.5f, 0.5f);
		// Pausing is expected to ask for an ad, to have stopped time by 1.1 s and to fade the
		// pause panel in to half alpha; a tap on the task panel while paused must not start time
		// again.
		string log = Log(() => Scenes.Click(play.Btn_Pause));
		Assert.Contains("showAd", log);
		Engine.Run(1.1f);
		Assert.Equal(0, Time.timeScale);
		Assert.Equal(0.5f, play.PausePanel.color.a, 2);
		Tap();
		Assert.Equal(0, Time.timeScale);

		Scenes.Click(play.Btn_Resume);
		Assert.Equal(1, Time.timeScale);

		// A second pause and resume, each after half a second, must leave time running.
		Engine.Run(0.5f);
		Scenes.Click(play.Btn_Pause);
		Engine.Run(0.5f);
		Scenes.Click(play.Btn_Resume);
		Engine.Run(1);
		Assert.Equal(1, Time.timeScale);
	}

	[Fact]
	public void TheTargetButtonMovesThePanelAndEndsItsHelp()
	{
		Level("Desert_Final");
		PlayArea play = PlayArea.mYScript;
		Scenes.Place(play.Btn_Target, 0.9f, 0.92f);
		// The button's inset reaches 200 pixels below its position and is 260 high.
		play.Btn_Target.pixelInset = new Rect(0, -200, 100, 260);
		Scenes.Click(play.Btn_Target);
		Engine.Run(1);
		// The first click slides the target panel to y 0, swaps in the second button texture,
		// stores that the target help is done and hides its hint; the second click slides the
		// panel back to y 0.2.
		Assert.Equal(0, play.TargetPanelNew.transform.localPosition.y, 3);
		Assert.Same(play.Btn_Target2, play.Btn_Target.texture);
		Assert.Equal("true", PlayerPrefs.GetString(MyGameprefs.Is_TargetHelpNeed));
		Assert.Equal(0, play.TargetBtnHelp.color.a);

		Scenes.Click(play.Btn_Target);
		Engine.Run(1);
		Assert.Equal(0.2f, play.TargetPanelNew.transform.localPosition.y, 3);
		Assert.Same(play.Btn_Target1, play.Btn_Target.texture);
	}

	[Fact]
	public void TheExitPopUpPausesAndYesEndsTheLevel()
	{
		Level("Desert_Final");
		PlayArea play = PlayArea.mYScript;
		Tap();
		Scenes.Place(play.Btn_NoExit, 0.6f, 0.5f);
		Scenes.Place(play.Btn_YesExit, 0.3f, 0.5f);
		play.ExitPopUp_In();
		Assert.Equal(0, Time.timeScale);
		// No closes the exit pop-up: time runs again and the pop-up moves to x -1.5; Yes fails the
		// level into the save-me panel.
		Scenes.Click(play.Btn_NoExit);
		Assert.Equal(1, Time.timeScale);
		Assert.Equal(-1.5f, play.ExitPopUp.transform.position.x);

		play.ExitPopUp_In();
		Scenes.Click(play.Btn_YesExit);
		Engine.Run(1);
		Assert.True(Timer.Is_LevelFail);
		Assert.True(play.Savem_panel.activeSelf);
	}

	[Theory]
	[InlineData("Desert_Final", 1, 1, 2)]
	[InlineData("Desert_Final", 1, 3, 3)]
	[InlineData("Snow_Final", 2, 2, 3)]
	public void LevelUpUnlocksTheNextLevelWhenTheLastOneIsPlayed(string scene, int level, int unlocked, int expected)
	{
		// The next level is unlocked between 1.9 and 2.1 s after level complete, and only when the
		// level played is the last unlocked: level 1 with 1 unlocked gives 2, while level 1 with 3
		// unlocked keeps 3.
		Level(scene, level: level);
		string key = scene == "Snow_Final" ? MyGameprefs.UnLckLevels1 : MyGameprefs.UnLckLevels2;
		PlayerPrefs.SetInt(key, unlocked);
		PlayArea.mYScript.LevelCompleteIn();
		Engine.Run(1.9f);
		Assert.Equal(unlocked, PlayerPrefs.GetInt(key));
		Engine.Run(0.2f);
		Assert.Equal(expected, PlayerPrefs.GetInt(key));
	}

	[Theory]
	[InlineData("Desert_Final", 4, "LC")]
	[InlineData("Snow_Final", 4, "LC")]
	[InlineData("Desert_Final", 10, "")]
	public void NextStoresTheNextLevelAndGoesToTheMenu(string scene, int level, string fromGame)
	{
		Level(scene, level: level);
		PlayArea play = PlayArea.mYScript;
		play.LevelCompleteIn();
		Engine.Run(4);
		Sized(play.Btn_Retry_Lc);
		// Btn_Retry_Lc is the level-complete button that moves on: it stores the next level, with
		// level 10 kept at 10 and FromGame left empty, and goes through Loading to the menu.
		Scenes.Click(play.Btn_Retry_Lc);

		Assert.Equal(fromGame, PlayerPrefs.GetString(MyGameprefs.FromGame));
		Assert.Equal(level == 10 ? 10 : level + 1, PlayerPrefs.GetInt(scene == "Snow_Final" ? MyGameprefs.Current1Level : MyGameprefs.Current2Level));
		Assert.Equal("Loading", Application.loadedLevelName);
		Assert.Equal("Menu", Loading_RS.levelName);
	}

	[Fact]
	public void HomeFromLevelCompleteGoesToTheMenu()
	{
		Level("Desert_Final");
		PlayArea play = PlayArea.mYScript;
		play.LevelCompleteIn();
		Engine.Run(4);
		Scenes.Click(Sized(play.Btn_Home_Lc));
		Engine.Run(4);
		Assert.Equal("Menu", Application.loadedLevelName);
	}

	[Fact]
	public void SaveMeResumesWithAMinuteOrClosesToTheFailPopUp()
	{
		Level("Desert_Final");
		PlayArea play = PlayArea.mYScript;
		Tap();
		Timer.mf_LevelCompleteTimer = 0.01f;
		// On the frame the time runs out the timer panel hides, and the save-me panel appears
		// within the next quarter second.
		Engine.Frame(0.05f);
		Assert.False(play.TimePanel.enabled);
		Assert.False(play.Savem_panel.activeSelf);
		Engine.Run(0.25f);
		Assert.True(play.Savem_panel.activeSelf);

		// Save me gives a fresh 60 s and clears the failure; closing instead shows the fail
		// pop-up, whose Retry marks FromGame "LF" and reaches the menu within 4 s.
		play.SavemeDone();
		Assert.Equal(60, Timer.mf_LevelCompleteTimer);
		Assert.False(Timer.Is_LevelFail);
		Assert.True(play.TimePanel.enabled);
		Assert.False(play.Savem_panel.activeSelf);

		Timer.mf_LevelCompleteTimer = 0.01f;
		Engine.Run(0.5f);
		play.SavemeClose();
		Assert.True(play.FailPopUP.activeSelf);
		Assert.False(play.Savem_panel.activeSelf);
		play.Retry();
		Assert.Equal("LF", PlayerPrefs.GetString(MyGameprefs.FromGame));
		Engine.Run(4);
		Assert.Equal("Menu", Application.loadedLevelName);
	}

	[Theory]
	[InlineData(true)]
	[InlineData(false)]
	public void TheFailPanelsButtonsGoThroughLoadingToTheMenu(bool retry)
	{
		Level("Desert_Final");
		PlayArea play = PlayArea.mYScript;
		GUITexture button = retry ? play.Btn_Retry_LF : play.Btn_Home_LF;
		Scenes.Place(button, 0.5f, 0.5f);
		Scenes.Click(button);

		// Retry marks FromGame "LF" and Home leaves it empty; both go through Loading with the
		// menu as the level to load, and the pressed button is left at half alpha.
		Assert.Equal(retry ? "LF" : "", PlayerPrefs.GetString(MyGameprefs.FromGame));
		Assert.Equal("Loading", Application.loadedLevelName);
		Assert.Equal("Menu", Loading_RS.levelName);
		Assert.Equal(0.5f, button.color.a);
	}

	[Fact]
	public void HomeFromTheSaveMePanelGoesToTheMenuAndTimesUpShowsTheScore()
	{
		Level("Desert_Final", mode: 1);
		// A stag scores 50 in arcade as well, and the times-up panel shows that score and brings
		// its title down to local y 0.8 within a second.
		Hit("Stag", true);
		PlayArea.mYScript.TimesUpIn();
		Assert.Equal("50", PlayArea.mYScript.Text_Score_Lc.text);
		Engine.Run(1);
		Assert.Equal(0.8f, PlayArea.mYScript.Ttl_TimesUp.transform.localPosition.y, 3);

		PlayArea.mYScript.Home();
		Engine.Run(4);
		Assert.Equal("Menu", Application.loadedLevelName);
	}
}
