/*
 * Tests the Menu scene through MenuScript.myScript, taken after a fresh Load of Menu. One test
 * calls the panel handlers directly. The rest click GUITexture buttons placed by Sized or Place
 * and wait with Engine.Run, because clicks only register once the entry tweens end, canclick is
 * set or a ClickOn message is sent. MyGameprefs keys carry theme, mode, level, dino and unlock
 * state between the menu, Loading and the play scene, and Loading_RS.levelName shows which level
 * Play chose. Purchase, rate and share buttons are checked through log text and prefs.
 */
using UnityEngine;
using Xunit;

public class MenuTests : Fresh
{
	MenuScript menu;

	/// <summary>
	/// xUnit creates a new instance for each test, so every test starts with Menu freshly loaded.
	/// </summary>
	public MenuTests()
	{
		Load("Menu");
		menu = MenuScript.myScript;
	}

	/// <summary>
	/// Clicks pixel (1279, 799), which the tests use as a click away from the buttons.
	/// </summary>
	static void ClickAway() => Scenes.Click(new Vector3(1279, 799, 0));

	[Fact]
	public void HandlersSwitchThePages()
	{
		menu.Play();
		Assert.False(menu.Menupanel.activeSelf);
		Assert.True(menu.ThemeselPanel.activeSelf);
		menu.ForestSel();
		// ForestSel stores theme 2 and CitySel stores theme 1, and each opens its own level page.
		Assert.Equal(2, PlayerPrefs.GetInt(MyGameprefs.GameTheme));
		Assert.True(menu.ForestLevels.activeSelf);
		menu.Back_leves();
		Assert.False(menu.ForestLevels.activeSelf);
		menu.CitySel();
		Assert.Equal(1, PlayerPrefs.GetInt(MyGameprefs.GameTheme));
		Assert.True(menu.CityLevels.activeSelf);
		menu.Theme_Back();
		Assert.True(menu.Menupanel.activeSelf);
		Assert.False(menu.ThemeselPanel.activeSelf);
		menu.Settings();
		Assert.True(menu.SettingsPanel.activeSelf);
		menu.Settings_close();
		Assert.False(menu.SettingsPanel.activeSelf);
		menu.Store();
		Assert.True(menu.StorePanel.activeSelf);
		menu.Storeclose();
		Assert.False(menu.StorePanel.activeSelf);
		menu.Next();
		Assert.True(menu.Menupanel2.activeSelf);
		menu.Prev();
		Assert.False(menu.Menupanel2.activeSelf);
		menu.Plusebtn();
		Assert.True(menu.Storepanel1.activeSelf);
		menu.Store1close();
		Assert.False(menu.Storepanel1.activeSelf);
		menu.LevelForest1();
		menu.Back_dino();
		Assert.False(menu.DinoSelPanel.activeSelf);
		Assert.True(menu.ThemeselPanel.activeSelf);
		// Rate and MG3 are observed only through their log lines.
		Assert.Contains("OpenURL https://play.google.com/store/apps/details", Log(menu.Rate));
		Assert.Contains("more games", Log(menu.MG3));

		PlayerPrefs.SetInt(MyGameprefs.TotalScore, 1234);
		// The score label picks up the new TotalScore after one frame.
		Engine.Frame(0.05f);
		Assert.Equal("1234", menu.TotalScr.text);
	}

	[Fact]
	public void SettingsOpenAndCloseOnlyOnceTheEntryTweenHasFinished()
	{
		Sized(menu.Btn_Set);
		Sized(menu.Btn_Home_Set);
		// A click before MenuIn has no effect, so the pop-up stays at the origin.
		Scenes.Click(menu.Btn_Set);
		Engine.Run(2);
		Assert.Equal(Vector3.zero, menu.Popup.transform.position);

		// After MenuIn and 2.5 s, canclick is true. A click clears it at once; the pop-up is still
		// at the origin at 0.8 s, in place at 1.1 s, and Menu3DSet is hidden.
		menu.SendMessage("MenuIn");
		Engine.Run(2.5f);
		Assert.True(menu.canclick);
		Scenes.Click(menu.Btn_Set);
		Assert.False(menu.canclick);
		Engine.Run(0.8f);
		Assert.Equal(Vector3.zero, menu.Popup.transform.position);
		Engine.Run(0.3f);
		Assert.Equal(new Vector3(0.15f, 0.16f, 0), menu.Popup.transform.position);
		Assert.False(menu.Menu3DSet.activeSelf);

		Engine.Run(2);
		Assert.True(menu.canclick);
		// Home brings Menu3DSet back between 0.8 s and 1.0 s after the click.
		Scenes.Click(menu.Btn_Home_Set);
		Engine.Run(0.8f);
		Assert.False(menu.Menu3DSet.activeSelf);
		Engine.Run(0.2f);
		Assert.True(menu.Menu3DSet.activeSelf);
	}

