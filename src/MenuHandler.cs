/*
 * Runs a three-screen menu (main, settings, store) made of GUITexture buttons that slide in and
 * out with iTween. Start records where each button sits in the scene as its resting spot, scales
 * every texture to the screen, seeds four PlayerPrefs unlock keys and brings in either the main
 * menu or the store, depending on the "ComeFrom" preference. MenuShowing is the shared state.
 * Clicks and Escape change it, call the DeTween method that sends the current screen's buttons
 * back to their resting spots, then Invoke the next screen's Tween method one second later. Update
 * eases the camera toward that screen's anchor every frame.
 */
using UnityEngine;
using System;
using UnityEngine.UI;

public class MenuHandler : MonoBehaviour
{
    public GUITexture Play;
    public GUITexture Settings;
    public GUITexture Store;
    public GUITexture MGamesMenu;
    public GUITexture ShareMenu;
    public GUITexture Title;
    public GUITexture LBoardMenu;
    public GUITexture AchMenu;
    /// <summary>
    /// Shown positions for the main-menu buttons, as viewport fractions from 0 to 1 with the origin
    /// at bottom-left, so Play at (0.65, 0.15) sits right of centre near the bottom.
    /// </summary>
    Vector2 PlayPos = new Vector2(0.65f, 0.15f);
    Vector2 SettingsPos = new Vector2(0.05f, 0.35f);
    Vector2 StorePos = new Vector2(0.05f, 0.2f);
    Vector2 MGamesMenuPos = new Vector2(0.05f, 0.035f);
    Vector2 ShareMenuPos = new Vector2(0.35f, 0.035f);
    Vector2 LBoardMenuPos = new Vector2(0.78f, 0.85f);
    Vector2 AchMenuPos = new Vector2(0.88f, 0.85f);
    Vector2 TitleMenuPos = new Vector2(0.23f, 0.42f);

    /// <summary>
    /// Resting positions, filled in Start from each button's scene position. DeTweenMainMenu moves
    /// the buttons back to these.
    /// </summary>
    Vector2 PlayPrePos;
    Vector2 SettingsPrePos;
    Vector2 StorePrePos;
    Vector2 MGamesMenuPrePos;
    Vector2 ShareMenuuPrePos;
    Vector2 LBoardMenuPrePos;
    Vector2 AchMenuPrePos;
    Vector2 TitleMenuPrePos;
    public GUITexture HomeSet;
    public GUITexture SoundSet;
    public GUITexture MGamesSet;
    public GUITexture LogoSet;
    /// <summary>
    /// Shown positions for the settings screen, used only by TweenSettings.
    /// </summary>
    Vector2 HomeSetPos = new Vector2(0.05f, 0.87f);
    Vector2 SoundSetPos = new Vector2(0.1f, 0.058f);
    Vector2 MGamesSetPos = new Vector2(0.75f, 0.058f);
    Vector2 LogoSetPos = new Vector2(0.16f, 0.15f);

    /// <summary>
    /// Resting positions of the settings items, captured in Start and used by DeTweenSettings.
    /// </summary>
    Vector2 HomeSetPrePos;
    Vector2 SoundSetPrePos;
    Vector2 MGamesSetPrePos;
    Vector2 LogoSetPrePos;
    public GUITexture HomeStore;
    public GUITexture NoAdds;
    public GUITexture UnlockCrocs;
    public GUITexture UnlockCnL;
    public GUITexture Lakhbtn;
    public GUITexture Lakh50kbtn;
    public GUITexture TwoLakhkbtn;

    public GUITexture Buy1;
    public GUITexture Buy2;
    public GUITexture Buy3;
    public GUITexture Buy4;
    public GUITexture Buy5;
    public GUITexture Buy6;
    public GUITexture TitleStore;

