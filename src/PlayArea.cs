/*
 * Runs the in-level HUD and the pause, exit, time-up, level-complete and level-fail popups for a
 * level scene, using screen-space GUITexture buttons that it hit-tests by hand. Update polls the
 * mouse each frame. Presses go to ButtonEventDown, which arms per-button flags or acts at once.
 * Releases go to ButtonEventUp, which acts only on buttons armed by a matching press and then
 * clears every flag. Most panels stay in place and appear or vanish through iTween alpha fades and
 * local moves, so a faded button is live only once its alpha reaches 0.5. Results persist through
 * PlayerPrefs keys from MyGameprefs, every scene change sets Loading_RS.levelName and then loads
 * "Loading", and Time.timeScale is the pause switch that each exit path must set back to 1.
 */
using UnityEngine;
using System;
using UnityEngine.UI;

using Firebase.Analytics;

using UnityEngine.Advertisements;
using UnityEngine.SceneManagement;

public class PlayArea : MonoBehaviour {
	
	/// <summary>
	/// Static handle assigned in Awake so other scripts reach the live instance; if several
	/// instances wake, the last one wins.
	/// </summary>
	public static PlayArea mYScript;
	public GUIText Text_Time;
	public GUIText Text_Score;
	public GUIText Text_TargetCount;
	public GUIText Text_TargetDone;
	
	/// <summary>
	/// Pause-popup pieces. PauseIn and PauseOut fade them between alpha 0 and 0.5, which is why
	/// ButtonEventDown reads color.a before treating them as pressed.
	/// </summary>
	public GUITexture PausePanel;
	public GUITexture TtlPause;
	public GUITexture Btn_Pause;
	public GUITexture Btn_Resume;
	public GUITexture Btn_Retry;
	public GUITexture Btn_Home;
	public GUITexture Btn_Mg;
	
	/// <summary>
	/// On-screen control textures. They are faded rather than disabled, except that result screens
	/// also deactivate the first two and SavemeDone reactivates them.
	/// </summary>
	public GUITexture Btn_JoyStic1;
	public GUITexture Btn_JoyStic2;
	public GUITexture Btn_JoyStic3;
	public GUITexture Btn_JoyStic4;
	public GUITexture Btn_Jump;
	public GUITexture BlackPNG;
	
	public GUITexture TimePanel;
	public GUITexture ScorePanel;
	public GUITexture TargetPanel;
	public GUITexture Btn_Target;
	/// <summary>
	/// Textures swapped onto Btn_Target: the first while TargetPanelNew is lowered, the second
	/// while it is raised, as tracked by Is_Up.
	/// </summary>
	public Texture Btn_Target1;
	public Texture Btn_Target2;
	
	
	
	/// <summary>
	/// Set when a release on Btn_Retry_Lc is handled, just before the Menu load starts.
	/// </summary>
	public bool NextLevel;
	
	public GameObject FailPopUP;
	public GUITexture Ttl_LC;
	public GUITexture Panel_LC;
	public GUITexture Stars1;
	public GUITexture Stars2;
	public GUITexture Stars3;
	/// <summary>
	/// Score panel on the result screens. LevelUpPopup fades it in and TimesUpIn slides it to local
	/// y 0.6.
	/// </summary>
	public GUITexture ScorePanle;
	public GUITexture Btn_Retry_Lc;
	public GUITexture Btn_Watch_Video;
	public GUITexture Unlockeverythi;
	public GUITexture Doublecoins;
	public GUITexture Btn_Home_Lc;
	public GUITexture Btn_Home_Lc2;
	public GUITexture Btn_Mg_LC;
	public GUITexture Rays;
	public GUITexture Ttl_LC_Glow;
	public GUIText Text_Score_Lc;
	public GUIText Text_Total_Lc;
	public GUIText Text_Time_Lc;
	/// <summary>
	/// Armed on a press of Btn_Watch_Video and cleared at the end of every ButtonEventUp.
	/// </summary>
	public bool isWatchVideoClicked = false;

	public GUITexture Btn_Cam;
	
	public GUITexture Ttl_Lf;
	public GUITexture Panel_Lf;
	public GUITexture StarsAll;

	public GUITexture Btn_Retry_LF;
	public GUITexture Btn_Home_LF;
	public GUITexture Btn_Mg_LF;
	public GUITexture PopUpLevelFail;
	/// <summary>
	/// Press flags for the fail-popup buttons. ButtonEventDown sets them, and ButtonEventUp acts
	/// only if the release lands on the same button, then clears them.
	/// </summary>
	bool Is_Btn_Retry_LF;
	bool Is_Btn_Home_LF;
	bool Is_Btn_Mg_LF;
	
	/// <summary>
	/// Both start true, so until the first release clears them, a release over Btn_Retry_Lc counts
	/// without a prior press. After that, a press on Btn_Retry_Lc or Btn_Home_Lc2 re-arms them.
	/// </summary>
	public bool Is_Btn_Retry_Lc = true;
	public bool Is_Btn_Home_Lc = true;
	
	
	public GameObject MissionsTask;
	public GUITexture Panel_Task;
	/// <summary>
	/// Set by a press inside Panel_Task and cleared on every release, so the task panel starts play
	/// only when press and release both hit it.
	/// </summary>
	public bool Is_Panel_Task;


	/// <summary>
	/// Becomes true once play starts, through GameOn or a tap on the task panel. Until then the
	/// pause button ignores presses.
	/// </summary>
	public bool Is_GameStarted;
	public GUITexture Ttl_TimesUp;
	
	public GameObject Sound_TimeUp;
	public GameObject Sound_LevelComp;
	public GameObject Sound_LevelComp1;
	public GameObject Sound_LevelComp2;
	public GameObject Sound_LevelFail;
	
	/// <summary>
	/// Read from PlayerPrefs in Start. Mode 1 hides the target HUD and keeps the counter blank, and
	/// any other value makes Update refresh the counter every frame.
	/// </summary>
	private float gameMode;//1 = Normal //2 = TargetGame

	public GameObject TargetPanelNew;
	public GUITexture TargetBtnHelp;
	public GUIText TargetBtnHelp_Text;

	public GameObject ExitPopUp;
	public GUITexture Btn_YesExit;
	public GUITexture Btn_NoExit;
	public GUIText Help1_Text1;
	public GUIText Help1_Text2;
	public GUIText Intro_Text;

	public GameObject MoreGames;

	/// <summary>
	/// Level number read in Start from the scene's PlayerPrefs key. LevelCompleteIn uses it to
	/// decide whether to call BarsOff.
	/// </summary>
	public int CurrentLevel;
	private static string subject = "Dinosaurhunter Dinosaurgames";
	private static string body = "https://play.google.com/store/apps/details?id=com.example.dinowars";
	/// <summary>
	/// True while TargetPanelNew sits at local y 0 (raised) and false at y 0.2. Btn_Target toggles
	/// it and PauseIn forces it false.
	/// </summary>
	bool Is_Up;
	public GameObject Text_Congo;
	/// <summary>
	/// Running start offset, in seconds, for the staggered tweens of LevelUpPopup and reset to zero
	/// by each popup.
	/// </summary>
	float delay;
	