	[Fact]
	public void MenuButtonsOpenStoreGiftAndThemePages()
	{
		foreach (GUITexture button in new[] { menu.Btn_Store, menu.Btn_Home_Store, menu.Btn_Gift, menu.Gift_BackBTn, menu.Btn_Play })
			Sized(button);
		menu.SendMessage("MenuIn");
		Engine.Run(2.5f);
		Scenes.Click(menu.Btn_Store);
		Engine.Run(2.5f);
		Assert.Equal(new Vector3(0.3f, 0.69f, 0), menu.Ttl_Store.transform.position);
		Scenes.Click(menu.Btn_Home_Store);
		Engine.Run(4);
		// Closing the store moves its title off screen to y 2 and allows clicks again.
		Assert.Equal(new Vector3(0.3f, 2, 0), menu.Ttl_Store.transform.position);
		Assert.True(menu.canclick);

		Scenes.Click(menu.Btn_Gift);
		Engine.Run(3);
		Assert.Equal(new Vector3(0.03f, 0.87f, 0), menu.Gift_BackBTn.transform.position);
		Scenes.Click(menu.Gift_BackBTn);
		Engine.Run(4);
		Assert.True(menu.canclick);

		Scenes.Click(menu.Btn_Play);
		// Play sets GameMode to 2 at once, before the theme page tween finishes.
		Assert.Equal(2, PlayerPrefs.GetInt(MyGameprefs.GameMode));
		Engine.Run(3);
		Assert.Equal(new Vector3(0, 0.69f, 0), menu.Ttl_ST.transform.position);
	}

	[Fact]
	public void ModeButtonsSetArcadeOrMissions()
	{
		// The two buttons are placed apart so that each click hits only one of them.
		Sized(menu.Btn_Arcade_SM).transform.position = new Vector3(0.2f, 0.5f, 0);
		Sized(menu.Btn_Missions_SM).transform.position = new Vector3(0.6f, 0.5f, 0);
		Scenes.Click(menu.Btn_Arcade_SM);
		// Without a ClickOn message the click does not register and GameMode stays 0.
		Assert.Equal(0, PlayerPrefs.GetInt(MyGameprefs.GameMode));

		menu.SendMessage("ClickOn");
		Scenes.Click(menu.Btn_Arcade_SM);
		Assert.Equal(1, PlayerPrefs.GetInt(MyGameprefs.GameMode));
		Engine.Run(2);
		menu.Btn_Missions_SM.transform.position = new Vector3(0.6f, 0.5f, 0);
		// ClickOn is sent again before the missions click, which then sets GameMode 2, where
		// arcade set 1.
		menu.SendMessage("ClickOn");
		Scenes.Click(menu.Btn_Missions_SM);
		Assert.Equal(2, PlayerPrefs.GetInt(MyGameprefs.GameMode));
	}