    /// <summary>
    /// Shown positions for the store items, used by TweenStore. The six Buy buttons share y 0.28
    /// and step about 0.16 apart in x.
    /// </summary>
    Vector2 HomeStorePos = new Vector2(0.05f, 0.88f);
    Vector2 NoAddsPos = new Vector2(0.04f, 0.26f);
    Vector2 UnlockCrocsPos = new Vector2(0.2f, 0.26f);
    Vector2 UnlockCnLPos = new Vector2(0.36f, 0.26f);
    Vector2 LakhPos = new Vector2(0.52f, 0.26f);
    Vector2 Lakh50Pos = new Vector2(0.67f, 0.26f);
    Vector2 twolakhPos = new Vector2(0.82f, 0.26f);
    Vector2 TitleStorePos = new Vector2(0.015f, 0.15f);
    Vector2 Buy1Pos = new Vector2(0.05f, 0.28f);
    Vector2 Buy2Pos = new Vector2(0.21f, 0.28f);
    Vector2 Buy3Pos = new Vector2(0.37f, 0.28f);
    Vector2 Buy4Pos = new Vector2(0.53f, 0.28f);
    Vector2 Buy5Pos = new Vector2(0.68f, 0.28f);
    Vector2 Buy6Pos = new Vector2(0.83f, 0.28f);


    /// <summary>
    /// Resting positions of the store items, captured in Start and used by DeTweenStore.
    /// </summary>
    Vector2 HomeStorePrePos;
    Vector2 NoAddsPrePos;
    Vector2 UnlockCrocsPrePos;
    Vector2 UnlockCnLPrePos;
    Vector2 LakhPrePos;
    Vector2 Lakh50PrePos;
    Vector2 TwoLakhPrePos;
    Vector2 TitleStorePrePos;
    Vector2 Buy1PrePos;
    Vector2 Buy2PrePos;
    Vector2 Buy3PrePos;
    Vector2 Buy4PrePos;
    Vector2 Buy5PrePos;
    Vector2 Buy6PrePos;


    public static int lvlscore;
    public static int totalscore;

    /// <summary>
    /// Active screen, as "Main", "Settings" or "Store". Update and InputActions compare these exact
    /// strings, so any other value matches no branch. It stays empty until Start runs.
    /// </summary>
    string MenuShowing = string.Empty;
    public GameObject MyCamera;
    /// <summary>
    /// Camera anchors. Update eases MyCamera toward the one that matches MenuShowing.
    /// </summary>
    public Transform CamPosSet;
    public Transform CamPosStore;
    public Transform CamPosMain;


    /// <summary>
    /// Reference resolution that the pixel sizes passed to GuiTextureSizer were laid out for.
    /// </summary>
    float buildTexPageWidth = 1280;
    float buildTexPageHeight = 800f;

    /// <summary>
    /// Static, so it keeps counting across scene loads. It goes up by one each time TweenMainMenu
    /// runs.
    /// </summary>
    public static int showedtimes = 0;


	/// <summary>
	/// Quit confirmation panel. It is shown by setting its scale to one and hidden by setting it to
	/// zero.
	/// </summary>
	public GameObject QuitObj;

