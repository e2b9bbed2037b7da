/*
 * Counts a level's time down while the play area reports the game started, and decides once per
 * level how the level ends: completed, timed out or failed. Each frame it checks the loaded scene
 * name. In that scene, either the timer reaching zero or the scene's task counter reaching its
 * target ends the level by calling the matching PlayArea panel; completed and timed-out endings
 * also add the level score to the stored total. Is_Temp1 makes each ending run once, and the
 * remaining time is shown as mm:ss in the attached GUIText every frame.
 */
using UnityEngine;

public class GameTimerHandler : MonoBehaviour {
	/// <summary>
	/// Set in Awake so other scripts can reach the instance; whichever instance woke last is the
	/// one stored.
	/// </summary>
	public static GameTimerHandler myScript ;
	[SerializeField]
	public float mf_LevelCompleteTimer = 180;
	float waitTimer;
	float _fColorChnageTime=1;
	float _fColorChnageTimeCu=1;
	bool isColorChange;int colorVal;
	[SerializeField]
	Color BaseColor,AlertColor;
	int min,sec;
	public GameObject Obj;
	/// <summary>
	/// Once set, neither the timer branch nor the task branch of any scene runs again.
	/// </summary>
	public bool Is_LevelFail;
	/// <summary>
	/// Set when any ending has been handled, so panels and score additions happen only on the first
	/// frame that qualifies.
	/// </summary>
	public bool Is_Temp1;
	/// <summary>
	/// Set when the task target is met, which freezes the countdown at its current value.
	/// </summary>
	bool tempLevelComplete;
	/// <summary>
	/// Read from prefs in Start; mode 1 skips the task-target ending, so only the timer can end the
	/// level.
	/// </summary>
	public float gameMode;
	public int currentLevels;
	void Awake(){
		myScript = this;
		currentLevels=PlayerPrefs.GetInt (MyGameprefs.Current2Level);
	}
	void Start () {
		// Before the first Update, min and sec are still 0, so the label reads 00:00 for one
		// frame.
		GetComponent<GUIText>().text = System.String.Format("{0:00}", min) + ":" + System.String.Format("{0:00}", sec);
		gameMode=PlayerPrefs.GetInt(MyGameprefs.GameMode);
	}
	void Update () {
		// The last step can overshoot to a small negative value such as -0.01, which CeilToInt
		// turns back into 0 for the display.
		if(mf_LevelCompleteTimer > 0 && PlayArea.mYScript.Is_GameStarted && !tempLevelComplete){
			mf_LevelCompleteTimer -= Time.deltaTime;
		}
		//scene 1
		if(Application.loadedLevelName=="City_Theme"){
			// On timer expiry, the collider's Is_LeveComplete decides between completion and
			// failure.
			if (mf_LevelCompleteTimer <= 0 && !Is_LevelFail) {
				if(DinoCollider.myScript.Is_LeveComplete && !Is_Temp1){
					Obj.GetComponent<PlayArea>().LevelCompleteIn();
					PlayerPrefs.SetInt(MyGameprefs.LevelScore,DinoCollider.myScript.ScoreInGame);
					// TotalScore accumulates across levels: a stored total of 500 and a level
					// score of 120 write 620, which is then shown on the level-complete total
					// label.
					PlayerPrefs.SetInt (MyGameprefs.TotalScore, PlayerPrefs.GetInt (MyGameprefs.LevelScore) + PlayerPrefs.GetInt (MyGameprefs.TotalScore));
					PlayArea.mYScript.Text_Total_Lc.text = PlayerPrefs.GetInt (MyGameprefs.TotalScore).ToString ();
					Is_Temp1 = true;
				}else if(!DinoCollider.myScript.Is_LeveComplete && !Is_Temp1){
					// In GameMode 1, running out of time is a normal end: the score is still
					// banked and the times-up panel is shown instead of the fail panel.
					if(PlayerPrefs.GetInt(MyGameprefs.GameMode) == 1){
						PlayerPrefs.SetInt(MyGameprefs.LevelScore,DinoCollider.myScript.ScoreInGame);
						PlayerPrefs.SetInt (MyGameprefs.TotalScore, PlayerPrefs.GetInt (MyGameprefs.LevelScore) + PlayerPrefs.GetInt (MyGameprefs.TotalScore));
						PlayArea.mYScript.Text_Total_Lc.text = PlayerPrefs.GetInt (MyGameprefs.TotalScore).ToString ();
						Obj.GetComponent<PlayArea>().TimesUpIn();
						Is_LevelFail = true;
						Is_Temp1 = true;
					}else{
						print("here");
						// In other modes no score is added and the fail panel is shown.
						Obj.GetComponent<PlayArea>().LevelFailIn();
						Is_LevelFail = true;
						Is_Temp1 = true;
					}
				}
			} else if(CityTaskScript.myScript.TargetCountDone == CityTaskScript.myScript.TargetCount && !Is_LevelFail && gameMode != 1){
				tempLevelComplete = true;
				if(DinoCollider.myScript.Is_LeveComplete && !Is_Temp1){
					Obj.GetComponent<PlayArea>().LevelCompleteIn();
					PlayerPrefs.SetInt(MyGameprefs.LevelScore,DinoCollider.myScript.ScoreInGame);
					PlayerPrefs.SetInt (MyGameprefs.TotalScore, PlayerPrefs.GetInt (MyGameprefs.LevelScore) + PlayerPrefs.GetInt (MyGameprefs.TotalScore));
					PlayArea.mYScript.Text_Total_Lc.text = PlayerPrefs.GetInt (MyGameprefs.TotalScore).ToString ();
					Is_Temp1 = true;
				}
			}
		}
		//scene 2
		if(Application.loadedLevelName=="Desert_Final"){
			// The Desert_Final branch follows the same rules as the city scene, using
			// DinoCollider_F and ForestTaskScript.
			if(mf_LevelCompleteTimer <= 0 && !Is_LevelFail){
				print("jordan");
				if(DinoCollider_F.myScript.Is_LeveComplete && !Is_Temp1){
					PlayerPrefs.SetInt(MyGameprefs.LevelScore,DinoCollider_F.myScript.ScoreInGame);
					Obj.GetComponent<PlayArea>().LevelCompleteIn();
					PlayerPrefs.SetInt (MyGameprefs.TotalScore, PlayerPrefs.GetInt (MyGameprefs.LevelScore) + PlayerPrefs.GetInt (MyGameprefs.TotalScore));
					PlayArea.mYScript.Text_Total_Lc.text = PlayerPrefs.GetInt (MyGameprefs.TotalScore).ToString ();
					Is_Temp1 = true;
				}else if(!DinoCollider_F.myScript.Is_LeveComplete && !Is_Temp1){
					if(PlayerPrefs.GetInt(MyGameprefs.GameMode) == 1){
						PlayerPrefs.SetInt(MyGameprefs.LevelScore,DinoCollider_F.myScript.ScoreInGame);
						PlayerPrefs.SetInt (MyGameprefs.TotalScore, PlayerPrefs.GetInt (MyGameprefs.LevelScore) + PlayerPrefs.GetInt (MyGameprefs.TotalScore));
						PlayArea.mYScript.Text_Total_Lc.text = PlayerPrefs.GetInt (MyGameprefs.TotalScore).ToString ();
						Obj.GetComponent<PlayArea>().TimesUpIn();
						Is_LevelFail = true;
						Is_Temp1 = true;
					}else{
						print("here");
						Obj.GetComponent<PlayArea>().LevelFailIn();
						Is_LevelFail = true;
						Is_Temp1 = true;
					}
				}
			}else if(ForestTaskScript.myScript.TargetCountDone == ForestTaskScript.myScript.TargetCount && !Is_LevelFail && gameMode != 1){
				tempLevelComplete = true;
				if(DinoCollider_F.myScript.Is_LeveComplete && !Is_Temp1){
					Obj.GetComponent<PlayArea>().LevelCompleteIn();
					PlayerPrefs.SetInt(MyGameprefs.LevelScore,DinoCollider_F.myScript.ScoreInGame);
					PlayerPrefs.SetInt (MyGameprefs.TotalScore, PlayerPrefs.GetInt (MyGameprefs.LevelScore) + PlayerPrefs.GetInt (MyGameprefs.TotalScore));
					PlayArea.mYScript.Text_Total_Lc.text = PlayerPrefs.GetInt (MyGameprefs.TotalScore).ToString ();
					Is_Temp1 = true;
				}
			}
		}
		//scene 3
		if(Application.loadedLevelName=="Snow_Final"){
			// The Snow_Final branch repeats the desert rules with the same scripts.
			if(mf_LevelCompleteTimer <= 0 && !Is_LevelFail){
				print("jordan");
				if(DinoCollider_F.myScript.Is_LeveComplete && !Is_Temp1){
					PlayerPrefs.SetInt(MyGameprefs.LevelScore,DinoCollider_F.myScript.ScoreInGame);
					Obj.GetComponent<PlayArea>().LevelCompleteIn();
					PlayerPrefs.SetInt (MyGameprefs.TotalScore, PlayerPrefs.GetInt (MyGameprefs.LevelScore) + PlayerPrefs.GetInt (MyGameprefs.TotalScore));
					PlayArea.mYScript.Text_Total_Lc.text = PlayerPrefs.GetInt (MyGameprefs.TotalScore).ToString ();
					Is_Temp1 = true;
				}else if(!DinoCollider_F.myScript.Is_LeveComplete && !Is_Temp1){
					if(PlayerPrefs.GetInt(MyGameprefs.GameMode) == 1){
						PlayerPrefs.SetInt(MyGameprefs.LevelScore,DinoCollider_F.myScript.ScoreInGame);
						PlayerPrefs.SetInt (MyGameprefs.TotalScore, PlayerPrefs.GetInt (MyGameprefs.LevelScore) + PlayerPrefs.GetInt (MyGameprefs.TotalScore));
						PlayArea.mYScript.Text_Total_Lc.text = PlayerPrefs.GetInt (MyGameprefs.TotalScore).ToString ();
						Obj.GetComponent<PlayArea>().TimesUpIn();
						Is_LevelFail = true;
						Is_Temp1 = true;
					}else{
						print("here");
						Obj.GetComponent<PlayArea>().LevelFailIn();
						Is_LevelFail = true;
						Is_Temp1 = true;
					}
				}
			}else if(ForestTaskScript.myScript.TargetCountDone == ForestTaskScript.myScript.TargetCount && !Is_LevelFail && gameMode != 1){
				tempLevelComplete = true;
				if(DinoCollider_F.myScript.Is_LeveComplete && !Is_Temp1){
					Obj.GetComponent<PlayArea>().LevelCompleteIn();
					PlayerPrefs.SetInt(MyGameprefs.LevelScore,DinoCollider_F.myScript.ScoreInGame);
					PlayerPrefs.SetInt (MyGameprefs.TotalScore, PlayerPrefs.GetInt (MyGameprefs.LevelScore) + PlayerPrefs.GetInt (MyGameprefs.TotalScore));
					PlayArea.mYScript.Text_Total_Lc.text = PlayerPrefs.GetInt (MyGameprefs.TotalScore).ToString ();
					Is_Temp1 = true;
				}
			}
		}
		
		// CeilToInt rounds a partial second up: 61.2 s becomes 62, which gives min 1 and sec 2 and
		// shows as 01:02.
		min=Mathf.CeilToInt(mf_LevelCompleteTimer)/60; 
		sec=Mathf.CeilToInt(mf_LevelCompleteTimer)%60;
		GetComponent<GUIText>().text = System.String.Format("{0:00}", min) + ":" + System.String.Format("{0:00}", sec);
	}
}