	[Fact]
	public void StartUnlocksTheLevelsUpToTheUnlockedCount()
	{
		// With default prefs only the first level of each theme is open, and the button textures
		// match the lock state.
		Assert.False(menu.CityLocks[0].activeSelf);
		Assert.True(menu.CityLocks[1].activeSelf);
		Assert.False(menu.ForestLocks[0].activeSelf);
		Assert.True(menu.ForestLocks[1].activeSelf);
		Assert.Same(menu.UnLockedTexture[0], menu.Btn_LevelsC[0].GetComponent<GUITexture>().texture);
		Assert.Same(menu.LockedTexture, menu.Btn_LevelsC[1].GetComponent<GUITexture>().texture);
		Assert.Same(menu.UnLockedTexture_F[0], menu.Btn_Levels[0].GetComponent<GUITexture>().texture);
		Assert.Same(menu.LockedTexture_F, menu.Btn_Levels[1].GetComponent<GUITexture>().texture);

		// UnLckLevels2 = 3 opens forest levels 0 to 2 and keeps index 3 locked after the reload.
		PlayerPrefs.SetInt(MyGameprefs.UnLckLevels2, 3);
		Load("Menu");
		menu = MenuScript.myScript;
		Assert.False(menu.ForestLocks[2].activeSelf);
		Assert.True(menu.ForestLocks[3].activeSelf);
		Assert.Same(menu.UnLockedTexture_F[2], menu.Btn_Levels[2].GetComponent<GUITexture>().texture);
	}

	[Fact]
	public void ALevelButtonOpensDinoSelectionOnlyWhenUnlocked()
	{
		GUITexture first = Sized(menu.Btn_Levels[0].GetComponent<GUITexture>());
		GUITexture second = Sized(menu.Btn_Levels[1].GetComponent<GUITexture>());
		GUITexture city = Sized(menu.Btn_LevelsC[0].GetComponent<GUITexture>());
		second.transform.position = new Vector3(0.5f, 0.5f, 0);
		city.transform.position = new Vector3(0.2f, 0.5f, 0);

		// A click on the locked second level leaves Current2Level at 0 and Menu3DSet shown.
		Scenes.Click(second);
		Engine.Run(2);
		Assert.Equal(0, PlayerPrefs.GetInt(MyGameprefs.Current2Level));
		Assert.True(menu.Menu3DSet.activeSelf);

		// The open first level sets Current2Level to 1 at once and hides Menu3DSet between 0.9 s
		// and 1.1 s later.
		Scenes.Click(first);
		Assert.Equal(1, PlayerPrefs.GetInt(MyGameprefs.Current2Level));
		Engine.Run(0.9f);
		Assert.True(menu.Menu3DSet.activeSelf);
		Engine.Run(0.2f);
		Assert.False(menu.Menu3DSet.activeSelf);

		Scenes.Click(city);
		// City buttons write Current1Level. LevelForestN and LevelcityN write N directly and open
		// dino selection.
		Assert.Equal(1, PlayerPrefs.GetInt(MyGameprefs.Current1Level));
		menu.LevelForest3();
		Assert.Equal(3, PlayerPrefs.GetInt(MyGameprefs.Current2Level));
		menu.Levelcity2();
		Assert.Equal(2, PlayerPrefs.GetInt(MyGameprefs.Current1Level));
		Assert.True(menu.DinoSelPanel.activeSelf);
	}

	[Fact]
	public void ThemeChoiceOpensTheLevelPageInMissionsAndDinoSelectionInArcade()
	{
		Sized(menu.Btn_Forest_ST).transform.position = new Vector3(0.6f, 0.25f, 0);
		Sized(menu.Panel_City_ST).transform.position = new Vector3(0.2f, 0.25f, 0);
		menu.SendMessage("ClickOn");
		// The forest choice stores theme 2, moves the forest level strip to y 0.86 and turns on
		// level selection in LevelScroll.
		Scenes.Click(menu.Btn_Forest_ST);
		Assert.Equal(2, PlayerPrefs.GetInt(MyGameprefs.GameTheme));
		Engine.Run(3);
		Assert.Equal(new Vector3(0, 0.86f, 0), menu.SL_UpperStrip.transform.position);
		Assert.True(LevelScroll.myScript.Is_LevelSel);

		menu.SendMessage("ClickOn");
		// The city choice does the same for its own strip and shows Back_bg.
		Scenes.Click(menu.Panel_City_ST);
		Assert.Equal(1, PlayerPrefs.GetInt(MyGameprefs.GameTheme));
		Engine.Run(2);
		Assert.Equal(new Vector3(0, 0.86f, 0), menu.SLC_UpperStrip.transform.position);
		Assert.True(menu.Back_bg.activeSelf);

		PlayerPrefs.SetInt(MyGameprefs.GameMode, 1);
		menu.SendMessage("ClickOn");
		Scenes.Click(new Vector3(0.6f * 1280 + 10, 2000, 0));
		menu.Btn_Forest_ST.transform.position = new Vector3(0.6f, 0.25f, 0);
		Scenes.Click(menu.Btn_Forest_ST);
		// With GameMode 1, the forest choice hides Back_bg instead of opening a level page.
		Assert.False(menu.Back_bg.activeSelf);
	}