	// Use this for initialization
	void Start () 
	{
        QuitObj.transform.localScale = Vector3.zero;

        MenuShowing = "Main";
		// Each position is captured before any tween is scheduled, so the resting spots are the
		// scene placements and not points partway through a move. Converting Vector3 to Vector2
		// drops z.
		PlayPrePos = Play.transform.position;
		SettingsPrePos = Settings.transform.position;
		StorePrePos = Store.transform.position;
		MGamesMenuPrePos = MGamesMenu.transform.position;
		ShareMenuuPrePos = ShareMenu.transform.position;
		LBoardMenuPrePos = LBoardMenu.transform.position;
		AchMenuPrePos = AchMenu.transform.position;
		TitleMenuPrePos = Title.transform.position;
		
		HomeSetPrePos = HomeSet.transform.position;
		SoundSetPrePos = SoundSet.transform.position;
		MGamesSetPrePos = MGamesSet.transform.position;
		LogoSetPrePos = LogoSet.transform.position;

		HomeStorePrePos = HomeStore.transform.position;
		NoAddsPrePos = NoAdds.transform.position;
		UnlockCnLPrePos = UnlockCnL.transform.position;
		TitleStorePrePos = TitleStore.transform.position;
		LakhPrePos = Lakhbtn.transform.position;
		Lakh50PrePos = Lakh50kbtn.transform.position;
		TwoLakhPrePos = TwoLakhkbtn.transform.position;

		UnlockCrocsPrePos = UnlockCrocs.transform.position;

		Buy1PrePos = Buy1.transform.position;
		Buy2PrePos = Buy2.transform.position;
		Buy3PrePos = Buy3.transform.position;
		Buy4PrePos = Buy4.transform.position;
		Buy5PrePos = Buy5.transform.position;
		Buy6PrePos = Buy6.transform.position;

		// Sizes are given in reference pixels. On a 1920x1080 screen, Play's 260x72 becomes
		// 1920*260/1280 = 390 wide and 1080*72/800 = 97.2 high.
		GuiTextureSizer(Play, 260, 72);
		GuiTextureSizer(Settings, 260, 72);
		GuiTextureSizer(Store, 260, 72);
		GuiTextureSizer(MGamesMenu, 260, 72);
		GuiTextureSizer(ShareMenu, 84, 84);
		GuiTextureSizer(LBoardMenu, 108, 100);
		GuiTextureSizer(AchMenu, 108, 100);
		GuiTextureSizer(Title, 764, 276);

		GuiTextureSizer(HomeStore, 260, 72);
		GuiTextureSizer(NoAdds, 188, 304); 
		GuiTextureSizer(UnlockCnL, 188, 304);
		GuiTextureSizer(TitleStore, 1248, 544);
		GuiTextureSizer(UnlockCrocs, 188, 304);
		GuiTextureSizer(Lakhbtn, 188, 304);
		GuiTextureSizer(Lakh50kbtn, 188, 304);
		GuiTextureSizer(TwoLakhkbtn, 188, 304);

		GuiTextureSizer(Buy1, 168, 72);
		GuiTextureSizer(Buy2, 168, 72);
		GuiTextureSizer(Buy3, 168, 72);
		GuiTextureSizer(Buy4, 168, 72);
		GuiTextureSizer(Buy5, 168, 72);
		GuiTextureSizer(Buy6, 168, 72);


		GuiTextureSizer(HomeSet, 260, 72);
		GuiTextureSizer(LogoSet, 868, 596);
		GuiTextureSizer(SoundSet, 260, 72);
		GuiTextureSizer(MGamesSet, 260, 72);
		// Each unlock flag is written as 0 only when the key is missing, so a value already saved
		// survives.
		if (PlayerPrefs.HasKey("Dino2Unlocked") == false)
		{
			PlayerPrefs.SetInt("Dino2Unlocked", 0);
		}
		if (PlayerPrefs.HasKey("Dino3Unlocked") == false)
		{
			PlayerPrefs.SetInt("Dino3Unlocked", 0);
		}
		if (PlayerPrefs.HasKey("Dino4Unlocked") == false)
		{
			PlayerPrefs.SetInt("Dino4Unlocked", 0);
		}
		if (PlayerPrefs.HasKey("Dino5Unlocked") == false)
		{
			PlayerPrefs.SetInt("Dino5Unlocked", 0);
		}

		// Arriving with "DinoSel" opens the store straight away. DeTweenMainMenu targets the
		// resting spots the main buttons already occupy, and the store slides in after one second.
		// Otherwise the main menu slides in after half a second.
		if (PlayerPrefs.GetString("ComeFrom") == "DinoSel")
		{
			MenuShowing = "Store";
			DeTweenMainMenu();
			Invoke("TweenStore",1.0f);
		}
		else
		{
            Invoke("TweenMainMenu", 0.5F);
		}
	}