	void Awake () 
	{
		// Re-enables the background AudioSource that LevelCompleteIn and LevelFailIn switch off.
		// The scene must contain an object named "Sound_PlayArea", or GetComponent is called on
		// null.
		mYScript = this;
		
		if(GameObject.Find("Sound_PlayArea").GetComponent<AudioSource>().enabled == false)
		{
			GameObject.Find("Sound_PlayArea").GetComponent<AudioSource>().enabled = true;
		}
	}
	// Use this for initialization
	void Start () 
	{
		// Font sizes scale with screen width, using integer division. At 1920 px the timer and
		// score get 48, the target texts 64 and the result texts 54 (1920 / 35 = 54.86,
		// truncated).
		Text_Time.fontSize = Screen.width / 40;
		Text_Score.fontSize = Screen.width / 40;
		Text_TargetCount.fontSize = Screen.width / 30;
		Text_TargetDone.fontSize= Screen.width / 30;
		Text_Score_Lc.fontSize = Screen.width / 35;
		Text_Total_Lc.fontSize = Screen.width / 35;
		Text_Time_Lc.fontSize = Screen.width / 35;
		
		// Snow_Final keeps its level under Current1Level and every other scene under
		// Current2Level. The same split applies when the next level and the unlock count are
		// saved.
		CurrentLevel = PlayerPrefs.GetInt(SceneManager.GetActiveScene ().name == "Snow_Final" ? MyGameprefs.Current1Level : MyGameprefs.Current2Level);
		
		// Reads the mode from GameTimerHandler, not the PlayerPrefs value loaded just below. In
		// mode 1 the first two control textures fade to alpha 0.25 after half a second.
		if(GameTimerHandler.myScript.gameMode == 1)
		{
			iTween.FadeTo(Btn_JoyStic1.gameObject, iTween.Hash("alpha", 0.25f, "time", 0.2f, "delay", 0.5f, "easetype", iTween.EaseType.linear));
			iTween.FadeTo(Btn_JoyStic2.gameObject, iTween.Hash("alpha", 0.25f, "time", 0.2f, "delay", 0.5f, "easetype", iTween.EaseType.linear));
			
		}
		
		//1 = Normal //2 = TargetGame
		gameMode = PlayerPrefs.GetInt(MyGameprefs.GameMode);
		// Normal mode hides the target panel, the counters and the target button. Deactivating the
		// button also disables its toggle, because ButtonEventDown checks activeInHierarchy.
		if(gameMode == 1)
		{
			TargetPanel.enabled = false;
			Text_TargetCount.text = string.Empty;
			Text_TargetDone.text = string.Empty;;
			Btn_Target.gameObject.SetActive(false);
		}
		// Unity takes one cull distance per layer, 32 in all, and zero means the camera's far
		// clip. Only objects on layers 10 to 12 are therefore dropped beyond 50 units.
		float[] distances = new float[32];
		distances[10] = 50f;//Layer 10
		distances[11] = 50f;//Layer 11
		distances[12] = 50f;//Layer 12
		
		Camera.main.layerCullDistances = distances;

		// Text is looked up by key through languageSetup. The null checks let scenes that lack
		// these GUIText objects skip them.
		if(TargetBtnHelp_Text != null)
		{
			TargetBtnHelp_Text.text = languageSetup.Instance.getTxtFromXml("taparrow");
		}

		// Once the target hint has been seen (stored as "true"), its text starts fully
		// transparent.
		if (PlayerPrefs.GetString(MyGameprefs.Is_TargetHelpNeed) == "true") 
		{
			if(TargetBtnHelp_Text != null)
			{
				TargetBtnHelp_Text.GetComponent<GUIText>().color = new Color(0f,0f,0f,0f);
			}
		}

		if (Help1_Text1 != null && Help1_Text2 != null) 
		{
			Help1_Text1.text = languageSetup.Instance.getTxtFromXml("helpmove");
			Help1_Text2.text = languageSetup.Instance.getTxtFromXml("helpjump");
		} 

		if (Intro_Text != null) 
		{
			// The intro text is a fixed English string and is not looked up through languageSetup.
			Intro_Text.text = "Ever wondered what a dinosaur would do in 2017?\nTake a short intro to know a dinosaur's first steps in 2017.\nThis is just the beginning!\nMany more adventures await you in this city!!\nTip : Cause destruction to earn points!";
		}

		if (Text_Congo != null) 
		{
			// This English text is replaced at once by the localized "afterintro" entry on the
			// next line.
			Text_Congo.GetComponent<GUIText>().text = "Good! You've taken baby steps!\nKeep playing to explore other dinosaurs,\nthemes and many more deadly challenges.";
			
			Text_Congo.GetComponent<GUIText>().text = languageSetup.Instance.getTxtFromXml("afterintro");
		} 
	}
	
	// Update is called once per frame
	void Update () 
	{
		// Refreshes the total score shown on the result screens from PlayerPrefs every frame, so a
		// change made while a popup is open shows at once.
		mYScript.Text_Total_Lc.text = PlayerPrefs.GetInt(MyGameprefs.TotalScore).ToString();
		
		// All input is ignored while the rate popup is up. Press and release are routed separately
		// so ButtonEventUp can demand a matching press.
		if(GUIRatePopUP.Is_PopUpon == false)
		{
			if (Input.GetMouseButtonDown (0)) 
			{
				ButtonEventDown(Input.mousePosition);
			}

			if (Input.GetMouseButtonUp (0)) 
			{
				ButtonEventUp(Input.mousePosition);
			}
		}	
		

		// Outside mode 1 this shows done over total from ForestTaskScript every frame, for example
		// "3 / 10". It overwrites the "total / " text that GameOn writes.
		if(gameMode != 1)
		{
			if(SceneManager.GetActiveScene ().name == "Snow_Final")
			{
				Text_TargetCount.text = string.Empty +ForestTaskScript.myScript.TargetCountDone + " / " + ForestTaskScript.myScript.TargetCount;
			}else
			{
				Text_TargetCount.text = string.Empty +ForestTaskScript.myScript.TargetCountDone + " / " + ForestTaskScript.myScript.TargetCount;
			}
		}else
		{
			Text_TargetCount.text = string.Empty;
		}
	}
	