	/// <summary>
	/// Only a return from LC in GameMode 2 on theme 1 opens the city level page. The other rows
	/// stay on the theme page, and when the source was LC the Home button sits at y -2.
	/// </summary>
	[Theory]
	[InlineData("LC", 2, 1, true)]
	[InlineData("LC", 2, 2, false)]
	[InlineData("LC", 1, 1, false)]
	[InlineData("LF", 2, 1, false)]
	public void BackFromALevelOpensTheCityLevelPageOrTheThemePage(string fromGame, int mode, int theme, bool cityLevels)
	{
		PlayerPrefs.SetString(MyGameprefs.FromGame, fromGame);
		PlayerPrefs.SetInt(MyGameprefs.GameMode, mode);
		PlayerPrefs.SetInt(MyGameprefs.GameTheme, theme);
		Load("Menu");
		menu = MenuScript.myScript;
		Engine.Run(1);

		Assert.False(menu.Menupanel.activeSelf);
		Assert.True(menu.ThemeselPanel.activeSelf);
		Assert.Equal(cityLevels, menu.SLC_UpperStrip.transform.position == new Vector3(0, 0.86f, 0));
		Assert.Equal(fromGame == "LC" && !cityLevels, menu.Btn_Home_ST.transform.position == new Vector3(0.39f, -2, 0));
	}

	[Fact]
	public void DinoSelectionStepsThroughTheDinosAndShowsLocks()
	{
		menu.LevelForest1();
		// 1.5 s passes after opening dino selection before the arrows are clicked.
		Engine.Run(1.5f);
		Sized(menu.Btn_Next);
		Sized(menu.Btn_Back);
		Assert.True(menu.Dinosaurs[0].activeSelf);
		Assert.False(menu.Dinosaurs[1].activeSelf);

		Scenes.Click(menu.Btn_Next);
		// Dino 2 is locked: the lock symbol shows, Play2 is disabled and the price reads 5000
		// coins.
		Assert.True(menu.Dinosaurs[1].activeSelf);
		Assert.False(menu.Dinosaurs[0].activeSelf);
		Assert.True(menu._lockSymbol.enabled);
		Assert.False(menu.Btn_Play2.enabled);
		Assert.Equal("5000 coins", menu.DinoUnLock_TexT[0].text);
		// Four more clicks reach index 4, the last, where Next dims to alpha 0.2. Five Back clicks
		// return to index 0, dimming Back to 0.2, restoring Next to 0.5 and hiding the lock.
		for (int i = 0; i < 4; i++) Scenes.Click(menu.Btn_Next);
		Assert.True(menu.Dinosaurs[4].activeSelf);
		Assert.Equal(0.2f, menu.Btn_Next.color.a);

		for (int i = 0; i < 5; i++) Scenes.Click(menu.Btn_Back);
		Assert.True(menu.Dinosaurs[0].activeSelf);
		Assert.Equal(0.2f, menu.Btn_Back.color.a);
		Assert.Equal(0.5f, menu.Btn_Next.color.a);
		Assert.False(menu._lockSymbol.enabled);

		// Next still responds after a ClickOn message.
		menu.SendMessage("ClickOn");
		Scenes.Click(menu.Btn_Next);
		Assert.True(menu.Dinosaurs[1].activeSelf);
	}

	[Fact]
	public void PlayStartsTheFirstDinoAfterLeavingOnALockedOne()
	{
		menu.LevelForest1();
		Engine.Run(1.5f);
		Sized(menu.Btn_Next);
		// Leaves the selection on the locked last dino, closes it and reopens it. The price text
		// is then empty and Play2 loads Loading.
		for (int i = 0; i < 4; i++) Scenes.Click(menu.Btn_Next);
		Assert.False(menu.Btn_Play2.enabled);
		menu.Back_dino();
		menu.LevelForest1();
		Assert.Equal("", menu.DinoUnLock_TexT[0].text);
		Scenes.Click(menu.Btn_Play2);
		Assert.Equal("Loading", Application.loadedLevelName);
	}