    /// <summary>
    /// Loads the scene by name, so "CrocSelection" must be in the build's scene list.
    /// </summary>
    public void Play_btns()
	{
		print("Play_btns");

		Application.LoadLevel("CrocSelection");

	}
	
	/// <summary>
	/// Each of these public handlers only prints its name to the console.
	/// </summary>
	public void Rate()
	{
		print("rate");
	}
	public void settings()
	{
		print("settings");
	}
	public void MoreGames()
	{
		print("moregames");
	}
	public void Store_btn()
	{
		print("Store_btn");
	}
	public void Noads()
	{
		print("noads");
	}
	public void LB()
	{
		print("LB");
	}
	public void ACH()
	{
		print("ACH");
	}
	public void Next()
	{
		print("Next");
	}
	public void prev()
	{
		print("prev");
	}
	public void MG2()
	{
		print("mg2");	
	}
	public void MG3()
	{
		print("mg3");	
	}

	// Update is called once per frame

	void Update () 
	{
		// Escape acts as "back". From Settings or Store it returns to the main menu. Anywhere else
		// it toggles the quit panel. Leaving the store this way always resets ComeFrom to "Menu",
		// unlike HomeStore, which may load CrocSelection instead.
		if (Input.GetKeyDown(KeyCode.Escape))
		{
			if (MenuShowing == "Settings")
			{
				MenuShowing = "Main";
				DeTweenSettings();
				Invoke("TweenMainMenu",1.0f);
			}
			else if (MenuShowing == "Store")
			{
				PlayerPrefs.SetString("ComeFrom", "Menu");
				MenuShowing = "Main";
				DeTweenStore();

				Invoke("TweenMainMenu",1.0f);
			}
			else
			{
				// Vector3 == compares approximately, so a scale left at exactly zero by
				// ButtonActions or Start counts as hidden.
				if (QuitObj.transform.localScale == Vector3.zero)
				{
					QuitObj.transform.localScale = Vector3.one;
				}
				else
				{
					QuitObj.transform.localScale = Vector3.zero;
				}
			}
		}

		// Clicks are handled after Escape, so a frame with both sees the state that Escape just
		// set.
		InputActions();
		if (MenuShowing == "Settings")
		{
			// Lerping with Time.deltaTime as the factor closes a fixed share of the remaining gap
			// each frame: about 1.7% at 60 fps. The camera slows as it nears the anchor and never
			// lands exactly. An empty MenuShowing leaves the camera where it is.
			MyCamera.transform.position = Vector3.Lerp(MyCamera.transform.position, CamPosSet.position, Time.deltaTime);
		}
		else if (MenuShowing == "Store")
		{
			MyCamera.transform.position = Vector3.Lerp(MyCamera.transform.position, CamPosStore.position, Time.deltaTime);
		}
		if (MenuShowing == "Main")
		{
			MyCamera.transform.position = Vector3.Lerp(MyCamera.transform.position, CamPosMain.position, Time.deltaTime);
		}
	}

	/// <summary>
	/// "Yes" quits the application, which the Unity editor ignores. "No" hides the quit panel. Any
	/// other string does nothing.
	/// </summary>
	public void ButtonActions(string ClickedButton)
	{
		if (ClickedButton == "Yes")
		{
			Application.Quit();
		}
		if (ClickedButton == "No")
		{
			QuitObj.transform.localScale = Vector3.zero;
		}
	}

