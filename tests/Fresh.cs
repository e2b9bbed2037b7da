/*
 * Each test starts a fresh run of the game: the engine stand-in, PlayerPrefs and the scripts'
 * statics are set back as at a new start, and the levels are built by the start's Scenes.
 */
using System;
using System.IO;
using System.Reflection;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public abstract class Fresh
{
	protected Fresh()
	{
		Engine.Reset();
		PlayerPrefs.DeleteAll();
		Application.systemLanguage = SystemLanguage.English;
		foreach (Type type in typeof(MenuScript).Assembly.GetTypes())
			foreach (FieldInfo field in type.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
				if (typeof(UnityEngine.Object).IsAssignableFrom(field.FieldType) || field.FieldType == typeof(languageSetup.langSetup))
					field.SetValue(null, null);
		Set(typeof(HelpPopUp), "_popUpshown", false);
		HelpPopUp._helpIsDisplayed = false;
		GUIRatePopUP.Is_PopUpon = GUIRatePopUP.Is_RateLater = false;
		GUIRatePopUP.Is_GameOpen = true;
		GUISharePopup.Is_PopUpon = GUISharePopup.Is_RateLater = false;
		GUISharePopup.Is_GameOpen = true;
		LanguageHandler.observers.Clear();
		LanguageHandler.isSceneLoading = true;
		LanguageHandler.currentLanguageIndex = 0;
		Loading_RS.levelName = string.Empty;
		Scenes.Register();
	}

	protected static void Set(Type type, string field, object value) =>
		type.GetField(field, BindingFlags.Static | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).SetValue(null, value);

	/// <summary>What the game writes to the console while the action runs.</summary>
	protected static string Log(Action action)
	{
		TextWriter console = Console.Out;
		StringWriter log = new StringWriter();
		Console.SetOut(log);
		try { action(); }
		finally { Console.SetOut(console); }
		return log.ToString();
	}

	/// <summary>Gives a GUITexture a 100 x 60 pixel size, so that it can be clicked where it stands.</summary>
	protected static GUITexture Sized(GUITexture texture)
	{
		texture.pixelInset = new Rect(0, 0, 100, 60);
		return texture;
	}

	/// <summary>Loads a level as the game would and lets its objects wake and start.</summary>
	protected static void Load(string level)
	{
		Application.LoadLevel(level);
		Engine.Frame(0.05f);
		Engine.Frame(0.05f);
	}
}