	[Fact]
	public void TappingAnUnlockedDinoModelStartsTheLevelWithIt()
	{
		menu.LevelForest1();
		Engine.Run(1.5f);
		Scenes.Click(Sized(menu.Btn_Next));
		// Maps the model's world position to a screen point through the viewport so the click
		// lands on the model.
		Vector3 model = Camera.main.ViewportToScreenPoint(Camera.main.WorldToViewportPoint(menu.Dinosaurs[1].transform.position));
		Scenes.Click(model);
		// Dino 2 is still locked, so tapping its model does nothing.
		Assert.Equal("Menu", Application.loadedLevelName);

		PlayerPrefs.SetString(MyGameprefs.UnLckDino2, "true");
		ClickAway();
		Assert.Equal("Menu", Application.loadedLevelName);
		// With UnLckDino2 set to "true", tapping the model stores SelectedDino 2 and loads
		// Loading.
		Scenes.Click(model);
		Assert.Equal(2, PlayerPrefs.GetInt(MyGameprefs.SelectedDino));
		Assert.Equal("Loading", Application.loadedLevelName);
	}

	[Fact]
	public void EveryThirdDinoSelectionOpensThePopUpThatYesAndNoClose()
	{
		Place(menu.Btn_Yes, 0.3f);
		Place(menu.Btn_No, 0.6f);
		foreach (GUITexture button in new[] { menu.Btn_Yes, menu.Btn_No })
		{
			// The first two selections show no pop-up and the third shows it. While it is up,
			// Play2 does nothing, and Yes or No closes it. Running the same cycle for the second
			// button shows the count starts over.
			menu.LevelForest1();
			menu.LevelForest1();
			Assert.False(menu.Page_DinoPopUp.activeSelf);
			menu.LevelForest1();
			Assert.True(menu.Page_DinoPopUp.activeSelf);
			Scenes.Click(menu.Btn_Play2);
			Assert.Equal("Menu", Application.loadedLevelName);
			Scenes.Click(button);
			Assert.False(menu.Page_DinoPopUp.activeSelf);
		}
	}

	static void Place(GUITexture button, float x) => Scenes.Place(button, x, 0.5f);

	[Fact]
	public void CoinsUnlockADinoThatThenStartsTheLevel()
	{
		// With 100 coins the dino 2 buy button is hidden and the price label shows the fixed text
		// asserted below, and Play2 does nothing.
		PlayerPrefs.SetInt(MyGameprefs.TotalScore, 100);
		menu.ForestSel();
		menu.LevelForest1();
		Engine.Run(1.5f);
		Sized(menu.Btn_Next);
		Place(menu.VideoBTNs[1], 0.4f);
		Scenes.Click(menu.Btn_Next);
		Assert.False(menu.VideoBTNs[1].gameObject.activeSelf);
		Assert.Equal("未拥有", menu.Coinstobuy_text.text);
		Scenes.Click(menu.Btn_Play2);
		Assert.Equal("Menu", Application.loadedLevelName);

		PlayerPrefs.SetInt(MyGameprefs.TotalScore, 16000);
		Sized(menu.Btn_Back);
		// Back then Next re-enters dino 2, so its buy state is rebuilt for the new total of 16000.
		// Buying for 5000 leaves 11000.
		Scenes.Click(menu.Btn_Back);
		Scenes.Click(menu.Btn_Next);
		Assert.True(menu.VideoBTNs[1].gameObject.activeSelf);
		Assert.Equal("5000", menu.Coinstobuy_text.text);
		Scenes.Click(menu.VideoBTNs[1]);
		Assert.Equal(11000, PlayerPrefs.GetInt(MyGameprefs.TotalScore));
		Assert.Equal("true", PlayerPrefs.GetString(MyGameprefs.UnLckDino2));

		// Dino 3 costs 10000, so 11000 minus 10000 leaves 1000.
		Scenes.Click(menu.Btn_Next);
		Assert.Equal("10000", menu.Coinstobuy_text.text);
		Scenes.Click(menu.VideoBTNs[1]);
		Assert.Equal(1000, PlayerPrefs.GetInt(MyGameprefs.TotalScore));
		Assert.Equal("true", PlayerPrefs.GetString(MyGameprefs.UnLckDino3));

		// Play starts with dino 3, the one shown, and the forest theme chooses Desert_Final.
		Scenes.Click(menu.Btn_Play2);
		Assert.Equal(3, PlayerPrefs.GetInt(MyGameprefs.SelectedDino));
		Assert.Equal("Desert_Final", Loading_RS.levelName);
		Assert.Equal("Loading", Application.loadedLevelName);
	}