	/// <summary>
	/// Hit-tests the mouse against each GUITexture's screen rect on the frame the left button goes
	/// down. The checks are separate ifs, not else-ifs, so a click inside several rects runs every
	/// matching branch in order, whichever screen is showing.
	/// </summary>
	void InputActions()
	{
        if (Input.GetMouseButtonDown(0))
		{
            if (LBoardMenu.GetScreenRect().Contains(Input.mousePosition))
			{
            }

			if (AchMenu.GetScreenRect().Contains(Input.mousePosition))
			{
				Debug.Log("At Ach");
			}

			if (MGamesSet.GetScreenRect().Contains(Input.mousePosition))
			{
			}
			
			if (MGamesMenu.GetScreenRect().Contains(Input.mousePosition))
			{
			}

			// Loads the scene at once, without the button sound the other buttons play.
			if (Play.GetScreenRect().Contains(Input.mousePosition))
			{
                Application.LoadLevel("CrocSelection");
			}
           
            if (Settings.GetScreenRect().Contains(Input.mousePosition))
			{
				// Loads the "Button" clip from Resources on every click and plays it at the camera
				// tagged MainCamera. That lookup fails if no object carries the tag.
				AudioSource.PlayClipAtPoint(Resources.Load("Button") as AudioClip, GameObject.FindWithTag("MainCamera").transform.position);
				// The incoming screen starts 1.1 s after the click (1.0 s Invoke plus the 0.1 s
				// tween delay). The outgoing tween ends at 2.0 s, so the two screens move at the
				// same time for a while.
				MenuShowing = "Settings";
				DeTweenMainMenu();
				Invoke("TweenSettings",1.0f);
			}
            
            if (HomeSet.GetScreenRect().Contains(Input.mousePosition))
			{
				AudioSource.PlayClipAtPoint(Resources.Load("Button") as AudioClip, GameObject.FindWithTag("MainCamera").transform.position);
				MenuShowing = "Main";
				DeTweenSettings();
				Invoke("TweenMainMenu",1.0f);

			}
            
            if (Store.GetScreenRect().Contains(Input.mousePosition))
			{
				AudioSource.PlayClipAtPoint(Resources.Load("Button") as AudioClip, GameObject.FindWithTag("MainCamera").transform.position);
				MenuShowing = "Store";
				DeTweenMainMenu();
				Invoke("TweenStore",1.0f);
			}

			if (HomeStore.GetScreenRect().Contains(Input.mousePosition))
			{
				AudioSource.PlayClipAtPoint(Resources.Load("Button") as AudioClip, GameObject.FindWithTag("MainCamera").transform.position);

				// A store opened from the selection scene returns there. A store opened from the
				// main menu resets ComeFrom and slides back to the main screen.
				if (PlayerPrefs.GetString("ComeFrom") == "DinoSel")
				{
					Application.LoadLevel("CrocSelection");
				}
				else
				{
					PlayerPrefs.SetString("ComeFrom", "Menu");
					MenuShowing = "Main";
					DeTweenStore();
					Invoke("TweenMainMenu",1.0f);
				}
			}

			// Each Buy button only logs its name.
			if (Buy1.GetScreenRect().Contains(Input.mousePosition))
			{
				Debug.Log("Buy1");
			}

			if(Buy2.GetScreenRect().Contains(Input.mousePosition))
			{
				Debug.Log("Buy2");
			}

			if(Buy3.GetScreenRect().Contains(Input.mousePosition))
			{
				Debug.Log("Buy3");
			}

			if(Buy4.GetScreenRect().Contains(Input.mousePosition))
			{
				Debug.Log("Buy4");
			}
			if(Buy5.GetScreenRect().Contains(Input.mousePosition))
			{
				Debug.Log("Buy5");
			}
			if(Buy6.GetScreenRect().Contains(Input.mousePosition))
			{
				Debug.Log("Buy6");
			}
		}

	}

	void MenuAds()
	{
		
	}

	/// <summary>
	/// Slides each main-menu button to its shown position over 1.9 s after a 0.1 s delay with
	/// spring easing, and counts the showing in showedtimes. Only the first call passes the ease
	/// type as an enum; the rest pass the string "spring", and iTween accepts both forms.
	/// </summary>
	void TweenMainMenu()

