/*
 * The start: the engine stand-in is the host here, so this program plays one round as a player
 * would. From the menu it picks the forest theme, level 1 and the first dino; the loading screen
 * loads Desert_Final, where the help is clicked away, the task panel tapped, and the dino hits the
 * Stag that the mission asks for, which completes the level.
 */
using System;
using UnityEngine;

public static class Program
{
	public static void Main()
	{
		Scenes.Register();
		Application.LoadLevel("Menu");
		Engine.Run(1);
		Console.WriteLine("Level: " + Application.loadedLevelName);

		MenuScript menu = MenuScript.myScript;
		menu.Play();
		menu.ForestSel();
		menu.LevelForest1();
		Engine.Run(1.5f);
		Scenes.Click(menu.Btn_Play2);
		Console.WriteLine("Level: " + Application.loadedLevelName);

		Engine.Run(4);
		Console.WriteLine("Level: " + Application.loadedLevelName);
		Engine.Run(0.5f);
		Console.WriteLine("Mission: " + ForestTaskScript.myScript.Text_Stag.text + ", " + GameTimerHandler.myScript.GetComponent<GUIText>().text);

		Scenes.Click(new Vector3(10, 790, 0));
		Scenes.Click(PlayArea.mYScript.Panel_Task);
		Engine.Run(1);
		Scenes.Hit(GameObject.Find("Stag"));
		Engine.Run(3);

		Console.WriteLine("Score: " + DinoCollider_F.myScript.ScoreInGame);
		Console.WriteLine("TotalScore: " + PlayerPrefs.GetInt(MyGameprefs.TotalScore));
		Console.WriteLine("UnLckLevels2: " + PlayerPrefs.GetInt(MyGameprefs.UnLckLevels2));
	}
}