	[Fact]
	public void PlayOnTheCityThemeLoadsTheSnowLevel()
	{
		menu.CitySel();
		menu.Levelcity1();
		Scenes.Click(menu.Btn_Play2);

		Assert.Equal(1, PlayerPrefs.GetInt(MyGameprefs.SelectedDino));
		// The city theme chooses Snow_Final with the first dino.
		Assert.Equal("Snow_Final", Loading_RS.levelName);
		Assert.Equal("Loading", Application.loadedLevelName);
	}

	[Theory]
	[InlineData(4, false)]
	[InlineData(5, true)]
	public void AWatchedVideoSetsTheDinosFlag(int dino, bool bought)
	{
		menu.LevelForest1();
		// Index n writes the UnLckDino n flag, so flags[dino - 3] selects it: 4 gives flags[1],
		// which is UnLckDino4.
		menu.dinosaurCurrentIndex = dino;
		menu.UnlockDinosaurWatchVideo(bought);

		string[] flags = { MyGameprefs.UnLckDino3, MyGameprefs.UnLckDino4, MyGameprefs.UnLckDino5 };
		Assert.Equal(bought ? "true" : "false", PlayerPrefs.GetString(flags[dino - 3]));
	}

	[Fact]
	public void PurchasesStayUnpaid()
	{
		string[] keys = { "NoAds", MyGameprefs.UnLckDino2, MyGameprefs.UnLckDino3, MyGameprefs.UnLckDino4, MyGameprefs.UnLckDino5 };
		Sized(menu.Btn_UA_Dino).transform.position = new Vector3(0.5f, 0.5f, 0);
		// The eleven menu entry points are Noads, Btn1 to Btn7, two unlock handlers and the
		// Btn_UA_Dino click, and each logs "not paid" once.
		string log = Log(() =>
		{
			menu.Noads(); menu.Btn1(); menu.Btn2(); menu.Btn3(); menu.Btn4(); menu.Btn5(); menu.Btn6(); menu.Btn7();
			menu.UnlockAllLevels(); menu.Unlockeverything();
			Scenes.Click(menu.Btn_UA_Dino);
		});
		// Splitting on the phrase gives one more piece than it has occurrences, hence the minus
		// one.
		Assert.Equal(11, log.Split("not paid").Length - 1);
		Load("Desert_Final");
		log = Log(() => { PlayArea.mYScript.Unlockeverything(); PlayArea.mYScript.Unlockalllevels(); });
		Assert.Equal(2, log.Split("not paid").Length - 1);

		// No pref changes: NoAds stays empty, the dino flags stay false and both level counts stay
		// 1.
		Assert.Equal("", PlayerPrefs.GetString("NoAds"));
		foreach (string key in keys[1..]) Assert.Equal("false", PlayerPrefs.GetString(key));
		Assert.Equal(1, PlayerPrefs.GetInt(MyGameprefs.UnLckLevels1));
		Assert.Equal(1, PlayerPrefs.GetInt(MyGameprefs.UnLckLevels2));
	}