	{showedtimes++;
        iTween.MoveTo(Play.gameObject,iTween.Hash("x",PlayPos.x,"y",PlayPos.y,"time",1.9,"delay",0.1,"easetype",iTween.EaseType.spring));
		iTween.MoveTo(Settings.gameObject,iTween.Hash("x",SettingsPos.x,"y",SettingsPos.y,"time",1.9,"delay",0.1,"easetype","spring"));
		iTween.MoveTo(Store.gameObject,iTween.Hash("x",StorePos.x,"y",StorePos.y,"time",1.9,"delay",0.1,"easetype","spring"));
		iTween.MoveTo(MGamesMenu.gameObject,iTween.Hash("x",MGamesMenuPos.x,"y",MGamesMenuPos.y,"time",1.9,"delay",0.1,"easetype","spring"));
		iTween.MoveTo(LBoardMenu.gameObject,iTween.Hash("x",LBoardMenuPos.x,"y",LBoardMenuPos.y,"time",1.9,"delay",0.1,"easetype","spring"));
		iTween.MoveTo(AchMenu.gameObject,iTween.Hash("x",AchMenuPos.x,"y",AchMenuPos.y,"time",1.9,"delay",0.1,"easetype","spring"));
		iTween.MoveTo(Title.gameObject,iTween.Hash("x",TitleMenuPos.x,"y",TitleMenuPos.y,"time",1.9,"delay",0.1,"easetype","spring"));

        // Resets ComeFrom, so a later load of this scene opens on the main menu unless another
        // scene sets "DinoSel" first.
        PlayerPrefs.SetString("ComeFrom","Menu");


	}
	/// <summary>
	/// Sends the main-menu buttons back to the resting spots recorded in Start, with the same
	/// timing and easing as TweenMainMenu.
	/// </summary>
	void DeTweenMainMenu()
	{
		iTween.MoveTo(Play.gameObject,iTween.Hash("x",PlayPrePos.x,"y",PlayPrePos.y,"time",1.9,"delay",0.1,"easetype","spring"));
		iTween.MoveTo(Settings.gameObject,iTween.Hash("x",SettingsPrePos.x,"y",SettingsPrePos.y,"time",1.9,"delay",0.1,"easetype","spring"));
		iTween.MoveTo(Store.gameObject,iTween.Hash("x",StorePrePos.x,"y",StorePrePos.y,"time",1.9,"delay",0.1,"easetype","spring"));
		iTween.MoveTo(MGamesMenu.gameObject,iTween.Hash("x",MGamesMenuPrePos.x,"y",MGamesMenuPrePos.y,"time",1.9,"delay",0.1,"easetype","spring"));
		iTween.MoveTo(LBoardMenu.gameObject,iTween.Hash("x",LBoardMenuPrePos.x,"y",LBoardMenuPrePos.y,"time",1.9,"delay",0.1,"easetype","spring"));
		iTween.MoveTo(AchMenu.gameObject,iTween.Hash("x",AchMenuPrePos.x,"y",AchMenuPrePos.y,"time",1.9,"delay",0.1,"easetype","spring"));
		iTween.MoveTo(Title.gameObject,iTween.Hash("x",TitleMenuPrePos.x,"y",TitleMenuPrePos.y,"time",1.9,"delay",0.1,"easetype","spring"));
	}
	/// <summary>
	/// Brings the settings items to their shown positions. It runs one second after the main menu
	/// starts leaving.
	/// </summary>
	void TweenSettings()
	{
		iTween.MoveTo(HomeSet.gameObject,iTween.Hash("x",HomeSetPos.x,"y",HomeSetPos.y,"time",1.9,"delay",0.1,"easetype","spring"));
		iTween.MoveTo(SoundSet.gameObject,iTween.Hash("x",SoundSetPos.x,"y",SoundSetPos.y,"time",1.9,"delay",0.1,"easetype","spring"));
		iTween.MoveTo(MGamesSet.gameObject,iTween.Hash("x",MGamesSetPos.x,"y",MGamesSetPos.y,"time",1.9,"delay",0.1,"easetype","spring"));
		iTween.MoveTo(LogoSet.gameObject,iTween.Hash("x",LogoSetPos.x,"y",LogoSetPos.y,"time",1.9,"delay",0.1,"easetype","spring"));
	}

