/*
 * Tests MenuHandler, a menu that moves the camera between a settings target and a store target and
 * tweens its GUITexture buttons in and out. Begin writes ComeFrom, creates a main camera, places
 * the two camera targets, activates the handler and runs one frame. Asserts then read camera and
 * button positions after fixed run times. Near allows for eased camera motion by comparing vectors
 * within 0.1.
 */
using UnityEngine;
using Xunit;

public class MenuHandlerTests : Fresh
{
	MenuHandler handler;

	void Begin(string comeFrom = "")
	{
		PlayerPrefs.SetString("ComeFrom", comeFrom);
		new GameObject("Main Camera") { tag = "MainCamera" }.AddComponent<Camera>();
		handler = Scenes.Script<MenuHandler>("MenuHandler");
		// Distinct targets (settings at z 10, store at x 10) show which view the camera moved to.
		handler.CamPosSet.position = new Vector3(0, 0, 10);
		handler.CamPosStore.position = new Vector3(10, 0, 0);
		// Activated only after the targets are placed, so the handler's start-up sees these
		// positions.
		handler.gameObject.SetActive(true);
		Engine.Frame(0.05f);
	}

	/// <summary>
	/// Clicks 10 pixels inside the corner of the button's screen rect.
	/// </summary>
	static void Click(GUITexture button) => Scenes.Click(new Vector3(button.GetScreenRect().x + 10, button.GetScreenRect().y + 10, 0));

	static void Escape()
	{
		// The key is held for exactly one frame, so each call is one press.
		Input.SetKey(KeyCode.Escape, true);
		Engine.Frame(0.05f);
		Input.SetKey(KeyCode.Escape, false);
	}

	[Fact]
	public void StartHidesQuitSizesButtonsSeedsDinosAndTweensTheMenuIn()
	{
		Screen.SetResolution(640, 400, true);
		Begin();

		// Start hides the quit pop-up by scaling it to zero, and at 640 by 400 the Play inset is
		// 130 by 36.
		Assert.Equal(Vector3.zero, handler.QuitObj.transform.localScale);
		Assert.Equal(new Rect(0, 0, 130, 36), handler.Play.pixelInset);
		// Start writes unlock keys for Dino2 to Dino5.
		for (int dino = 2; dino <= 5; dino++)
			Assert.True(PlayerPrefs.HasKey("Dino" + dino + "Unlocked"));
		Engine.Run(0.4f);
		// Play is still at the origin at 0.4 s and in its menu spot by 2.9 s.
		Assert.Equal(Vector3.zero, handler.Play.transform.position);
		Engine.Run(2.5f);
		Assert.Equal(new Vector3(0.65f, 0.15f, 0), handler.Play.transform.position);
	}

	[Fact]
	public void ComingFromDinoSelectionOpensTheStore()
	{
		Begin("DinoSel");
		Engine.Run(6);

		Assert.Equal(new Vector3(0.05f, 0.88f, 0), handler.HomeStore.transform.position);
		Assert.Equal(Vector3.zero, handler.Play.transform.position);
		// Coming from DinoSel, the camera ends at the store target while Play stays at the origin.
		Assert.Equal(new Vector3(10, 0, 0), handler.MyCamera.transform.position, new Near());
		Click(handler.HomeStore);
		Engine.Frame(0.05f);
		Assert.Equal("CrocSelection", Application.loadedLevelName);
	}

	[Fact]
	public void ButtonsOpenSettingsAndStoreAndGoBack()
	{
		Begin();
		Engine.Run(2.5f);
		Click(handler.Settings);
		Engine.Run(6);
		Assert.Equal(new Vector3(0, 0, 10), handler.MyCamera.transform.position, new Near());
		Assert.Equal(new Vector3(0.1f, 0.058f, 0), handler.SoundSet.transform.position);
		Click(handler.HomeSet);
		Engine.Run(6);
		Assert.Equal(Vector3.zero, handler.MyCamera.transform.position, new Near());
		Assert.Equal(Vector3.zero, handler.HomeSet.transform.position);

		Click(handler.Store);
		Engine.Run(3);
		Assert.Contains("Buy1", Log(() => Click(handler.Buy1)));
		Engine.Run(3);
		Assert.Equal(new Vector3(10, 0, 0), handler.MyCamera.transform.position, new Near());
		Click(handler.HomeStore);
		// Leaving the store writes Menu to ComeFrom at once.
		Assert.Equal("Menu", PlayerPrefs.GetString("ComeFrom"));
		Engine.Run(3);
		Assert.Equal(new Vector3(0.65f, 0.15f, 0), handler.Play.transform.position);

		Click(handler.Play);
		Engine.Frame(0.05f);
		Assert.Equal("CrocSelection", Application.loadedLevelName);
	}

	[Fact]
	public void EscapeGoesBackOrTogglesTheQuitPopUp()
	{
		Begin("DinoSel");
		Engine.Run(1.5f);
		Escape();
		Assert.Equal("Menu", PlayerPrefs.GetString("ComeFrom"));
		Engine.Run(3);
		Assert.Equal(new Vector3(0.65f, 0.15f, 0), handler.Play.transform.position);

		Escape();
		Assert.Equal(Vector3.one, handler.QuitObj.transform.localScale);
		Escape();
		Assert.Equal(Vector3.zero, handler.QuitObj.transform.localScale);

		Click(handler.Settings);
		// From settings it takes two Escape presses before the quit pop-up shows.
		Escape();
		Escape();
		Assert.Equal(Vector3.one, handler.QuitObj.transform.localScale);
		handler.ButtonActions("No");
		Assert.Equal(Vector3.zero, handler.QuitObj.transform.localScale);
		// Yes is observed only through the quit call in the log.
		Assert.Contains("Application.Quit", Log(() => handler.ButtonActions("Yes")));
	}

	class Near : System.Collections.Generic.IEqualityComparer<Vector3>
	{
		/// <summary>
		/// GetHashCode is constant so that near but unequal vectors are never separated by their
		/// hash.
		/// </summary>
		public bool Equals(Vector3 a, Vector3 b) => Vector3.Distance(a, b) < 0.1f;
		public int GetHashCode(Vector3 v) => 0;
	}
}