	[Theory]
	[InlineData(false, 1, true, true, true)]
	[InlineData(true, 1, false, false, true)]
	[InlineData(true, 25, false, false, false)]
	public void TheStoreHidesWhatIsOwned(bool noAdsAndDinos, int levels, bool noAdsShown, bool dinosShown, bool allShown)
	{
		// Owning no-ads and all dinos hides those two buttons. Setting UnLckLevels1 to 25 and
		// UnLckLevels2 to 10 also hides the combined unlock button.
		foreach (string key in new[] { "NoAds", MyGameprefs.UnLckDino2, MyGameprefs.UnLckDino3, MyGameprefs.UnLckDino4, MyGameprefs.UnLckDino5 })
			PlayerPrefs.SetString(key, noAdsAndDinos ? "true" : "false");
		PlayerPrefs.SetInt(MyGameprefs.UnLckLevels1, levels);
		PlayerPrefs.SetInt(MyGameprefs.UnLckLevels2, levels > 1 ? 10 : 1);
		Load("Menu");
		Store_Integer store = GameObject.Find("Store").GetComponent<Store_Integer>();

		Assert.Equal(noAdsShown, store.Btn_Buy_NoAds.gameObject.activeSelf);
		Assert.Equal(dinosShown, store.Btn_Buy_UnLckAllDino.gameObject.activeSelf);
		Assert.Equal(allShown, store.Btn_Buy_UnLckLvlnDino.gameObject.activeSelf);
		Scenes.Place(store.Btn_Buy_NoAds, 0.5f, 0.5f);
		// The no-ads click logs only when its button is shown.
		Assert.Equal(noAdsShown, Log(() => Scenes.Click(store.Btn_Buy_NoAds)).Contains("Btn_Buy_NoAdds Is Released"));
	}

	[Fact]
	public void TheRatePopUpRatesDefersOrCancels()
	{
		GUIRatePopUP rate = GUIRatePopUP.myScript;
		// Before the reload Is_RateDone reads false and Is_RateRand reads true, and Is_RateRand is
		// still true after the reload.
		Assert.Equal("false", PlayerPrefs.GetString(MyGameprefs.Is_RateDone));
		Assert.Equal("true", PlayerPrefs.GetString(MyGameprefs.Is_RateRand));
		Load("Menu");
		Assert.Equal("true", PlayerPrefs.GetString(MyGameprefs.Is_RateRand));
		rate = GUIRatePopUP.myScript;
		Scenes.Place(rate.Btn_Rate, 0.2f, 0.5f);
		Scenes.Place(rate.Btn_Later, 0.4f, 0.5f);
		Scenes.Place(rate.Btn_Cancel, 0.6f, 0.5f);

		rate.ShowPopUp();
		Engine.Run(1);
		Assert.True(GUIRatePopUP.Is_PopUpon);
		Assert.Equal(Vector3.zero, rate.RatePopup.transform.position);
		// Later closes the pop-up and sets Is_RateLater, and Cancel closes it and clears
		// Is_RateLater.
		Scenes.Click(rate.Btn_Later);
		Assert.False(GUIRatePopUP.Is_PopUpon);
		Assert.True(GUIRatePopUP.Is_RateLater);

		rate.ShowPopUp();
		Scenes.Click(rate.Btn_Cancel);
		Assert.False(GUIRatePopUP.Is_PopUpon);
		Assert.False(GUIRatePopUP.Is_RateLater);

		rate.ShowPopUp();
		// Presses on the rate button (x 0.2 * 1280 + 5) and releases elsewhere. The pop-up stays
		// open, so a press alone does not count as a rate.
		Input.mousePosition = new Vector3(0.2f * 1280 + 5, 405, 0);
		Input.SetMouseButton(0, true);
		Engine.Frame(0.05f);
		Input.mousePosition = new Vector3(5, 5, 0);
		Input.SetMouseButton(0, false);
		Engine.Frame(0.05f);
		Assert.True(GUIRatePopUP.Is_PopUpon);

		string log = Log(() => Scenes.Click(rate.Btn_Rate));
		// A full click on Rate logs the store link, saves Is_RateDone as true and closes the
		// pop-up.
		Assert.Contains("OpenURL https://market.android.com/details", log);
		Assert.Equal("true", PlayerPrefs.GetString(MyGameprefs.Is_RateDone));
		Assert.False(GUIRatePopUP.Is_PopUpon);
	}