	/// <summary>
	/// Returns the settings items to their recorded resting spots.
	/// </summary>
	void DeTweenSettings()
	{
		iTween.MoveTo(HomeSet.gameObject,iTween.Hash("x",HomeSetPrePos.x,"y",HomeSetPrePos.y,"time",1.9,"delay",0.1,"easetype","spring"));
		iTween.MoveTo(SoundSet.gameObject,iTween.Hash("x",SoundSetPrePos.x,"y",SoundSetPrePos.y,"time",1.9,"delay",0.1,"easetype","spring"));
		iTween.MoveTo(MGamesSet.gameObject,iTween.Hash("x",MGamesSetPrePos.x,"y",MGamesSetPrePos.y,"time",1.9,"delay",0.1,"easetype","spring"));
		iTween.MoveTo(LogoSet.gameObject,iTween.Hash("x",LogoSetPrePos.x,"y",LogoSetPrePos.y,"time",1.9,"delay",0.1,"easetype","spring"));
	}

	/// <summary>
	/// Slides every store item, including the six Buy buttons, to its shown position with the
	/// shared 1.9 s spring timing.
	/// </summary>
	void TweenStore()
    {
		iTween.MoveTo(HomeStore.gameObject,iTween.Hash("x",HomeStorePos.x,"y",HomeStorePos.y,"time",1.9,"delay",0.1,"easetype","spring"));
		iTween.MoveTo(NoAdds.gameObject,iTween.Hash("x",NoAddsPos.x,"y",NoAddsPos.y,"time",1.9,"delay",0.1,"easetype","spring"));
		iTween.MoveTo(Lakhbtn.gameObject,iTween.Hash("x",LakhPos.x,"y",LakhPos.y,"time",1.9,"delay",0.1,"easetype","spring"));
		iTween.MoveTo(Lakh50kbtn.gameObject,iTween.Hash("x",Lakh50Pos.x,"y",Lakh50Pos.y,"time",1.9,"delay",0.1,"easetype","spring"));
		iTween.MoveTo(TwoLakhkbtn.gameObject,iTween.Hash("x",twolakhPos.x,"y",twolakhPos.y,"time",1.9,"delay",0.1,"easetype","spring"));
		iTween.MoveTo(UnlockCnL.gameObject,iTween.Hash("x",UnlockCnLPos.x,"y",UnlockCnLPos.y,"time",1.9,"delay",0.1,"easetype","spring"));
		iTween.MoveTo(TitleStore.gameObject,iTween.Hash("x",TitleStorePos.x,"y",TitleStorePos.y,"time",1.9,"delay",0.1,"easetype","spring"));
		iTween.MoveTo(UnlockCrocs.gameObject,iTween.Hash("x",UnlockCrocsPos.x,"y",UnlockCrocsPos.y,"time",1.9,"delay",0.1,"easetype","spring"));

		iTween.MoveTo(Buy1.gameObject,iTween.Hash("x",Buy1Pos.x,"y",Buy1Pos.y,"time",1.9,"delay",0.1,"easetype","spring"));
		iTween.MoveTo(Buy2.gameObject,iTween.Hash("x",Buy2Pos.x,"y",Buy2Pos.y,"time",1.9,"delay",0.1,"easetype","spring"));
		iTween.MoveTo(Buy3.gameObject,iTween.Hash("x",Buy3Pos.x,"y",Buy3Pos.y,"time",1.9,"delay",0.1,"easetype","spring"));
		iTween.MoveTo(Buy4.gameObject,iTween.Hash("x",Buy4Pos.x,"y",Buy4Pos.y,"time",1.9,"delay",0.1,"easetype","spring"));
		iTween.MoveTo(Buy5.gameObject,iTween.Hash("x",Buy5Pos.x,"y",Buy5Pos.y,"time",1.9,"delay",0.1,"easetype","spring"));
		iTween.MoveTo(Buy6.gameObject,iTween.Hash("x",Buy6Pos.x,"y",Buy6Pos.y,"time",1.9,"delay",0.1,"easetype","spring"));
	}
	
