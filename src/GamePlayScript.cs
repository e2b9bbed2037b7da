/*
 * Chooses the play mode once at level start from the GameMode preference. Arcade sets the level
 * timer to 600 and marks the play area as started, while mission calls TaskIn on TaskObj's
 * ForestTaskScript in two named scenes.
 */
using UnityEngine;

public class GamePlayScript : MonoBehaviour {


	public GameObject TaskObj;
	void Start () {

		// GetInt returns 0 for a missing key, so mission mode is chosen unless the stored value is
		// exactly 1.
		if(PlayerPrefs.GetInt(MyGameprefs.GameMode)==1)
		{
			ArcadeMode();
		}
		else
		{
			MissonMode();
		}
	}
	void Update () {
	
	}
	void ArcadeMode()
	{
		print("Game In Arcade Mode");
		GameTimerHandler.myScript.mf_LevelCompleteTimer = 600;
		PlayArea.mYScript.Is_GameStarted = true;
	}
	void MissonMode()
	{
		print("Game In Misson Mode");
		// Scenes other than these two names get no task setup in mission mode.
		if(Application.loadedLevelName =="Snow_Final")
		{
			TaskObj.GetComponent<ForestTaskScript>().TaskIn();
		}
		if(Application.loadedLevelName =="Desert_Final")
		{
			TaskObj.GetComponent<ForestTaskScript>().TaskIn();
			print("This is theme base");
		}
	}
}