	[Fact]
	public void TheSharePopUpOnlyLogsItsRateAndLaterDefers()
	{
		GUISharePopup share = Scenes.Script<GUISharePopup>("SharePopUp");
		share.gameObject.SetActive(true);
		Scenes.Place(share.Btn_Rate, 0.2f, 0.5f);
		Scenes.Place(share.Btn_Later, 0.4f, 0.5f);
		share.ShowPopUp();
		Scenes.Click(share.Btn_Later);
		Assert.False(GUISharePopup.Is_PopUpon);
		Assert.True(GUISharePopup.Is_RateLater);

		share.ShowPopUp();
		// The share pop-up's Rate button only logs, closes the pop-up and leaves Is_RateDone
		// false.
		Assert.Contains("Share Click", Log(() => Scenes.Click(share.Btn_Rate)));
		Assert.False(GUISharePopup.Is_PopUpon);
		Assert.Equal("false", PlayerPrefs.GetString(MyGameprefs.Is_RateDone));
	}

	[Fact]
	public void ShareAndMoreGamesButtonsLogTheirClicks()
	{
		ShareButtons share = GameObject.Find("ShareButtons").GetComponent<ShareButtons>();
		Scenes.Place(share.Btn_Wats, 0.2f, 0.5f);
		Assert.Contains("This is Btn_Wats", Log(() => Scenes.Click(share.Btn_Wats)));

		GUITexture moreGames = GameObject.Find("Btn_MG").GetComponent<GUITexture>();
		Scenes.Place(moreGames, 0.6f, 0.5f);
		Assert.Contains("This is Moreagames", Log(() => Scenes.Click(moreGames)));
		// At alpha 0 the more-games button ignores clicks.
		moreGames.color = new Color(0.5f, 0.5f, 0.5f, 0);
		Assert.DoesNotContain("This is Moreagames", Log(() => Scenes.Click(moreGames)));
	}

	[Fact]
	public void TheSoundButtonFlipsThePrefTheTextureAndTheVolume()
	{
		Sound_RS sound = GameObject.Find("Sound").GetComponent<Sound_RS>();
		Assert.Equal("true", PlayerPrefs.GetString("Sounds"));
		Assert.Equal(1, AudioListener.volume);
		Scenes.Place(sound.Sound_Btn, 0.2f, 0.5f);
		// The click writes Sounds false, swaps to the off texture and sets volume 0, and the muted
		// volume is still in effect after the next load.
		Scenes.Click(sound.Sound_Btn);
		Assert.Equal("false", PlayerPrefs.GetString("Sounds"));
		Assert.Same(sound.Sound_Off_Texture, sound.Sound_Btn.texture);
		Assert.Equal(0, AudioListener.volume);

		Load("Menu");
		Assert.Equal(0, AudioListener.volume);
		sound = GameObject.Find("Sound").GetComponent<Sound_RS>();
		// VolumeOn and VolumeOff switch the two indicator objects and the volume, and VolumeOff
		// writes Sounds false again.
		sound.VolumeOn();
		Assert.True(sound.VolOn.activeSelf);
		Assert.False(sound.VolOff.activeSelf);
		Assert.Equal(1, AudioListener.volume);
		sound.VolumeOff();
		Assert.True(sound.VolOff.activeSelf);
		Assert.Equal("false", PlayerPrefs.GetString("Sounds"));
	}

	[Fact]
	public void SoundOnOffStartsOnAndAClickTurnsItOff()
	{
		SoundOnOff sound = Scenes.Script<SoundOnOff>("SoundOnOff");
		GUITexture button = sound.gameObject.AddComponent<GUITexture>();
		sound.gameObject.SetActive(true);
		Engine.Frame(0.05f);
		// SoundOnOff uses its own Sound key with On and Off values, separate from Sounds.
		Assert.Equal("On", PlayerPrefs.GetString("Sound"));
		Assert.Same(sound.onTexture, button.texture);

		Scenes.Place(button, 0.2f, 0.5f);
		Scenes.Click(button);
		Assert.Equal("Off", PlayerPrefs.GetString("Sound"));
		Assert.Same(sound.OffTexture, button.texture);
		Assert.Equal(0, AudioListener.volume);
	}
}