	/// <summary>
	/// Returns every store item to the resting spot recorded in Start.
	/// </summary>
	void DeTweenStore()
	{
		iTween.MoveTo(HomeStore.gameObject,iTween.Hash("x",HomeStorePrePos.x,"y",HomeStorePrePos.y,"time",1.9,"delay",0.1,"easetype","spring"));
		iTween.MoveTo(NoAdds.gameObject,iTween.Hash("x",NoAddsPrePos.x,"y",NoAddsPrePos.y,"time",1.9,"delay",0.1,"easetype","spring"));
		iTween.MoveTo(Lakhbtn.gameObject,iTween.Hash("x",LakhPrePos.x,"y",LakhPrePos.y,"time",1.9,"delay",0.1,"easetype","spring"));
		iTween.MoveTo(Lakh50kbtn.gameObject,iTween.Hash("x",Lakh50PrePos.x,"y",Lakh50PrePos.y,"time",1.9,"delay",0.1,"easetype","spring"));
		iTween.MoveTo(TwoLakhkbtn.gameObject,iTween.Hash("x",TwoLakhPrePos.x,"y",TwoLakhPrePos.y,"time",1.9,"delay",0.1,"easetype","spring"));
		iTween.MoveTo(UnlockCnL.gameObject,iTween.Hash("x",UnlockCnLPrePos.x,"y",UnlockCnLPrePos.y,"time",1.9,"delay",0.1,"easetype","spring"));
		iTween.MoveTo(TitleStore.gameObject,iTween.Hash("x",TitleStorePrePos.x,"y",TitleStorePrePos.y,"time",1.9,"delay",0.1,"easetype","spring"));
		iTween.MoveTo(UnlockCrocs.gameObject,iTween.Hash("x",UnlockCrocsPrePos.x,"y",UnlockCrocsPrePos.y,"time",1.9,"delay",0.1,"easetype","spring"));
		
		iTween.MoveTo(Buy1.gameObject,iTween.Hash("x",Buy1PrePos.x,"y",Buy1PrePos.y,"time",1.9,"delay",0.1,"easetype","spring"));
		iTween.MoveTo(Buy2.gameObject,iTween.Hash("x",Buy2PrePos.x,"y",Buy2PrePos.y,"time",1.9,"delay",0.1,"easetype","spring"));
		iTween.MoveTo(Buy3.gameObject,iTween.Hash("x",Buy3PrePos.x,"y",Buy3PrePos.y,"time",1.9,"delay",0.1,"easetype","spring"));
		iTween.MoveTo(Buy4.gameObject,iTween.Hash("x",Buy4PrePos.x,"y",Buy4PrePos.y,"time",1.9,"delay",0.1,"easetype","spring"));
		iTween.MoveTo(Buy5.gameObject,iTween.Hash("x",Buy5PrePos.x,"y",Buy5PrePos.y,"time",1.9,"delay",0.1,"easetype","spring"));
		iTween.MoveTo(Buy6.gameObject,iTween.Hash("x",Buy6PrePos.x,"y",Buy6PrePos.y,"time",1.9,"delay",0.1,"easetype","spring"));
	}
	
	/// <summary>
	/// Sets pixelInset with its origin at (0, 0), so the texture grows right and up from its
	/// transform position. Width and height scale independently with the screen, so on a screen
	/// whose shape is not 16:10 the texture stretches. Title's 764x276 becomes 1146x372.6 on
	/// 1920x1080.
	/// </summary>
	void GuiTextureSizer(GUITexture guitextureName, float textureWidth, float textureHeight)
	{
		guitextureName.pixelInset = new Rect(0f, 0f, Screen.width * (textureWidth / buildTexPageWidth), Screen.height * (textureHeight / buildTexPageHeight));
	}
}