	/// <summary>
	/// Tests the press position against each button's screen rectangle in turn. The tests are
	/// independent ifs, so overlapping buttons can all fire on one press. Faded pause buttons must
	/// have alpha of at least 0.5, while result-popup buttons either arm a flag for ButtonEventUp
	/// or start an ad or purchase on the press itself.
	/// </summary>
	void ButtonEventDown(Vector3 Pos)
	{
		// While the help popup is shown, every press is swallowed.
		if(HelpPopUp._helpIsDisplayed)
		{
			Debug.LogError("@@@@@@@@@@ 测试测试测试 000000");
			return;
		}

		// Pausing runs the pause tweens, then schedules TimeOff one second later. The freeze comes
		// after the 0.2 s fades so they can finish, since iTween runs on scaled time by default.
		if(Btn_Pause.GetScreenRect().Contains(Pos) && Is_GameStarted == true && Btn_Pause.GetComponent<GUITexture>().color.a >=0.5f )
		{
			Debug.LogError("@@@@@@@@@@ 测试测试测试 暂停");
			PauseIn();
			Invoke ("TimeOff", 1f);

			// Calls a Java method named showAd on the current Android activity through Unity's JNI
			// bridge, passing the placement string "intervalpause".
			using (AndroidJavaClass unity = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
			{
				using (AndroidJavaObject js = unity.GetStatic<AndroidJavaObject>("currentActivity"))
				{
					js.Call("showAd", "intervalpause");
				}
			}
		}
		
		if(Btn_Resume.GetScreenRect().Contains(Pos) && Btn_Resume.GetComponent<GUITexture>().color.a >=0.5f )
		{
			Debug.LogError("@@@@@@@@@@ 测试测试测试 222222");
			// Cancelling the pending TimeOff matters when Resume comes within a second of pausing.
			// Without it, the game would freeze again after resuming.
			CancelInvoke ("TimeOff");
			Time.timeScale = 1;
			PauseOut();
		}
		
		if(Btn_Retry.GetScreenRect().Contains(Pos) && Btn_Retry.GetComponent<GUITexture>().color.a >=0.5f )
		{
			Debug.LogError("@@@@@@@@@@ 测试测试测试 333333");
			// Retry reloads the current scene through the Loading scene. The time scale is
			// restored first because pausing left it at 0.
			Time.timeScale = 1;
			Loading_RS.levelName = Application.loadedLevelName;
			Application.LoadLevel ("Loading");
		}
		
		if(Btn_Home.GetScreenRect().Contains(Pos) && Btn_Home.GetComponent<GUITexture>().color.a >=0.5f )
		{
			Debug.LogError("@@@@@@@@@@ 测试测试测试 444444");
			Time.timeScale = 1;
			// Home records FromGame as "false" before returning to Menu, so Menu can tell how it
			// was reached.
			PlayerPrefs.SetString(MyGameprefs.FromGame, "false");
			Loading_RS.levelName = "Menu";
			Application.LoadLevel ("Loading");
		}

		if(Panel_Task.GetScreenRect().Contains(Pos) )
		{
			Debug.LogError("@@@@@@@@@@ 测试测试测试 555555");
			Is_Panel_Task = true;
		}
		
		// The press dims the button to grey at alpha 0.2 as feedback. ButtonEventUp restores alpha
		// 0.5 on every release.
		if(Btn_Retry_LF.GetScreenRect().Contains(Pos) )
		{
			Debug.LogError("@@@@@@@@@@ 测试测试测试 666666");
			Is_Btn_Retry_LF = true;
			Btn_Retry_LF.GetComponent<GUITexture>().color = new Color(0.5f,0.5f,0.5f,0.2f);
		}
		
		if(Btn_Home_LF.GetScreenRect().Contains(Pos) )
		{
			Debug.LogError("@@@@@@@@@@ 测试测试测试 777777");
			Is_Btn_Home_LF = true;
			Btn_Home_LF.GetComponent<GUITexture>().color = new Color(0.5f,0.5f,0.5f,0.2f);
		}
		
		if(Btn_Mg_LC.GetScreenRect().Contains(Pos) )
		{
			Debug.LogError("@@@@@@@@@@ 测试测试测试 888888");
			print ("facebook");
		}
		
		if(Btn_Retry_Lc.GetScreenRect().Contains(Pos) )
		{
			Debug.LogError("@@@@@@@@@@ 测试测试测试 ！！！！！！");
			Is_Btn_Retry_Lc = true;
		}

		if(Btn_Home_Lc2.GetScreenRect().Contains(Pos) )
		{
			Debug.LogError("@@@@@@@@@@ 测试测试测试 999999");
			print ("share");
			Is_Btn_Home_Lc = true;
			print ("facebook");
		}
		
		// The rewarded coin video starts on the press itself. The armed flag is cleared again on
		// release.
		if(Btn_Watch_Video.GetScreenRect().Contains(Pos) )
		{
			Debug.LogError("@@@@@@@@@@ 测试测试测试 @@@@@@");
			
			isWatchVideoClicked = true;
			AdsManager.Instance.ShowRewardedVideo(RewardType.Coins);

		}
		
		if(Unlockeverythi.GetScreenRect().Contains(Pos) )
		{
			Debug.LogError("@@@@@@@@@@ 测试测试测试 ######");
			
			print ("Unlockeverythi");
			// Starts the purchase of product 7 through Purchaser as soon as the press lands.
			Purchaser.Instance.BuyProductID(7);
		}
		
		if(Doublecoins.GetScreenRect().Contains(Pos) )
		{
			Debug.LogError("@@@@@@@@@@ 测试测试测试 ￥￥￥￥￥￥");
			
			print ("DoubleCoins");
			AdsManager.Instance.ShowRewardedVideo(RewardType.doublecoins);
		}
		
		// Toggles the target panel. Raising moves TargetPanelNew to local y 0 and the button to
		// 0.78; lowering moves them to 0.2 and 0.92. Either way the texture is swapped, the hint
		// is hidden, and Is_TargetHelpNeed is saved as "true" so Start keeps the hint text hidden
		// on later runs.
		if(Btn_Target.GetScreenRect().Contains(Pos) && Btn_Target.gameObject.activeInHierarchy)
		{
			Debug.LogError("@@@@@@@@@@ 测试测试测试 %%%%%%");

			if(Is_Up == false)
			{
				iTween.MoveTo(TargetPanelNew.gameObject, iTween.Hash("y",0f, "time",0.5f, "islocal",true, "delay", 0f, "easetype", iTween.EaseType.easeInOutSine));
				iTween.MoveTo(Btn_Target.gameObject, iTween.Hash("y",0.78f, "time",0.5f, "islocal",true, "delay", 0f, "easetype", iTween.EaseType.easeInOutSine));
				Btn_Target.texture = Btn_Target2;
				Is_Up = true;
				
			}else
			{
				iTween.MoveTo(TargetPanelNew.gameObject, iTween.Hash("y",0.2f, "time",0.5f, "islocal",true, "delay", 0f, "easetype", iTween.EaseType.easeInOutSine));
				iTween.MoveTo(Btn_Target.gameObject, iTween.Hash("y",0.92f, "time",0.5f, "islocal",true, "delay", 0f, "easetype", iTween.EaseType.easeInOutSine));
				Btn_Target.texture = Btn_Target1;
				Is_Up = false;
			}

			TargetBtnHelp.GetComponent<GUITexture>().color = new Color(0.5f,0.5f,0.5f,0f);
			if(TargetBtnHelp_Text != null)
			{
				TargetBtnHelp_Text.GetComponent<GUIText>().color = new Color(0f,0f,0f,0f);
			}
			PlayerPrefs.SetString(MyGameprefs.Is_TargetHelpNeed, "true");
		}


		// Confirming the exit closes the popup, restores time, and zeroes the timer's
		// mf_LevelCompleteTimer.
		if(Btn_YesExit.GetScreenRect().Contains(Pos) )
		{
			Debug.LogError("@@@@@@@@@@ 测试测试测试 ……………………");
			ExitPopUp_Out();
			GameTimerHandler.myScript.mf_LevelCompleteTimer = 0f;
		}
		
		if(Btn_NoExit.GetScreenRect().Contains(Pos) )
		{
			Debug.LogError("@@@@@@@@@@ 测试测试测试 &&&&&&&");
			ExitPopUp_Out();
		}
	}

	public void ExitPopUp_In()
	{
		// Shows the exit popup by moving it to the origin and freezes time. ExitPopUp_Out undoes
		// both.
		ExitPopUp.transform.position = new Vector3(0f,0f,0f);
		Time.timeScale = 0;
	}
	
	public void ExitPopUp_Out()
	{
		// Moves the popup to x -1.5, out of view, and sets the time scale back to 1 whether or not
		// it was paused before.
		ExitPopUp.transform.position = new Vector3(-1.5f,0f,0f);
		Time.timeScale = 1;
	}
	
	public void GameOn()
	{
		// Starts play: restores the time scale, sets Is_GameStarted, hides the task panel through
		// TaskOut in Snow_Final and Desert_Final, fades in the controls, and writes "total / "
		// into the counter until Update's next frame replaces it. The task-panel release in
		// ButtonEventUp repeats these steps.
		print("here");
		Time.timeScale = 1;
		Is_GameStarted = true;
		if (SceneManager.GetActiveScene ().name == "Snow_Final") 
		{
			MissionsTask.GetComponent<ForestTaskScript>().TaskOut();
		}else if(SceneManager.GetActiveScene ().name == "Desert_Final")
		{
			MissionsTask.GetComponent<ForestTaskScript>().TaskOut();
		}
		
		iTween.FadeTo(Btn_JoyStic1.gameObject, iTween.Hash("alpha", 0.25f, "time", 0.2f, "delay", 0.5f, "easetype", iTween.EaseType.linear));
		iTween.FadeTo(Btn_JoyStic2.gameObject, iTween.Hash("alpha", 0.25f, "time", 0.2f, "delay", 0.5f, "easetype", iTween.EaseType.linear));
		
		if(SceneManager.GetActiveScene ().name == "Snow_Final")
		{
			Text_TargetCount.text = string.Empty + ForestTaskScript.myScript.TargetCount + " / ";
		}else if(SceneManager.GetActiveScene ().name == "Desert_Final")
		{
			Text_TargetCount.text = string.Empty + ForestTaskScript.myScript.TargetCount + " / ";
		}
		
		print("Game On");
	}
	
	void ButtonEventUp(Vector3 Pos)
	{
		// Release handling acts only on buttons armed by a matching press. After that, it clears
		// every flag and resets the button colours, whatever was hit.
		if(HelpPopUp._helpIsDisplayed)
		{
			return;
		}
		
		// A release on the task panel starts play only if the press also hit it, the panel is
		// active, and the PlayerPrefs game mode is not 1.
		if(Panel_Task.GetScreenRect().Contains(Pos) && Is_Panel_Task == true && Panel_Task.gameObject.activeInHierarchy &&  PlayerPrefs.GetInt(MyGameprefs.GameMode) != 1)//GameMode1 = Normal
		{
			// When the stored hint flag is "false", the target hint is shown at half alpha once
			// and the flag becomes "true". A missing key reads as an empty string and skips this.
			if(PlayerPrefs.GetString(MyGameprefs.Is_TargetHelpNeed)== "false")
			{
				TargetBtnHelp.GetComponent<GUITexture>().color = new Color(0.5f,0.5f,0.5f,0.5f);
				if(TargetBtnHelp_Text != null)
				{
					TargetBtnHelp_Text.GetComponent<GUIText>().color = new Color(0f,0f,0f,1f);
				}
				PlayerPrefs.SetString(MyGameprefs.Is_TargetHelpNeed, "true");
			}
			
			// On a first game, with no Is_GameNew key yet, the hint is shown regardless of the
			// stored hint flag.
			if(! PlayerPrefs.HasKey(MyGameprefs.Is_GameNew))
			{
				TargetBtnHelp.GetComponent<GUITexture>().color = new Color(0.5f,0.5f,0.5f,0.5f);
				if(TargetBtnHelp_Text != null)
				{
					TargetBtnHelp_Text.GetComponent<GUIText>().color = new Color(0f,0f,0f,1f);
				}
			}
			
			if( ! HelpPopUp._helpIsDisplayed)
			{
				Time.timeScale = 1;
				Is_GameStarted = true;
				print(Is_GameStarted);

				
				if (SceneManager.GetActiveScene ().name == "Snow_Final") 
				{
					MissionsTask.GetComponent<ForestTaskScript>().TaskOut();
				}else if(SceneManager.GetActiveScene ().name == "Desert_Final")
				{
					MissionsTask.GetComponent<ForestTaskScript>().TaskOut();
				}
				
				iTween.FadeTo(Btn_JoyStic1.gameObject, iTween.Hash("alpha", 0.25f, "time", 0.2f, "delay", 0.5f, "easetype", iTween.EaseType.linear));
				iTween.FadeTo(Btn_JoyStic2.gameObject, iTween.Hash("alpha", 0.25f, "time", 0.2f, "delay", 0.5f, "easetype", iTween.EaseType.linear));	
			}
			
			if(SceneManager.GetActiveScene ().name == "Snow_Final")
			{
				Text_TargetCount.text = string.Empty + ForestTaskScript.myScript.TargetCount + " / ";
			}else if(SceneManager.GetActiveScene ().name == "Desert_Final")
			{
				Text_TargetCount.text = string.Empty + ForestTaskScript.myScript.TargetCount + " / ";
			}
		}
		
		// Cleared on every release, so the next tap on the panel needs a fresh press.
		Is_Panel_Task = false;
		
		// Both fail-popup buttons return to Menu through Loading. Retry also stores FromGame "LF"
		// so Menu can react to it.
		if(Btn_Retry_LF.GetScreenRect().Contains(Pos) && Is_Btn_Retry_LF == true)
		{
			PlayerPrefs.SetString(MyGameprefs.FromGame, "LF");
			Loading_RS.levelName = "Menu";
			Application.LoadLevel ("Loading");

		}
		
		if(Btn_Home_LF.GetScreenRect().Contains(Pos) && Is_Btn_Home_LF == true)
		{
			Loading_RS.levelName = "Menu";
			Application.LoadLevel ("Loading");
		}
		
		// Resetting here means a press dragged off a button and released elsewhere cancels it, and
		// restores the alpha 0.5 colour set on press.
		Is_Btn_Retry_LF = false;
		Btn_Retry_LF.GetComponent<GUITexture>().color = new Color(0.5f,0.5f,0.5f,0.5f);
		Is_Btn_Home_LF = false;
		Btn_Home_LF.GetComponent<GUITexture>().color = new Color(0.5f,0.5f,0.5f,0.5f);
		
		// At level 10 or above this clears FromGame and returns to Menu. Otherwise it stores
		// CurrentLevel + 1 under the scene's key and FromGame "LC". For example, level 4 in
		// Snow_Final saves 5 under Current1Level.
		if(Btn_Retry_Lc.GetScreenRect().Contains(Pos) && Is_Btn_Retry_Lc == true)
		{
			NextLevel = true;
			
			if(SceneManager.GetActiveScene ().name == "Snow_Final")
			{
				if(ForestTaskScript.myScript.CurrentLevel >= 10)
				{
					PlayerPrefs.SetString(MyGameprefs.FromGame, string.Empty);
					Loading_RS.levelName = "Menu";
					Application.LoadLevel ("Loading");
				}else
				{
				    PlayerPrefs.SetInt(MyGameprefs.Current1Level, ForestTaskScript.myScript.CurrentLevel+1);
					PlayerPrefs.SetString(MyGameprefs.FromGame, "LC");
					Loading_RS.levelName = "Menu";
					Application.LoadLevel ("Loading");
				}
			}else
			{
				if(ForestTaskScript.myScript.CurrentLevel >= 10)
				{	
					PlayerPrefs.SetString(MyGameprefs.FromGame, string.Empty);
					Loading_RS.levelName = "Menu";
					Application.LoadLevel ("Loading");
				}else
				{
					PlayerPrefs.SetInt(MyGameprefs.Current2Level, ForestTaskScript.myScript.CurrentLevel+1);
					PlayerPrefs.SetString(MyGameprefs.FromGame, "LC");
					Loading_RS.levelName = "Menu";
					Application.LoadLevel ("Loading");
				}
			}
		}
		
		if(Btn_Watch_Video.GetScreenRect().Contains(Pos) && isWatchVideoClicked == true)
		{
        }
		
		// The home button on the result popup acts on any release over it. It needs no prior
		// press.
		if(Btn_Home_Lc.GetScreenRect().Contains(Pos) )
		{
			print("Comp");
			Loading_RS.levelName = "Menu";
			Application.LoadLevel ("Loading");
		}
		
		Is_Btn_Retry_Lc = false;
		Btn_Retry_Lc.GetComponent<GUITexture>().color = new Color(0.5f,0.5f,0.5f,0.5f);
		Is_Btn_Home_Lc = false;
		Btn_Home_Lc.GetComponent<GUITexture>().color = new Color(0.5f,0.5f,0.5f,0.5f);
		// Clears the video flag and restores the button's half alpha along with the other result
		// buttons.
		isWatchVideoClicked = false;
		Btn_Watch_Video.color = new Color(0.5f,0.5f,0.5f,0.5f);
	}
	
	void PauseIn ()
	{
		// Entering pause lowers the target panel, resets its texture and Is_Up, and fades out the
		// pause button, the target button and all four controls. The pause items fade in to 0.5
		// with 0.1 s steps from the title (0.1 s) to Btn_Mg (0.5 s).
		iTween.MoveTo(TargetPanelNew.gameObject, iTween.Hash("y",0.2f, "time",0.5f, "islocal",true, "delay", 0f, "easetype", iTween.EaseType.easeInOutSine));
		iTween.MoveTo(Btn_Target.gameObject, iTween.Hash("y",0.92f, "time", 0.2f, "islocal",true, "delay", 0f, "easetype", iTween.EaseType.easeInOutSine));
		Btn_Target.texture = Btn_Target1;
		iTween.FadeTo(Btn_Target.gameObject, iTween.Hash("alpha", 0f,"time",0.2f,"delay",0f, "easetype", iTween.EaseType.linear));
		Is_Up = false;
		
		iTween.FadeTo(Btn_Pause.gameObject, iTween.Hash("alpha",0f,"time",0.2f,"delay",0f, "easetype", iTween.EaseType.linear));
		iTween.FadeTo(BlackPNG.gameObject , iTween.Hash("alpha",0.25f,"time",0.2f,"delay",0f, "easetype", iTween.EaseType.linear));
		iTween.FadeTo(PausePanel.gameObject , iTween.Hash("alpha",0.5f,"time",0.2f,"delay",0f, "easetype", iTween.EaseType.linear));
		iTween.FadeTo(TtlPause.gameObject , iTween.Hash("alpha",0.5f,"time",0.2f,"delay",0.1f, "easetype", iTween.EaseType.linear));
		iTween.FadeTo(Btn_Resume.gameObject, iTween.Hash("alpha",0.5f,"time",0.2f,"delay",0.2f, "easetype", iTween.EaseType.linear));
		iTween.FadeTo(Btn_Retry.gameObject , iTween.Hash("alpha",0.5f,"time",0.2f,"delay",0.3f, "easetype", iTween.EaseType.linear));
		iTween.FadeTo(Btn_Home.gameObject, iTween.Hash("alpha",0.5f,"time",0.2f,"delay",0.4f, "easetype", iTween.EaseType.linear));
		iTween.FadeTo(Btn_Mg.gameObject , iTween.Hash("alpha",0.5f,"time",0.2f,"delay",0.5f, "easetype", iTween.EaseType.linear));
		
		iTween.FadeTo(Btn_JoyStic1.gameObject, iTween.Hash("alpha", 0f, "time", 0.2f, "delay", 0f, "easetype", iTween.EaseType.linear));
		iTween.FadeTo(Btn_JoyStic2.gameObject, iTween.Hash("alpha", 0f, "time", 0.2f, "delay", 0f, "easetype", iTween.EaseType.linear));
		iTween.FadeTo(Btn_JoyStic3.gameObject, iTween.Hash("alpha", 0f, "time", 0.2f, "delay", 0f, "easetype", iTween.EaseType.linear));
		iTween.FadeTo(Btn_JoyStic4.gameObject, iTween.Hash("alpha", 0f, "time", 0.2f, "delay", 0f, "easetype", iTween.EaseType.linear));
	}
	
	void PauseOut ()
	{	
		// Resuming fades out the pause items in reverse order, from 0.5 s for the panel down to 0
		// s for Btn_Mg. After 0.5 s the controls return, the first two at alpha 0.5 and the last
		// two at 0.25.
		iTween.FadeTo(Btn_Pause.gameObject, iTween.Hash("alpha",0.5f, "time",0.2f, "delay",0f, "easetype", iTween.EaseType.linear));
		iTween.FadeTo(Btn_Target.gameObject, iTween.Hash("alpha",0.5f, "time",0.2f, "delay",0f, "easetype", iTween.EaseType.linear));
		iTween.FadeTo(BlackPNG.gameObject , iTween.Hash("alpha",0f,"time",0.2f,"delay",0.5f, "easetype", iTween.EaseType.linear));
		iTween.FadeTo(PausePanel.gameObject , iTween.Hash("alpha",0f,"time",0.2f,"delay",0.5f, "easetype", iTween.EaseType.linear));
		iTween.FadeTo(TtlPause.gameObject , iTween.Hash("alpha",0f,"time",0.2f,"delay",0.4f, "easetype", iTween.EaseType.linear));
		iTween.FadeTo(Btn_Resume.gameObject, iTween.Hash("alpha",0f,"time",0.2f,"delay",0.3f, "easetype", iTween.EaseType.linear));
		iTween.FadeTo(Btn_Retry.gameObject , iTween.Hash("alpha",0f,"time",0.2f,"delay",0.2f, "easetype", iTween.EaseType.linear));
		iTween.FadeTo(Btn_Home.gameObject, iTween.Hash("alpha",0f,"time",0.2f,"delay",0.1f, "easetype", iTween.EaseType.linear));
		iTween.FadeTo(Btn_Mg.gameObject , iTween.Hash("alpha",0f,"time",0.2f,"delay",0f, "easetype", iTween.EaseType.linear));
		
		iTween.FadeTo(Btn_JoyStic1.gameObject, iTween.Hash("alpha", 0.5f, "time", 0.2f, "delay", 0.5f, "easetype", iTween.EaseType.linear));
		iTween.FadeTo(Btn_JoyStic2.gameObject, iTween.Hash("alpha", 0.5f, "time", 0.2f, "delay", 0.5f, "easetype", iTween.EaseType.linear));
		iTween.FadeTo(Btn_JoyStic3.gameObject, iTween.Hash("alpha", 0.25f, "time", 0.2f, "delay", 0.5f, "easetype", iTween.EaseType.linear));
		iTween.FadeTo(Btn_JoyStic4.gameObject, iTween.Hash("alpha", 0.25f, "time", 0.2f, "delay", 0.5f, "easetype", iTween.EaseType.linear));
		
		if(Application.platform==RuntimePlatform.Android)
		{	
		}
	}
	
	void TimeOff()
	{
		// Invoked one second after a pause so the pause fades can play before time stops. Resume
		// cancels it.
		Time.timeScale = 0;
	}

	public void LevelCompleteIn()
	{	
		// Levels 3, 6 and 9 also call ForestTaskScript.BarsOff.
		if(CurrentLevel == 3 || CurrentLevel == 6 || CurrentLevel == 9)
		{
			ForestTaskScript.myScript.BarsOff();
		}

		// Switches off the background music so the completion sound plays alone. Awake turns it
		// back on in the next scene.
		if(GameObject.Find("Sound_PlayArea").GetComponent<AudioSource>().enabled == true)
		{
			GameObject.Find("Sound_PlayArea").GetComponent<AudioSource>().enabled = false;
		}
		
		Sound_LevelComp.GetComponent<AudioSource>().Play();
		
		if(SceneManager.GetActiveScene ().name == "Snow_Final")
		{
			DinoController.myScript.MakeIdle();
		}else
		{
			DinoController.myScript.MakeIdle();
		}

		// Fades out the controls and camera button and lowers the target panel. The first two
		// controls and every HUD panel and text are also disabled, so they cannot be hit-tested or
		// seen during the result screen.
		iTween.FadeTo(Btn_Pause.gameObject, iTween.Hash("alpha",0f, "time",0.2f, "delay",0f, "easetype", iTween.EaseType.linear));
		iTween.FadeTo(Btn_Target.gameObject, iTween.Hash("alpha",0f, "time",0.2f, "delay",0f, "easetype", iTween.EaseType.linear));
		iTween.FadeTo(Btn_JoyStic1.gameObject, iTween.Hash("alpha",0f, "time",0.2f, "delay",0f, "easetype", iTween.EaseType.linear));
		iTween.FadeTo(Btn_JoyStic2.gameObject, iTween.Hash("alpha",0f, "time",0.2f, "delay",0f, "easetype", iTween.EaseType.linear));
		iTween.FadeTo(Btn_JoyStic3.gameObject, iTween.Hash("alpha",0f, "time",0.2f, "delay",0f, "easetype", iTween.EaseType.linear));
		iTween.FadeTo(Btn_JoyStic4.gameObject, iTween.Hash("alpha",0f, "time",0.2f, "delay",0f, "easetype", iTween.EaseType.linear));
		iTween.FadeTo(Btn_Cam.gameObject , iTween.Hash("alpha",0f,"time",0.2f,"delay",0f, "easetype", iTween.EaseType.linear));
		iTween.MoveTo(TargetPanelNew.gameObject, iTween.Hash("y",0.2f, "time",0.5f, "islocal",true, "delay", 0f, "easetype", iTween.EaseType.easeInOutSine));
		Btn_JoyStic1.gameObject.SetActive(false);
		Btn_JoyStic2.gameObject.SetActive(false);
		TimePanel.enabled = false;
		ScorePanel.enabled = false;
		TargetPanel.enabled = false;
		Text_Time.enabled = false;
		Text_Score.enabled = false;
		Text_TargetCount.enabled = false;
		Text_TargetDone.enabled = false;
		
		// Invoke runs on scaled time, so the popup appears two seconds later unless time is frozen
		// in the meantime.
		Invoke("LevelUpPopup",2f);

		TargetBtnHelp.GetComponent<GUITexture>().color = new Color(0.5f,0.5f,0.5f,0f);
		if(TargetBtnHelp_Text != null)
		{
			TargetBtnHelp_Text.GetComponent<GUIText>().color = new Color(0f,0f,0f,0f);
		}
		
	}
	
	public void LevelUpPopup()
	{
		// Saves unlock progress before building the popup. The reveal delays then step 0, 0.5,
		// 0.7, 1.2, 1.7, 2.3 and 2.5 s, for the panel, rays, glow, title and stars, score, action
		// buttons, and home buttons in that order.
		Sound_LevelComp1.GetComponent<AudioSource>().Play();
		Sound_LevelComp2.GetComponent<AudioSource>().Play();
		
		CheckUnLocks();
		Check_UnLckAllPopUps();
		
		delay = 0f;
		iTween.FadeTo(BlackPNG.gameObject , iTween.Hash("alpha",0f,"time",0.2f,"delay",0f, "easetype", iTween.EaseType.linear));
		
		iTween.FadeTo(Panel_LC.gameObject , iTween.Hash("alpha",0.5f,"time",0.35f,"delay",delay, "easetype", iTween.EaseType.linear));
		
		delay += 0.5f;
		iTween.FadeTo(Rays.gameObject , iTween.Hash("alpha",0.5f,"time",0.35f,"delay",delay, "easetype", iTween.EaseType.linear));
		
		delay += 0.2f;
		iTween.FadeTo(Ttl_LC_Glow.gameObject , iTween.Hash("alpha",0.5f,"time",0.35f,"delay",delay, "easetype", iTween.EaseType.linear));
		
		delay += 0.5f;
		// The title slides to local (0.65, 0.59) as Stars3 fades in. Stars1 and Stars2 are not
		// animated here.
		iTween.MoveTo(Ttl_LC.gameObject, iTween.Hash("x", 0.65f, "y", 0.59f, "time", 0.25f, "islocal", true, "delay", delay, "easetype", iTween.EaseType.easeInOutExpo));
		iTween.FadeTo(Stars3.gameObject , iTween.Hash("alpha",0.5f,"time",0.2f,"delay",delay, "easetype", iTween.EaseType.linear));
		
		delay += 0.5f;
		iTween.FadeTo(ScorePanle.gameObject , iTween.Hash("alpha",0.5f,"time",0.2f,"delay",delay, "easetype", iTween.EaseType.linear));
		
		// The score, time and total texts all slide to local x 0.77 together with the score panel.
		iTween.MoveTo(Text_Score_Lc.gameObject, iTween.Hash("x", 0.77f, "time", 0.2f, "islocal", true, "delay", delay, "easetype", iTween.EaseType.easeInOutExpo));
		iTween.MoveTo(Text_Time_Lc.gameObject, iTween.Hash("x", 0.77f, "time", 0.2f, "islocal", true, "delay", delay, "easetype", iTween.EaseType.easeInOutExpo));
		iTween.MoveTo(Text_Total_Lc.gameObject, iTween.Hash("x", 0.77f, "time", 0.2f, "islocal", true, "delay", delay, "easetype", iTween.EaseType.easeInOutExpo));
		
		delay += 0.6f;
		iTween.MoveTo(Btn_Retry_Lc.gameObject, iTween.Hash("x", 1.07f, "y", 0f, "time", 0.2f, "islocal", true, "delay", delay, "easetype", iTween.EaseType.easeInOutExpo));

		iTween.MoveTo(Btn_Watch_Video.gameObject, iTween.Hash("x", 0.99f, "y", 0.28f, "time", 0.2f, "islocal", true, "delay", delay, "easetype", iTween.EaseType.easeInOutExpo));
		iTween.MoveTo(Unlockeverythi.gameObject, iTween.Hash("x", 0.87f, "y", 0.15f, "time", 0.2f, "islocal", true, "delay", delay, "easetype", iTween.EaseType.easeInOutExpo));
		iTween.MoveTo(Doublecoins.gameObject, iTween.Hash("x", 0.63f, "y", 0.15f, "time", 0.2f, "islocal", true, "delay", delay, "easetype", iTween.EaseType.easeInOutExpo));
		
		delay += 0.2f;
		
		iTween.MoveTo(Btn_Mg_LC.gameObject, iTween.Hash("x", 0.86f, "y", -0.01f, "time", 0.2f, "islocal", true, "delay", delay, "easetype", iTween.EaseType.easeInOutExpo));
		iTween.MoveTo(Btn_Home_Lc.gameObject, iTween.Hash("x", 0.44f, "y", -0.01f, "time", 0.2f, "islocal", true, "delay", delay, "easetype", iTween.EaseType.easeInOutExpo));
		iTween.MoveTo(Btn_Home_Lc2.gameObject, iTween.Hash("x", 0.65f, "y", -0.01f, "time", 0.2f, "islocal", true, "delay", delay, "easetype", iTween.EaseType.easeInOutExpo));
		
		
		if(SceneManager.GetActiveScene ().name == "Snow_Final")
		{
			// Copies the score text shown during play into the result screen.
			Text_Score_Lc.text = DinoCollider_F.myScript.Text_ScoreInGame.text;
		}else
		{
			Text_Score_Lc.text = DinoCollider_F.myScript.Text_ScoreInGame.text;
		}
			
        // Asks AdsManager to show its level-complete ad after its configured delay.
        AdsManager.Instance.SetStatusWithDelay(ReachedPage.LevelComplete, AdsManager.Instance.levelCompleteAdDelay,0);	
    }
	
	void LCBtnsAnimIn()
	{
		// On the very first result, with no Is_GameNew key, this slides Text_Congo in and plays
		// Btn_Home_Lc2's animation, then writes the key. Later results animate the three regular
		// buttons instead.
		if(! PlayerPrefs.HasKey(MyGameprefs.Is_GameNew)) 
		{
			if(Text_Congo != null)
			{
				iTween.MoveTo(Text_Congo.gameObject, iTween.Hash("y", 0.25f, "time", 0.25f, "islocal", true, "delay", 0.2f, "easetype", iTween.EaseType.linear));
			}

			if(Btn_Home_Lc2 != null)
			{
				Btn_Home_Lc2.gameObject.GetComponent<Animator> ().SetInteger ("PlayCount", 1);
			}
			PlayerPrefs.SetString(MyGameprefs.Is_GameNew, "false");
		}else
		{
			Btn_Retry_Lc.gameObject.GetComponent<Animator>().SetInteger("PlayCount", 1);
			Btn_Home_Lc.gameObject.GetComponent<Animator>().SetInteger("PlayCount", 1);
			Btn_Mg_LC.gameObject.GetComponent<Animator>().SetInteger("PlayCount", 1);
		}
	}
	
	void levelConpleteAdd()
	{
		print("Leveolcomp");
		// Marks UnLckDino2 as "true" in PlayerPrefs.
		PlayerPrefs.SetString(MyGameprefs.UnLckDino2, "true");
	}
	
	void levelFailAdd()
	{
		print("Leveolcomp");
	}
	
	public void LevelFailIn()
	{	
		// Follows the same shutdown as LevelCompleteIn: music off, fail sound, dinosaur idled,
		// hint hidden, controls faded and HUD disabled. It then opens the save-me panel after 0.2
		// s through LevelFailPopUp.
		if(GameObject.Find("Sound_PlayArea").GetComponent<AudioSource>().enabled == true)
		{
			GameObject.Find("Sound_PlayArea").GetComponent<AudioSource>().enabled = false;
		}
		
		Sound_LevelFail.GetComponent<AudioSource>().Play();
		
		
		if(SceneManager.GetActiveScene ().name == "Snow_Final")
		{
			DinoController.myScript.MakeIdle();
		}else
		{
			DinoController.myScript.MakeIdle();
		}
		TargetBtnHelp.GetComponent<GUITexture>().color = new Color(0.5f,0.5f,0.5f,0f);
		if(TargetBtnHelp_Text != null)
		{
			TargetBtnHelp_Text.GetComponent<GUIText>().color = new Color(0f,0f,0f,0f);
		}
		
		// Fades PopUpLevelFail to full alpha. The result-screen elements in LevelCompleteIn only
		// reach alpha 0.5.
		iTween.FadeTo(PopUpLevelFail.gameObject,iTween.Hash("alpha", 1, "time", 0.2, "delay", 0, "easetype", iTween.EaseType.linear));

		iTween.FadeTo(Btn_Pause.gameObject, iTween.Hash("alpha",0f, "time",0.2f, "delay",0f, "easetype", iTween.EaseType.linear));
		iTween.FadeTo(Btn_Target.gameObject, iTween.Hash("alpha",0f, "time",0.2f, "delay",0f, "easetype", iTween.EaseType.linear));
		iTween.FadeTo(Btn_JoyStic1.gameObject, iTween.Hash("alpha",0f, "time",0.2f, "delay",0f, "easetype", iTween.EaseType.linear));
		iTween.FadeTo(Btn_JoyStic2.gameObject, iTween.Hash("alpha",0f, "time",0.2f, "delay",0f, "easetype", iTween.EaseType.linear));
		iTween.FadeTo(Btn_JoyStic3.gameObject, iTween.Hash("alpha",0f, "time",0.2f, "delay",0f, "easetype", iTween.EaseType.linear));
		iTween.FadeTo(Btn_JoyStic4.gameObject, iTween.Hash("alpha",0f, "time",0.2f, "delay",0f, "easetype", iTween.EaseType.linear));
		iTween.FadeTo(Btn_Cam.gameObject , iTween.Hash("alpha",0f, "time",0.2f, "delay",0f, "easetype", iTween.EaseType.linear));
		iTween.MoveTo(TargetPanelNew.gameObject, iTween.Hash("y",0.2f, "time",0.25f, "islocal",true, "delay", 0f, "easetype", iTween.EaseType.easeInOutSine));
		Btn_JoyStic1.gameObject.SetActive(false);
		Btn_JoyStic2.gameObject.SetActive(false);
		TimePanel.enabled = false;
		ScorePanel.enabled = false;
		TargetPanel.enabled = false;
		Text_Time.enabled = false;
		Text_Score.enabled = false;
		Text_TargetCount.enabled = false;
		Text_TargetDone.enabled = false;
		Invoke("LevelFailPopUp",0.2f);

		TargetBtnHelp.GetComponent<GUITexture>().color = new Color(0.5f,0.5f,0.5f,0f);
		if(TargetBtnHelp_Text != null)
		{
			TargetBtnHelp_Text.GetComponent<GUIText>().color = new Color(0f,0f,0f,0f);
		}
		
	}

	public void SavemeDone () 
	{	
        // Resumes after a save-me: restores time, hides the panel, gives the timer 60 seconds,
        // clears the timer's fail flags, and re-enables the HUD. The controls snap to full alpha
        // with zero-time fades, not the 0.25 or 0.5 used elsewhere.
        Time.timeScale = 1;
        Savem_panel.SetActive(false);
		GameTimerHandler.myScript.mf_LevelCompleteTimer = 60f;
		GameTimerHandler.myScript.Is_LevelFail = false;
		GameTimerHandler.myScript.Is_Temp1 = false;
		TimePanel.enabled = true;
		ScorePanel.enabled = true;
		TargetPanel.enabled = true;
		Text_Time.enabled = true;
		Text_Score.enabled = true;
		Text_TargetCount.enabled = true;
		Text_TargetDone.enabled = true;
		Btn_JoyStic1.gameObject.SetActive(true);
		Btn_JoyStic2.gameObject.SetActive(true);
		
		iTween.FadeTo(Btn_Pause.gameObject, iTween.Hash("alpha",1, "time",0, "delay",0, "easetype", iTween.EaseType.linear));
		iTween.FadeTo(Btn_Target.gameObject, iTween.Hash("alpha",1, "time",0, "delay",0, "easetype", iTween.EaseType.linear));
		iTween.FadeTo(Btn_JoyStic1.gameObject, iTween.Hash("alpha",1, "time",0, "delay",0, "easetype", iTween.EaseType.linear));
		iTween.FadeTo(Btn_JoyStic2.gameObject, iTween.Hash("alpha",1, "time",0, "delay",0, "easetype", iTween.EaseType.linear));
		iTween.FadeTo(Btn_JoyStic3.gameObject, iTween.Hash("alpha",1, "time",0, "delay",0, "easetype", iTween.EaseType.linear));
		iTween.FadeTo(Btn_JoyStic4.gameObject, iTween.Hash("alpha",1, "time",0, "delay",0, "easetype", iTween.EaseType.linear));
		iTween.FadeTo(Btn_Cam.gameObject , iTween.Hash("alpha",1, "time",0.2f, "delay",0, "easetype", iTween.EaseType.linear));
	}

    public GameObject Savem_panel;
	public void Saveme_watchvid()
	{
		print("Saveme_watchvid");

        // Requests a rewarded video of type WatchToResume.
        AdsManager.Instance.ShowRewardedVideo(RewardType.WatchToResume);
	}

	public void SavemeClose()
	{
		print("SavemeClose");
		// Declining the save-me shows the fail popup, hides the save panel and HUD, idles the
		// dinosaur, and schedules the fail ad.
		FailPopUP.SetActive(true);
		Savem_panel.SetActive(false);
		Btn_JoyStic1.gameObject.SetActive(false);
		Btn_JoyStic2.gameObject.SetActive(false);
		TimePanel.enabled = false;
		ScorePanel.enabled = false;
		TargetPanel.enabled = false;
		Text_Time.enabled = false;
		Text_Score.enabled = false;
		Text_TargetCount.enabled = false;
		Text_TargetDone.enabled = false;
		if(SceneManager.GetActiveScene ().name == "Snow_Final")
		{
			DinoController.myScript.MakeIdle();
		}else
		{
			DinoController.myScript.MakeIdle();
		}
		TargetBtnHelp.GetComponent<GUITexture>().color = new Color(0.5f,0.5f,0.5f,0f);
		if(TargetBtnHelp_Text != null)
		{
			TargetBtnHelp_Text.GetComponent<GUIText>().color = new Color(0f,0f,0f,0f);
		}
		
        AdsManager.Instance.SetStatusWithDelay(ReachedPage.LevelFail, AdsManager.Instance.levelFailAdDelay,0);	
	}

	public void LevelFailPopUp()
	{
		Sound_LevelComp1.GetComponent<AudioSource>().Play();
		Sound_LevelComp2.GetComponent<AudioSource>().Play();
		
		print("Level Fail Popup");
		delay = 0f;
		// Shows the save-me panel instead of the fail popup. The fail popup only appears through
		// SavemeClose.
		Savem_panel.SetActive(true);
		
        AdsManager.Instance.SetStatusWithDelay(ReachedPage.LevelFail, AdsManager.Instance.levelFailAdDelay,0);	
	}

	public void Unlockeverything ()
	{
		print("Unlockeverything");
		Purchaser.Instance.BuyProductID(7);
	}
	
	public void Unlockalllevels ()
	{
		print("Unlockalllevels");
		// Starts the purchase of product 6 through Purchaser. Unlockeverything uses product 7.
		Purchaser.Instance.BuyProductID(6);
	}
	
	public void watchvid ()
	{
		print("watchvid");
		AdsManager.Instance.ShowRewardedVideo(RewardType.Coins);
    }

	public void Home ()
	{
		print("Home");
		 
		Loading_RS.levelName = "Menu";// Change if needed
		Application.LoadLevel ("Loading");
	}
	
	public void Retry ()
	{
		print("Retry");
		
		// This Retry returns to Menu with FromGame "LF". The pause-menu Retry reloads the current
		// scene instead.
		PlayerPrefs.SetString(MyGameprefs.FromGame, "LF");
		Loading_RS.levelName = "Menu";// Change if needed
		Application.LoadLevel ("Loading");

	}
	
	public void MG ()
	{
		print("MG");
		AdsManager.Instance.ShowMoreGames();
	}
	
	void LFBtnsAnimIn()
	{
		// Shares the Is_GameNew key with LCBtnsAnimIn, so whichever screen first runs without the
		// key plays the first-run animation and writes the key.
		if(! PlayerPrefs.HasKey(MyGameprefs.Is_GameNew)) 
		{
			if(Btn_Home_Lc2 != null)
			{
				Btn_Home_Lc2.gameObject.GetComponent<Animator> ().SetInteger ("PlayCount", 1);
			}
			PlayerPrefs.SetString(MyGameprefs.Is_GameNew, "false");
		}else
		{
			Btn_Retry_LF.gameObject.GetComponent<Animator>().SetInteger("PlayCount", 1);
			Btn_Home_LF.gameObject.GetComponent<Animator>().SetInteger("PlayCount", 1);
			Btn_Mg_LF.gameObject.GetComponent<Animator>().SetInteger("PlayCount", 1);
		}
	}
	
	void LFBtnsAnimOut()
	{
		// Sets PlayCount to 2 on all three fail buttons. LFBtnsAnimIn sets it to 1.
		Btn_Retry_LF.gameObject.GetComponent<Animator>().SetInteger("PlayCount", 2);
		Btn_Home_LF.gameObject.GetComponent<Animator>().SetInteger("PlayCount", 2);
		Btn_Mg_LF.gameObject.GetComponent<Animator>().SetInteger("PlayCount", 2);
	}
	
	public void TimesUpIn()
	{
		// Copies the in-game score, hides the controls at once with zero-time fades, and darkens
		// the screen. It then slides the time-up title in after 0.5 s and the score texts at 0.7
		// and 1.1 s, with the button animation invoked at 0.7 s.
		Sound_TimeUp.GetComponent<AudioSource>().Play();
		
		if(SceneManager.GetActiveScene ().name == "Snow_Final")
		{
			Text_Score_Lc.text = DinoCollider_F.myScript.Text_ScoreInGame.text;
		}else
		{
			Text_Score_Lc.text = DinoCollider_F.myScript.Text_ScoreInGame.text;
		}

		iTween.FadeTo(Btn_Pause.gameObject, iTween.Hash("alpha",0, "time",0, "delay",0, "easetype", iTween.EaseType.linear));
		iTween.FadeTo(Btn_Target.gameObject, iTween.Hash("alpha",0, "time",0, "delay",0, "easetype", iTween.EaseType.linear));
		iTween.FadeTo(Btn_JoyStic1.gameObject, iTween.Hash("alpha",0, "time",0, "delay",0, "easetype", iTween.EaseType.linear));
		iTween.FadeTo(Btn_JoyStic2.gameObject, iTween.Hash("alpha",0, "time",0, "delay",0, "easetype", iTween.EaseType.linear));
		iTween.FadeTo(Btn_JoyStic3.gameObject, iTween.Hash("alpha",0, "time",0, "delay",0, "easetype", iTween.EaseType.linear));
		iTween.FadeTo(Btn_JoyStic4.gameObject, iTween.Hash("alpha",0, "time",0, "delay",0, "easetype", iTween.EaseType.linear));
		iTween.FadeTo(Btn_Cam.gameObject , iTween.Hash("alpha",0,"time",0.2f,"delay",0f, "easetype", iTween.EaseType.linear));
		iTween.FadeTo(BlackPNG.gameObject , iTween.Hash("alpha",0.25f,"time",0.2f,"delay",0, "easetype", iTween.EaseType.linear));
		iTween.FadeTo(Panel_Lf.gameObject , iTween.Hash("alpha",0.5f,"time",0.2f,"delay",0, "easetype", iTween.EaseType.linear));
		iTween.MoveTo(Ttl_TimesUp.gameObject, iTween.Hash("y",0.8f, "time",0.25f, "islocal",true, "delay",0.5f, "easetype", iTween.EaseType.linear));
		
		iTween.MoveTo(ScorePanle.gameObject, iTween.Hash("y", 0.6f, "time", 0.25f, "islocal",true, "delay",0.5f, "easetype", iTween.EaseType.linear));
		iTween.MoveTo(Text_Score_Lc.gameObject, iTween.Hash("x", 0.875f, "y", 0.675f, "time", 0.25f, "islocal",true, "delay",0.7f, "easetype", iTween.EaseType.linear));
		iTween.MoveTo(Text_Total_Lc.gameObject, iTween.Hash("x", 0.875f, "y", 0.625f, "time", 0.25f, "islocal",true, "delay",1.1f, "easetype", iTween.EaseType.linear));
		
		Invoke("LFBtnsAnimIn",0.7f);
	}

	void CheckUnLocks()
	{
		if(SceneManager.GetActiveScene ().name == "Snow_Final")
		{
				// Raises the stored unlock count only when the finished level is at or past it,
				// setting it to the stored current level plus one. For example, level 4 with
				// UnLckLevels1 at 4 stores 5. A missing key reads as 0, so the first completion
				// always writes.
				if(ForestTaskScript.myScript.CurrentLevel >= PlayerPrefs.GetInt(MyGameprefs.UnLckLevels1))
				{
					PlayerPrefs.SetInt(MyGameprefs.UnLckLevels1, PlayerPrefs.GetInt(MyGameprefs.Current1Level) + 1);
					print("CheckUnLocks " + ForestTaskScript.myScript.CurrentLevel);
				}
			
		}else
		{	
				if(ForestTaskScript.myScript.CurrentLevel >= PlayerPrefs.GetInt(MyGameprefs.UnLckLevels2))
				{
					PlayerPrefs.SetInt(MyGameprefs.UnLckLevels2, PlayerPrefs.GetInt(MyGameprefs.Current2Level) + 1);
					print("CheckUnLocks " + ForestTaskScript.myScript.CurrentLevel);
				}
		}
		
		if(SceneManager.GetActiveScene ().name == "Snow_Final")
		{
			
		}
		if(SceneManager.GetActiveScene ().name == "Desert_Final")
		{
			if(ForestTaskScript.myScript.CurrentLevel >= 4)
			{
			}
			
			if(ForestTaskScript.myScript.CurrentLevel >= 9)
			{
			}
		}
	}
	
	void Check_UnLckAllPopUps()
	{
		if(SceneManager.GetActiveScene ().name == "Snow_Final")
		{
		}
		if(SceneManager.GetActiveScene ().name == "Desert_Final")
		{
			if(ForestTaskScript.myScript.CurrentLevel == 3)
			{
				if(PlayerPrefs.GetInt(MyGameprefs.UnLckLevels1) > 24 && PlayerPrefs.GetInt(MyGameprefs.UnLckLevels2) <= 9)
				{
				}
			}else if(ForestTaskScript.myScript.CurrentLevel == 6)
			{
				if(PlayerPrefs.GetInt(MyGameprefs.UnLckLevels1) > 24 && PlayerPrefs.GetInt(MyGameprefs.UnLckLevels2) <= 9)
				{
				}
			}else if(ForestTaskScript.myScript.CurrentLevel == 9)
			{
				if(PlayerPrefs.GetInt(MyGameprefs.UnLckLevels1) > 24 && PlayerPrefs.GetInt(MyGameprefs.UnLckLevels2) <= 9)
				{
				}
			}
			
			
			if(ForestTaskScript.myScript.CurrentLevel == 4 || ForestTaskScript.myScript.CurrentLevel == 7)
			{
				if(PlayerPrefs.GetString(MyGameprefs.UnLckDino2) != "false" && PlayerPrefs.GetString(MyGameprefs.UnLckDino3) != "false"
				   && PlayerPrefs.GetString(MyGameprefs.UnLckDino4) != "false" && PlayerPrefs.GetString(MyGameprefs.UnLckDino5) == "false")
				{
				}
			}
			
			if(ForestTaskScript.myScript.CurrentLevel == 2 || ForestTaskScript.myScript.CurrentLevel == 5 || ForestTaskScript.myScript.CurrentLevel == 10)
			{
				if(PlayerPrefs.GetString(MyGameprefs.Is_RateDone)== "false")
				{
				}
			}
		}
	}
}
