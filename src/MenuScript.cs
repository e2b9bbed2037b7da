/*
 * Runs the main menu scene. One MonoBehaviour animates GUITexture pages in and out with iTween,
 * tests mouse positions against each texture's screen rect, and keeps progress in PlayerPrefs.
 * Update sends a press to ButtonEventDown, which marks the button as pressed, and a release to
 * ButtonEventUp, which acts only if the same button was pressed and the canclick gate is open.
 * Most page-in animations reopen that gate through ClickOn when their last tween ends. The pages
 * run from the menu to theme selection, then to a city or forest level list, then to dinosaur
 * selection, which loads the game through the loading scene. Unlocks, the coin total and the
 * chosen mode, theme, level and dinosaur are PlayerPrefs keys named in MyGameprefs.
 */
using UnityEngine;
using System.Collections;

using System;
using UnityEngine.UI;

/// <summary>
/// Awake stores the latest instance in the static myScript, so other scripts can reach the menu
/// without a scene search.
/// </summary>
public class MenuScript : MonoBehaviour
{
    /// <summary>
    /// These panels are switched with SetActive by the public handler methods below. Start also
    /// turns on ThemeselPanel when the scene opens after a game.
    /// </summary>
    public GameObject ThemeselPanel;
    public GameObject ForestLevels;
    public GameObject CityLevels;
    public GameObject Menupanel,Menupanel2,SettingsPanel,StorePanel;
    public GameObject DinoSelPanel,DinoSelPanel1,Storepanel1;
    public GameObject Back_bg;
    /// <summary>
    /// TotalScr is rewritten every frame by UpdateCoins from the TotalScore key, so changes made
    /// elsewhere show up in the next frame.
    /// </summary>
    public Text TotalScr,CoinsText;

    /// <summary>
    /// CoinsToBuy is the price group next to the buy button on the dinosaur page. It is shown only
    /// while the current dinosaur is locked and the coin total covers its price.
    /// </summary>
    public GameObject CoinsToBuy;
    /// <summary>
    /// checkForVideoBTNs writes the price of the current dinosaur here as text, for example "10000"
    /// for the third one.
    /// </summary>
    public GUIText Coinstobuy_text;


    /// <summary>
    /// Dinosaur-page buttons by index: 0 starts a rewarded video for coins, 1 buys the shown
    /// dinosaur with coins, 2 unlocks the second dinosaur without a charge, and 3 to 5 only set
    /// dinosaurCurrentIndex to 3, 4 or 5. The code indexes up to 5, so the array assigned in the
    /// inspector must hold six entries.
    /// </summary>
    public GUITexture[] VideoBTNs = new GUITexture[5];

    /// <summary>
    /// This is the input gate. Every page In and Out method sets it to false before animating.
    /// ClickOn sets it to true when the last tween of an In method finishes. ButtonEventUp acts on
    /// page buttons only while it is true, and Update uses it to choose how a press is routed.
    /// </summary>
    public bool canclick;
    // Audio Clips
    public AudioSource audiosource;
    /// <summary>
    /// PageInSound plays when the theme and level pages open. UpgradePageSound plays when the
    /// dinosaur page opens. Both go through PlayOneShot on audiosource, so overlapping plays do not
    /// cut each other off.
    /// </summary>
    public AudioClip PageInSound;
    public AudioClip UpgradePageSound;

    /// <summary>
    /// These gift-page textures are faded to alpha 0.5 by GiftIn and back to 0 by GiftOut.
    /// Gift_BackBTn and Gift_Upperstrip are moved instead of faded.
    /// </summary>
    public GUITexture Gift_Popup;
    public GUITexture Gift_Youtube;
    public GUITexture Gift_Facebook;
    public GUITexture Gift_Instagram;
    public GUITexture Gift_Download;
    public GUITexture Gift_Upperstrip;
    public GUITexture Gift_BackBTn;

    /// <summary>
    /// This 3D scenery is shown by MenuIn and hidden by the other page-in methods. BG_Quad is the
    /// exception: only DinoSelIn turns it on.
    /// </summary>
    public GameObject Menu3DSet,Menu_DummyDinosaur,BG_Quad,Gui_FullScreen;
    /// <summary>
    /// BG_Layer alpha changes with the page: 0 on the menu and dinosaur page, 0.5 on settings,
    /// store and gift, and 1 on the theme and level pages. BG_Layer1 is faded to 0.5 only by
    /// DinoSelIn.
    /// </summary>
    public GUITexture BG_Layer,BG_Layer1;
    /// <summary>
    /// This is a static handle to the running instance. Awake overwrites it, so it always points at
    /// the most recently awakened menu.
    /// </summary>
    public static MenuScript myScript;

    /// <summary>
    /// Update eases MyGameCam's local position, and sometimes its rotation, toward the Pos_* marker
    /// objects while one of the camera move flags is set.
    /// </summary>
    public GameObject MyGameCam,MyGameCamPivot;
    /// <summary>
    /// VideoCount is cleared to an empty string whenever the dinosaur-page buttons are rebuilt or a
    /// dinosaur is unlocked.
    /// </summary>
    public GUIText VideoCount;

    #region Menu
	/// <summary>
	/// Main menu textures. Their positions are in viewport units, where 0 to 1 spans the screen.
	/// MenuIn moves them to on-screen spots, and MenuOut moves them to x or y of ±2, well off
	/// screen.
	/// </summary>
	public GUITexture Ttl_Dino,Btn_Play,Btn_Store,Btn_Set;
	public GUITexture Btn_Mg, Btn_Achievement,Btn_Leaderboard,Btn_Gift;
	public GUITexture BlackPNG_Menu;
    #endregion
	
    #region Bool
    /// <summary>
    /// Press flags. ButtonEventDown sets a flag when a press lands on its button, and ButtonEventUp
    /// acts only if the flag is set. Both the press and the release must therefore fall on the same
    /// texture.
    /// </summary>
    bool Is_Btn_Play;
    bool Is_Btn_Set;
    bool Is_Btn_Store;
    bool Is_Btn_Gift;
    #endregion
    #region Settings
	/// <summary>
	/// Settings page textures. Popup and Logo are placed on screen by SetIn before they fade in,
	/// and are parked at y 2 by SetBtnsAnimOut after they fade out.
	/// </summary>
	public GUITexture Ttl_Set,Upperstrip_Settings,Back_Settings;
	public GUITexture Logo;
	public GUITexture Btn_Home_Set,Btn_Mg_Set,Btn_Sound,Popup;
	
    #endregion
    #region Bool
    /// <summary>
    /// Both Btn_Home_Set and Back_Settings set this one flag, so either press arms either release.
    /// Both releases lead to the same SetOut followed by MenuIn.
    /// </summary>
    bool Is_Btn_Home_Set;
    #endregion
    #region Store
	/// <summary>
	/// Store page textures, moved in and out with staggered delays by StoreIn and StoreOut.
	/// </summary>
	public GUITexture Ttl_Store,UpperStrip;
	public GUITexture Panel1_Store,Panel2_Store,Panel3_Store;
	public GUITexture Btn_Buy1_Store,Btn_Buy2_Store,Btn_Buy3_Store,Btn_Home_Store;
    #endregion
    #region Bool
    /// <summary>
    /// Is_Btn_GiftBack is armed by a press on Gift_BackBTn and cleared once its release has started
    /// GiftOut.
    /// </summary>
    bool Is_Btn_Home_Store, Is_Btn_GiftBack;
    #endregion
    #region SelectMode
	/// <summary>
	/// SelectModeIN and SelectModeOut move these along a single axis. The other coordinate is left
	/// where it is.
	/// </summary>
	public GUITexture Ttl_SM,Btn_Arcade_SM,Btn_Missions_SM,Btn_Home_SM,Btn_MG_SM;
    #endregion
    #region Bool
    bool Is_Btn_Arcade_SM,Is_Btn_Missions_SM,Is_Btn_Home_SM,Is_Btn_MG_SM;
    #endregion
    #region SelectTheme
	/// <summary>
	/// Theme selection page. The city choice stores GameTheme 1 and leads to the SLC level page.
	/// The forest choice stores GameTheme 2 and leads to the SL level page.
	/// </summary>
	public GUITexture UpperStrip_Themeselection,Back_Themeselection;
	public GUITexture Ttl_ST;
	/// <summary>
	/// The two panels respond to a press only while their texture alpha is at least 0.5, so they
	/// ignore presses while faded out.
	/// </summary>
	public GUITexture Panel_City_ST,Panel_Forest_ST,Btn_City_ST,Btn_Forest_ST,Btn_Home_ST,Btn_MG_ST;
	
    #endregion
    #region Bool
    /// <summary>
    /// One flag per theme-page control. Btn_Home_ST and Back_Themeselection share Is_Btn_Home_ST.
    /// </summary>
    bool Is_Panel_City_ST,Is_Panel_Forest_ST,Is_Btn_City_ST,Is_Btn_Forest_ST,Is_Btn_Home_ST,Is_Btn_MG_ST;
    #endregion
    #region  SelectLevel
	/// <summary>
	/// Forest level page, opened by SelectLevelIn. Its level buttons are checked against
	/// UnLckLevels2, and a pick is stored in Current2Level.
	/// </summary>
	public GUITexture SL_UpperStrip,SL_BackBTN;
	public GUITexture Btn_Home_SL,Btn_Mg_SL;
	public GUITexture Ttl_SL,CutLevel1_SL,CutLevel2_SL;
	public GUITexture Panel_SL;
	public GameObject PathnLevelObj;
	/// <summary>
	/// Forest level buttons. Entry i stands for level i+1. LevelCheck and ButtonEventDown read
	/// indexes 0 to 9, so at least ten entries are required.
	/// </summary>
	public GameObject[] Btn_Levels;
    #endregion
    #region Bool
    bool Is_Btn_Home_SL;
    #endregion
    #region  SelectLevelc
	/// <summary>
	/// City level page, opened by SelectLevelCIn. Its buttons are checked against UnLckLevels1, and
	/// a pick is stored in Current1Level.
	/// </summary>
	public GUITexture SLC_UpperStrip,SLC_BackBTN;
	public GUITexture Ttl_SLC;
	public GUITexture Btn_Home_SLC,Btn_Mg_SLC;
	public GUITexture CutLevel1_SLC,CutLevel2_SLC;
	public GUITexture Panel_SLC;
	public GameObject PathnLevelObj2;
	/// <summary>
	/// City level buttons. Entry i stands for level i+1. LevelCheck and ButtonEventDown read
	/// indexes 0 to 24, so at least twenty-five entries are required.
	/// </summary>
	public GameObject[] Btn_LevelsC;
	
    #endregion
    #region Bool
    bool Is_Btn_Home_SLC;
    #endregion
    #region SelectDino
	/// <summary>
	/// Dinosaur selection page textures, animated by DinoSelIn and DinoSelOut.
	/// </summary>
	public GUITexture DinoUpperStrip,Back_DinoSelection;
	public GUITexture Ttl_DinioSel;
	public GUITexture Btn_Next,Btn_Back;
	/// <summary>
	/// One detail panel per dinosaur, indexed like DinoCount from 0 to 4. The selected panel is
	/// faded in and the others are faded to alpha 0.
	/// </summary>
	public GUITexture[] DinoDetails;

	public GUITexture Btn_Home_DS,Btn_Mg_DS,Btn_Play2;
    #endregion
    #region bool
    public bool Is_Btn_Home_DS;
    /// <summary>
    /// Camera target markers. Update eases MyGameCam toward Pos_AtDSNew or Pos_AtMenu, depending on
    /// which move flag is set.
    /// </summary>
    public GameObject Pos_AtDS,Pos_AtDSNew,Pos_AtMenu;
    /// <summary>
    /// Is_MoveToDsNew makes Update ease the camera toward Pos_AtDSNew. Is_MoveToMenu eases it
    /// toward Pos_AtMenu. Is_MoveToDs only schedules its own reset five seconds later.
    /// </summary>
    bool Is_MoveToDsNew,Is_MoveToDs,Is_MoveToMenu;
    bool Is_Btn_Play2;
    #endregion
    /// <summary>
    /// Five dinosaur models indexed like DinoCount. DinoSelIn and DinoSelection keep only the one
    /// at DinoCount active.
    /// </summary>
    public GameObject[] Dinosaurs;

    /// <summary>
    /// This AudioSource plays the click sound for most button presses in ButtonEventDown and
    /// ButtonEventUp.
    /// </summary>
    public GameObject Sound_Button;

    /// <summary>
    /// Lock overlay shown over a locked dinosaur by DinoSelection and CheckDinoLocks. It is hidden
    /// for dinosaur 0 and for any unlocked one.
    /// </summary>
    public GUITexture _lockSymbol;


    /// <summary>
    /// A press on Btn_UA_Dino requests product 5 from Purchaser. Btn_UA_Level is faded in and
    /// pulsed on the level pages while not every level is unlocked.
    /// </summary>
    public GUITexture Btn_UA_Dino,Btn_UA_Level;
    /// <summary>
    /// Counts visits to the dinosaur page. DinoUnlockPopUp shows the popup when it reaches 3 and
    /// then resets it to 0.
    /// </summary>
    int DinoUpgrade_Count;
    /// <summary>
    /// While this is true, Update sends presses only to BtnEventDown, so page buttons are ignored
    /// until the popup is closed.
    /// </summary>
    bool Is_PopUp;
    public GUITexture Btn_Yes,Btn_No;
    /// <summary>
    /// CheckDinoLocks writes the text for locked dinosaurs 1 to 4 into DinoUnLock_TexT[0] only,
    /// using DinoUnLock_String[DinoCount - 1]. The strings array therefore needs at least four
    /// entries.
    /// </summary>
    public GUITexture[] DinoUnLockTex;
    public GUIText[] DinoUnLock_TexT;
    public string[] DinoUnLock_String;

    // Level Locks
    int UnLckLevelCount2;
    /// <summary>
    /// Cached copies of UnLckLevels1 (city) and UnLckLevels2 (forest). CheckingLevels and
    /// LevelCheck refresh them. The level-button checks in ButtonEventDown compare against these
    /// cached values, not against PlayerPrefs.
    /// </summary>
    int UnLckLevelCount;
    /// <summary>
    /// LockedTexture covers locked city buttons and LockedTexture_F covers locked forest buttons.
    /// The unlocked arrays give one texture per level and must be at least 25 and 10 long.
    /// </summary>
    public Texture LockedTexture;
    public Texture[] UnLockedTexture;
    public Texture LockedTexture_F;
    public Texture[] UnLockedTexture_F;
    /// <summary>
    /// Lock overlay objects for city levels (indexes 0 to 24) and forest levels (0 to 9).
    /// CheckingLevels deactivates the ones for unlocked levels.
    /// </summary>
    public GameObject[] CityLocks;
    public GameObject[] ForestLocks;

    /// <summary>
    /// Model shown during dinosaur selection. It is switched on by an Invoke in DinoSelIn and
    /// switched off 0.1 s into DinoSelOut.
    /// </summary>
    public GameObject DummyDino;

    /// <summary>
    /// Index of the dinosaur shown on the selection page, kept between 0 and 4 by nextfun and
    /// backfun. Dinosaur n maps to SelectedDino n+1 and, for n of 1 to 4, to the key
    /// UnLckDino(n+1).
    /// </summary>
    int DinoCount;
    /// <summary>
    /// Running start time for staggered tweens. Each animation method resets it, then adds to it
    /// between groups, so the tweens queued after each addition start that much later.
    /// </summary>
    float delay;

    /// <summary>
    /// Seeds first-run defaults before any Start runs, so later reads find the keys already set.
    /// </summary>
    void Awake()
    {
		// Input starts closed. The first page-in animation to finish opens it through ClickOn.
		canclick = false;
        myScript = this;
        // The SetVideoPlayerPrefs flag makes the three counters below get seeded only once, so
        // values changed later survive restarts. checkForVideoBTNs and ButtonEventUp treat each
        // counter as available while it is above 0.
        if (PlayerPrefs.GetInt("SetVideoPlayerPrefs") != 1)
        {
            PlayerPrefs.SetInt("WatchVideoTo5", 5);
            PlayerPrefs.SetInt("WatchVideoTo7", 7);
            PlayerPrefs.SetInt("WatchVideoTo10", 10);
            PlayerPrefs.SetInt("SetVideoPlayerPrefs", 1);
        }

        // Missing keys get defaults: mode 0, theme 0, one unlocked level and FromGame "false".
        // Start's checks for "LC" and "LF" therefore fail on a first launch.
        if (!PlayerPrefs.HasKey(MyGameprefs.GameMode))
        {
            PlayerPrefs.SetInt(MyGameprefs.GameMode, 0);
        }

        if (!PlayerPrefs.HasKey(MyGameprefs.GameTheme))
        {
            PlayerPrefs.SetInt(MyGameprefs.GameTheme, 0);
        }
        if(!PlayerPrefs.HasKey(MyGameprefs.UnLckdLevels))
        {
            PlayerPrefs.SetInt(MyGameprefs.UnLckdLevels,1);
        }

        if (!PlayerPrefs.HasKey(MyGameprefs.FromGame))
        {
            PlayerPrefs.SetString(MyGameprefs.FromGame,"false");
        }

        // DinoUpgrade_Count starts at 0 on every scene load, so the popup appears on the third
        // dinosaur-page visit of each load.
        DinoUpgrade_Count = 0;
        Is_MoveToDs = false;
    }

    
    /// <summary>
    /// Restores the page to show after a game, seeds the remaining unlock keys, applies level locks
    /// and reports the menu to the ads manager. The key seeding must come before CheckingLevels and
    /// LevelCheck. Otherwise GetInt returns 0 for a missing key and even level 1 would stay locked.
    /// </summary>
    void Start() 
	{
		// When a PlayArea instance exists with NextLevel set, the theme panel is opened directly.
		// The flag is then cleared so the next menu load starts normally.
		if (PlayArea.mYScript != null ) 
		{
			if (PlayArea.mYScript.NextLevel == true) 
			{
				Menupanel.SetActive (false);
				Menupanel2.SetActive (false);
				ThemeselPanel.SetActive (true);
				PlayArea.mYScript.NextLevel = false;
			}
		}

        // Writes the coin total before the first Update runs, so the label is right from the first
        // frame.
        UpdateCoins();

        // Dinosaurs 2 to 5 start locked, stored as the string "false". Dinosaur 1 has no key and
        // can always be played.
        if(!PlayerPrefs.HasKey(MyGameprefs.UnLckDino2))
        {
            PlayerPrefs.SetString(MyGameprefs.UnLckDino2,"false");
        }
        if(!PlayerPrefs.HasKey(MyGameprefs.UnLckDino3))
        {
            PlayerPrefs.SetString(MyGameprefs.UnLckDino3,"false");
        }
        if(!PlayerPrefs.HasKey(MyGameprefs.UnLckDino4))
        {
            PlayerPrefs.SetString(MyGameprefs.UnLckDino4,"false");
        }
        if(!PlayerPrefs.HasKey(MyGameprefs.UnLckDino5))
        {
            PlayerPrefs.SetString(MyGameprefs.UnLckDino5,"false");
        }



        // Both level counters start at 1, so only the first city and first forest level are open.
        // With a count of 3, level indexes 0, 1 and 2 are open.
        if(!PlayerPrefs.HasKey(MyGameprefs.UnLckLevels1))
        {
            PlayerPrefs.SetInt(MyGameprefs.UnLckLevels1,1);
        }

        if(!PlayerPrefs.HasKey(MyGameprefs.UnLckLevels2))
        {
            PlayerPrefs.SetInt(MyGameprefs.UnLckLevels2,1);
        }
        if(!PlayerPrefs.HasKey(MyGameprefs.Is_TargetHelpNeed))
        {
            PlayerPrefs.SetString(MyGameprefs.Is_TargetHelpNeed,"false");
        }
			
        // CheckingLevels hides the lock overlays and LevelCheck sets the button textures. Both
        // also fill UnLckLevelCount and UnLckLevelCount2, which the level-button checks need.
        CheckingLevels();
			LevelCheck ();




			// A FromGame value of "LC" reopens a theme-dependent page. In mode 1, theme 1 or theme
			// 2, it shows the theme panel. With theme 1 outside mode 1, it slides in the city
			// level list.
			if (PlayerPrefs.GetString (MyGameprefs.FromGame) == "LC") {

				// Mode 1 skips level lists. Here the theme page's slide-out tweens run while the
				// theme panel object is switched on.
				if (PlayerPrefs.GetInt (MyGameprefs.GameMode) == 1) 
				{
					SelectThemeOUT ();
					Menupanel.SetActive (false);
					ThemeselPanel.SetActive (true);

				} 
				else 
				{
					// Theme 1 is the city theme, so its level page (SelectLevelCIn) is opened
					// again.
					if (PlayerPrefs.GetInt (MyGameprefs.GameTheme) == 1) 
					{
						print ("Calling");
						SelectLevelCIn ();
						Menupanel.SetActive (false);
						ThemeselPanel.SetActive (true);
					}
					// Theme 2 is the forest theme. It gets the theme panel, with the theme page's
					// slide-out tweens, instead of a level list.
					if (PlayerPrefs.GetInt (MyGameprefs.GameTheme) == 2) 
					{
						print ("here");
						SelectThemeOUT ();
						Menupanel.SetActive (false);
						ThemeselPanel.SetActive (true);
					}
				}

			} 
			else if (PlayerPrefs.GetString (MyGameprefs.FromGame) == "LF") 
			{
				// A FromGame value of "LF" only switches to the theme panel, with no tweens.
				Menupanel.SetActive (false);
				ThemeselPanel.SetActive (true);
			} 
			else 
			{
			}
        // Reports the menu page to the ads manager with a value of 0.
        AdsManager.Instance.SetStatus(ReachedPage.Menu, 0);
        // isOneTime is cleared so startAnimDinoSelection can start its back-stepping coroutine
        // once per scene load.
        isOneTime = false;
	}

    /// <summary>
    /// Applies the stored unlock counts to the lock overlays: it deactivates the overlay of every
    /// unlocked level and leaves the others untouched. It never reactivates an overlay, so a
    /// lowered count does not bring locks back until the scene reloads.
    /// </summary>
    public void CheckingLevels()
    {
        UnLckLevelCount = PlayerPrefs.GetInt(MyGameprefs.UnLckLevels1);
        print("" + PlayerPrefs.GetInt(MyGameprefs.UnLckLevels1));
        // City check: index i is unlocked when i ≤ count − 1. With UnLckLevels1 = 4, the overlays
        // for levels 1 to 4 (indexes 0 to 3) are turned off. Any count of 25 or more clears all
        // twenty-five.
        for (int i = 0; i <= 24; i++)
        {
            if (i <= UnLckLevelCount - 1)
            {
                CityLocks[i].SetActive(false);
            }
            
        }
        UnLckLevelCount2 = PlayerPrefs.GetInt(MyGameprefs.UnLckLevels2);
        print("" + PlayerPrefs.GetInt(MyGameprefs.UnLckLevels2));
        // Forest check, the same as the city one but over ten overlays and UnLckLevels2.
        for (int i = 0; i <= 9; i++)
        {
            if (i <= UnLckLevelCount2 - 1)
            {
                ForestLocks[i].SetActive(false);
            }

        }
    }

    /// <summary>
    /// Gives every level button either its own unlocked texture or the shared locked one. Unlike
    /// CheckingLevels, it sets both states, so calling it again fully refreshes the buttons.
    /// </summary>
    void LevelCheck()
    {

        UnLckLevelCount = PlayerPrefs.GetInt(MyGameprefs.UnLckLevels1);
        print("" + PlayerPrefs.GetInt(MyGameprefs.UnLckLevels1));
        for (int i = 0; i <= 24; i++)
        {
            // City buttons (Btn_LevelsC) follow UnLckLevels1. With a count of 2, buttons 0 and 1
            // get UnLockedTexture[0] and [1], and buttons 2 to 24 get LockedTexture.
            if (i <= UnLckLevelCount - 1)
            {
                Btn_LevelsC[i].GetComponent<GUITexture>().texture = UnLockedTexture[i];
            }
            else
            {
                Btn_LevelsC[i].GetComponent<GUITexture>().texture = LockedTexture;
            }
        }



        UnLckLevelCount2 = PlayerPrefs.GetInt(MyGameprefs.UnLckLevels2);
        print("" + PlayerPrefs.GetInt(MyGameprefs.UnLckLevels2));
        // Forest buttons (Btn_Levels) follow UnLckLevels2 and use the _F textures.
        for (int i = 0; i <= 9; i++)
        {
            if (i <= UnLckLevelCount2 - 1)
            {
                Btn_Levels[i].GetComponent<GUITexture>().texture = UnLockedTexture_F[i];
            }
            else
            {
                Btn_Levels[i].GetComponent<GUITexture>().texture = LockedTexture_F;
            }
        }
    }
    
    /// <summary>
    /// Runs every frame: refreshes the coin label, routes mouse input according to the gate and
    /// popup state, and eases the camera.
    /// </summary>
    void Update() 
	{
        // The coin label is refreshed every frame, so purchases and rewards made elsewhere show
        // without an explicit callback.
        UpdateCoins();
        
			// With the gate closed and no popup, a press runs both handlers at once. Page buttons
			// in ButtonEventUp check canclick and do nothing, but ButtonEventDown and the dinosaur
			// buttons in ButtonEventUp still act. DinoSelIn never calls ClickOn, so the dinosaur
			// page is handled through this branch.
			if (Input.GetMouseButtonDown (0) && canclick == false && Is_PopUp == false && !GUIRatePopUP.Is_PopUpon)
			{
				ray = Camera.main.ScreenPointToRay (Input.mousePosition);
				ButtonEventDown (Input.mousePosition);
				ButtonEventUp (Input.mousePosition);
			}
        
	    // With the gate open, presses go to ButtonEventDown and releases to ButtonEventUp, giving
	    // press-then-release behavior. An open rating popup blocks both.
	    if (Input.GetMouseButtonDown(0) && !GUIRatePopUP.Is_PopUpon)
	    {
            if(Is_PopUp == false)
            {
                ray = Camera.main.ScreenPointToRay(Input.mousePosition);

                // The ray is rebuilt on every press, so the raycast in ButtonEventDown tests the
                // current cursor position.
                if (canclick == true)
                    ButtonEventDown(Input.mousePosition);
            }
            // While the dinosaur popup is open, only its Yes and No buttons are tested.
            if(Is_PopUp == true)
            {
                BtnEventDown(Input.mousePosition);
            }
	    }
		
	    if (Input.GetMouseButtonUp(0) && !GUIRatePopUP.Is_PopUpon)
	    {
            if(Is_PopUp == false)
            {
                if (canclick == true)
                    ButtonEventUp(Input.mousePosition);
            }
            if (Is_PopUp == true)
            {
                
            }
	    }
        
	    // While this flag is true, each frame schedules another CamMoveFalse five seconds later.
	    // The flag clears five seconds after it was first set.
	    if (Is_MoveToDs == true)
	    {
	        Invoke("CamMoveFalse", 5);
	    }

	    // Lerping with Time.deltaTime × 2.5 covers a fixed share of the remaining distance per
	    // frame. At 60 fps that is about 4%, so the camera approaches the marker smoothly and
	    // keeps slowing down. The rotation is copied at once rather than eased.
	    if (Is_MoveToDsNew == true)
	    {
            MyGameCam.transform.localPosition = Vector3.Lerp(MyGameCam.transform.localPosition, Pos_AtDSNew.transform.position, (Time.deltaTime * 2.5f));
            MyGameCam.transform.localEulerAngles = Pos_AtDSNew.transform.localEulerAngles;
	        Invoke("CamMoveToDino",2);
	    }
		
	    // Position and rotation both close about 3.3% of the remaining gap per frame at 60 fps
	    // (deltaTime ≈ 0.0167 × 2).
	    if (Is_MoveToMenu == true)
	    {
            MyGameCam.transform.localPosition = Vector3.Lerp(MyGameCam.transform.localPosition, Pos_AtMenu.transform.position, (Time.deltaTime * 2));
            MyGameCam.transform.localRotation = Quaternion.Lerp(MyGameCam.transform.localRotation, Pos_AtMenu.transform.localRotation, (Time.deltaTime * 2));
	    }
    }

    /// <summary>
    /// Invoked by name from Update. Clearing Is_MoveToDs ends the scheduling of further calls.
    /// </summary>
    void CamMoveFalse()
    {
        Is_MoveToDs = false;
       
    }

    /// <summary>
    /// Invoked by name two seconds after the Pos_AtDSNew move starts. It ends that move and sets
    /// Is_MoveToDs, which clears itself five seconds later.
    /// </summary>
    void CamMoveToDino()
    { 
        print("CamMoveToDino");
        Is_MoveToDs= true;
        Is_MoveToDsNew = false;
    }

    /// <summary>
    /// These two wrappers exist so the model can be toggled through Invoke, which needs a method
    /// name.
    /// </summary>
    void TurnoffDummyDino()
    {
        DummyDino.gameObject.SetActive(false);
    }

    void TurnonDummyDino()
    {
        DummyDino.gameObject.SetActive(true);
    }


    /// <summary>
    /// Popup input. Both Yes and No close the popup and reopen normal routing in Update. Neither
    /// button records a choice.
    /// </summary>
    void BtnEventDown(Vector3 Pos)
    {
        if(Btn_Yes.GetScreenRect().Contains(Pos))
        {
            DinoUnlockPopUpClose();
        }
        if(Btn_No.GetScreenRect().Contains(Pos))
        {
            DinoUnlockPopUpClose();
        }
    }



    /// <summary>
    /// Public handler that opens the theme panel with the same punch effect, click sound and press
    /// flag as a press on Btn_Play. It switches panels with SetActive instead of tweens.
    /// </summary>
    public void Play()
    {
        Menupanel.SetActive(false);
        ThemeselPanel.SetActive(true);
        print("play");
        iTween.PunchScale(Btn_Play.gameObject, iTween.Hash("x", -0.01, "y", -0.01));
        Sound_Button.GetComponent<AudioSource>().Play();
        Is_Btn_Play = true;
    }
    /// <summary>
    /// Opens the forest level panel, stores theme 2 and reapplies lock overlays so the panel shows
    /// the current unlock count.
    /// </summary>
    public void ForestSel()
    {
        print("forest");
        ThemeselPanel.SetActive(false);
        ForestLevels.SetActive(true);
        PlayerPrefs.SetInt(MyGameprefs.GameTheme, 2);
        CheckingLevels();
    }
    /// <summary>
    /// Opens the city level panel, stores theme 1 and reapplies lock overlays.
    /// </summary>
    public void CitySel()
    {
        print("city");
        ThemeselPanel.SetActive(false);
        CityLevels.SetActive(true);
        PlayerPrefs.SetInt(MyGameprefs.GameTheme, 1);
        CheckingLevels();
    }
    /// <summary>
    /// Settings, Store and Theme_Back, with their close counterparts, only swap which panel object
    /// is active. No tweens run and canclick is not changed.
    /// </summary>
    public void Settings()
    {
        print("settings");
        Menupanel.SetActive(false);
        SettingsPanel.SetActive(true);
    }
    public void Settings_close()
    {
        print("settings");
        Menupanel.SetActive(true);
        SettingsPanel.SetActive(false);
    }
    public void Store()
    {
        print("store");
        Menupanel.SetActive(false);
        StorePanel.SetActive(true);
    }
    public void Storeclose()
    {
        print("storeclose");
        Menupanel.SetActive(true);
        StorePanel.SetActive(false);
    }
    public void Theme_Back()
    {
        print("theme_back");
        Menupanel.SetActive(true);
        ThemeselPanel.SetActive(false);
    }
    /// <summary>
    /// Opens a fixed store listing through Application.OpenURL.
    /// </summary>
    public void Rate()
    {
        print("rate");
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.galnovio.dinosaurgames.dinowars&hl=en");
    }
    public void MG2()
    {
        print("mg2");
       
    }
    /// <summary>
    /// Asks the ads manager to show its more-games page.
    /// </summary>
    public void MG3()
    {
        AdsManager.Instance.ShowMoreGames();
    }

    /// <summary>
    /// Returns from dinosaur selection to the theme panel and turns the background panel back on.
    /// DinoSelIn turned it off.
    /// </summary>
    public void Back_dino()
    {
        print("backz"); 
        ThemeselPanel.SetActive(true);
        DinoSelPanel.SetActive(false);
        DinoSelPanel1.SetActive(false);
        Back_bg.SetActive(true);
    }

    /// <summary>
    /// Each LevelForestN handler hides both level panels, opens the dinosaur page through DinoSelIn
    /// and stores N in Current2Level. The level is written after DinoSelIn, which does not read it.
    /// </summary>
    public void LevelForest1()
    {
        ForestLevels.SetActive(false);
        CityLevels.SetActive(false);
        DinoSelPanel.SetActive(true);
        DinoSelPanel1.SetActive(true);
		DinoSelIn ();
        PlayerPrefs.SetInt(MyGameprefs.Current2Level, 1);
    }

    public void LevelForest2()
    {
        ForestLevels.SetActive(false);
        CityLevels.SetActive(false);
        DinoSelPanel.SetActive(true);
        DinoSelPanel1.SetActive(true);
		DinoSelIn ();
        PlayerPrefs.SetInt(MyGameprefs.Current2Level, 2);
    }

    public void LevelForest3()
    {
        ForestLevels.SetActive(false);
        CityLevels.SetActive(false);
        DinoSelPanel.SetActive(true);
        DinoSelPanel1.SetActive(true);
		DinoSelIn ();
        PlayerPrefs.SetInt(MyGameprefs.Current2Level, 3);
    }

    public void LevelForest4()
    {
        ForestLevels.SetActive(false);
        CityLevels.SetActive(false);
        DinoSelPanel.SetActive(true);
        DinoSelPanel1.SetActive(true);
		DinoSelIn ();
        PlayerPrefs.SetInt(MyGameprefs.Current2Level, 4);
    }

    public void LevelForest5()
    {
        ForestLevels.SetActive(false);
        CityLevels.SetActive(false);
        DinoSelPanel.SetActive(true);
        DinoSelPanel1.SetActive(true);
		DinoSelIn ();
        PlayerPrefs.SetInt(MyGameprefs.Current2Level, 5);
    }

    public void LevelForest6()
    {
        ForestLevels.SetActive(false);
        CityLevels.SetActive(false);
        DinoSelPanel.SetActive(true);
        DinoSelPanel1.SetActive(true);
		DinoSelIn ();
        PlayerPrefs.SetInt(MyGameprefs.Current2Level, 6);
    }
    public void LevelForest7()
    {
        ForestLevels.SetActive(false);
        CityLevels.SetActive(false);
        DinoSelPanel.SetActive(true);
        DinoSelPanel1.SetActive(true);
		DinoSelIn ();
        PlayerPrefs.SetInt(MyGameprefs.Current2Level, 7);
    }

    public void LevelForest8()
    {
        ForestLevels.SetActive(false);
        CityLevels.SetActive(false);
        DinoSelPanel.SetActive(true);
        DinoSelPanel1.SetActive(true);
		DinoSelIn ();
        PlayerPrefs.SetInt(MyGameprefs.Current2Level, 8);
    }

    public void LevelForest9()
    {
        ForestLevels.SetActive(false);
        CityLevels.SetActive(false);
        DinoSelPanel.SetActive(true);
        DinoSelPanel1.SetActive(true);
		DinoSelIn ();
        PlayerPrefs.SetInt(MyGameprefs.Current2Level, 9);
    }

    public void LevelForest10()
    {
        ForestLevels.SetActive(false);
        CityLevels.SetActive(false);
        DinoSelPanel.SetActive(true);
        DinoSelPanel1.SetActive(true);
		DinoSelIn ();
        PlayerPrefs.SetInt(MyGameprefs.Current2Level, 10);
    }

    /// <summary>
    /// Each LevelcityN handler works like the forest ones but stores N in Current1Level, the key
    /// used for city levels.
    /// </summary>
    public void Levelcity1()
    {
        ForestLevels.SetActive(false);
        CityLevels.SetActive(false);
        DinoSelPanel.SetActive(true);
        DinoSelPanel1.SetActive(true);
		DinoSelIn ();
        PlayerPrefs.SetInt(MyGameprefs.Current1Level, 1);
    }

    public void Levelcity2()
    {
        ForestLevels.SetActive(false);
        CityLevels.SetActive(false);
        DinoSelPanel.SetActive(true);
        DinoSelPanel1.SetActive(true);
		DinoSelIn ();
        PlayerPrefs.SetInt(MyGameprefs.Current1Level, 2);
    }

    public void Levelcity3()
    {
        ForestLevels.SetActive(false);
        CityLevels.SetActive(false);
        DinoSelPanel.SetActive(true);
        DinoSelPanel1.SetActive(true);
		DinoSelIn ();
        PlayerPrefs.SetInt(MyGameprefs.Current1Level, 3);
    }

    public void Levelcity4()
    {
        ForestLevels.SetActive(false);
        CityLevels.SetActive(false);
        DinoSelPanel.SetActive(true);
        DinoSelPanel1.SetActive(true);
		DinoSelIn ();
        PlayerPrefs.SetInt(MyGameprefs.Current1Level, 4);
    }

    public void Levelcity5()
    {
        ForestLevels.SetActive(false);
        CityLevels.SetActive(false);
        DinoSelPanel.SetActive(true);
        DinoSelPanel1.SetActive(true);
		DinoSelIn ();
        PlayerPrefs.SetInt(MyGameprefs.Current1Level, 5);
    }

    public void Levelcity6()
    {
        ForestLevels.SetActive(false);
        CityLevels.SetActive(false);
        DinoSelPanel.SetActive(true);
        DinoSelPanel1.SetActive(true);
		DinoSelIn ();
        PlayerPrefs.SetInt(MyGameprefs.Current1Level, 6);
    }
    public void Levelcity7()
    {
        ForestLevels.SetActive(false);
        CityLevels.SetActive(false);
        DinoSelPanel.SetActive(true);
        DinoSelPanel1.SetActive(true);
		DinoSelIn ();
        PlayerPrefs.SetInt(MyGameprefs.Current1Level, 7);
    }

    public void Levelcity8()
    {
        ForestLevels.SetActive(false);
        CityLevels.SetActive(false);
        DinoSelPanel.SetActive(true);
        DinoSelPanel1.SetActive(true);
		DinoSelIn ();
        PlayerPrefs.SetInt(MyGameprefs.Current1Level, 8);
    }

    public void Levelcity9()
    {
        ForestLevels.SetActive(false);
        CityLevels.SetActive(false);
        DinoSelPanel.SetActive(true);
        DinoSelPanel1.SetActive(true);
		DinoSelIn ();
        PlayerPrefs.SetInt(MyGameprefs.Current1Level, 9);
    }

    public void Levelcity10()
    {
        ForestLevels.SetActive(false);
        CityLevels.SetActive(false);
        DinoSelPanel.SetActive(true);
        DinoSelPanel1.SetActive(true);
		DinoSelIn ();
        PlayerPrefs.SetInt(MyGameprefs.Current1Level, 10);
    }

    /// <summary>
    /// Next and Prev switch between the two menu panel objects.
    /// </summary>
    public void Next() 
	{
		print ("next");
		Menupanel.SetActive (false);
        Menupanel2.SetActive(true);
	}
	
	public void Prev() 
	{
		print ("prev");
		Menupanel.SetActive (true);
        Menupanel2.SetActive(false);
	}

    /// <summary>
    /// Handles the press half of every page button. Most buttons get a punch or dim effect, a click
    /// sound and a press flag that ButtonEventUp later checks. Some act at once on the press: level
    /// buttons, the dinosaur page's home, arrow and play buttons, the 3D dinosaur raycast and the
    /// unlock-all button. None of these checks canclick.
    /// </summary>
    void ButtonEventDown(Vector3 Pos)
    {
        // Every button is tested in turn and none returns early, so overlapping screen rects can
        // all react to one press.
        if (Btn_Play.GetScreenRect().Contains(Pos))
        {
            print("play");
            iTween.PunchScale(Btn_Play.gameObject, iTween.Hash("x", -0.01, "y", -0.01));
            Sound_Button.GetComponent<AudioSource>().Play();
            Is_Btn_Play = true;
        }
        if (Btn_Set.GetScreenRect().Contains(Pos))
        {
            iTween.PunchScale(Btn_Set.gameObject, iTween.Hash("x", -0.01, "y", -0.01));
            Sound_Button.GetComponent<AudioSource>().Play();
            Is_Btn_Set = true;
        }
        if (Btn_Store.GetScreenRect().Contains(Pos))
        {
            iTween.PunchScale(Btn_Store.gameObject, iTween.Hash("x", -0.01, "y", -0.01));
            Sound_Button.GetComponent<AudioSource>().Play();
            Is_Btn_Store = true;
        }
        // The gift button only arms its flag, with no punch or sound.
        if (Btn_Gift.GetScreenRect().Contains(Pos))
        {
            Is_Btn_Gift = true;
        }

        // Besides arming its flag, the settings home button refreshes the level textures and
        // redraws the dinosaur page for the current DinoCount.
        if (Btn_Home_Set.GetScreenRect().Contains(Pos))
        {
            iTween.PunchScale(Btn_Home_Set.gameObject, iTween.Hash("x", -0.01, "y", -0.01));
            Sound_Button.GetComponent<AudioSource>().Play();
            Is_Btn_Home_Set = true;
            LevelCheck();
            DinoSelection1();
        }
        // Back_Settings shares Is_Btn_Home_Set with the home button, so its release leads to the
        // same SetOut and MenuIn.
        if (Back_Settings.GetScreenRect().Contains(Pos))
        {
            iTween.PunchScale(Back_Settings.gameObject, iTween.Hash("x", -0.01, "y", -0.01));
            Sound_Button.GetComponent<AudioSource>().Play();
            Is_Btn_Home_Set = true;
        }
        if (Btn_Home_Store.GetScreenRect().Contains(Pos))
        {
            iTween.PunchScale(Btn_Home_Store.gameObject, iTween.Hash("x", -0.01, "y", -0.01));
            Sound_Button.GetComponent<AudioSource>().Play();
            Is_Btn_Home_Store = true;
        }
        if (Gift_BackBTn.GetScreenRect().Contains(Pos))
        {
            iTween.PunchScale(Gift_BackBTn.gameObject, iTween.Hash("x", -0.01, "y", -0.01));
            Sound_Button.GetComponent<AudioSource>().Play();
            Is_Btn_GiftBack = true;
        }
        // The mode buttons dim to alpha 0.2 as feedback. ButtonEventUp restores alpha 0.5 whether
        // or not the release lands on them.
        if (Btn_Arcade_SM.GetScreenRect().Contains(Pos))
        {
            Btn_Arcade_SM.GetComponent<GUITexture>().color = new Color(0.5f, 0.5f, 0.5f, 0.2f);
            Sound_Button.GetComponent<AudioSource>().Play();
            Is_Btn_Arcade_SM = true;
        }
        if (Btn_Missions_SM.GetScreenRect().Contains(Pos))
        {
            Btn_Missions_SM.GetComponent<GUITexture>().color = new Color(0.5f,0.5f,0.5f,0.2f);
            Sound_Button.GetComponent<AudioSource>().Play();
            Is_Btn_Missions_SM = true;
        }
        if (Btn_Home_SM.GetScreenRect().Contains(Pos))
        {
            Btn_Home_SM.GetComponent<GUITexture>().color = new Color(0.5f, 0.5f, 0.5f, 0.2f);
            Sound_Button.GetComponent<AudioSource>().Play();
            Is_Btn_Home_SM = true;
        }

        if (Btn_City_ST.GetScreenRect().Contains(Pos))
        {
            iTween.PunchScale(Btn_City_ST.gameObject, iTween.Hash("x", -0.01, "y", -0.01));
            Sound_Button.GetComponent<AudioSource>().Play();
            Is_Btn_City_ST = true;
        }
        // The panel's alpha is checked first, so a faded-out panel ignores presses even if its
        // rect is under the cursor.
        if (Panel_City_ST.GetScreenRect().Contains(Pos))
        {
            if (Panel_City_ST.GetComponent<GUITexture>().color.a >= 0.5f)
            {
                iTween.PunchScale(Panel_City_ST.gameObject, iTween.Hash("x", -0.01, "y", -0.01));
                Sound_Button.GetComponent<AudioSource>().Play();
                Is_Panel_City_ST = true;
            }
        }
        if (Btn_Forest_ST.GetScreenRect().Contains(Pos))
        {
            iTween.PunchScale(Btn_Forest_ST.gameObject, iTween.Hash("x", -0.01, "y", -0.01));
            Sound_Button.GetComponent<AudioSource>().Play();
            Is_Btn_Forest_ST = true;
        }
        if (Panel_Forest_ST.GetScreenRect().Contains(Pos))
        {
            if (Panel_Forest_ST.GetComponent<GUITexture>().color.a >= 0.5f)
            {
                iTween.PunchScale(Panel_Forest_ST.gameObject, iTween.Hash("x", -0.01, "y", -0.01));
                Sound_Button.GetComponent<AudioSource>().Play();
                Is_Panel_Forest_ST = true;
            }
        }
        // Both the theme home button and the theme back button arm Is_Btn_Home_ST.
        if (Btn_Home_ST.GetScreenRect().Contains(Pos))
        {
            print("Tomas");
            iTween.PunchScale(Btn_Home_ST.gameObject, iTween.Hash("x", -0.01, "y", -0.01));
            Sound_Button.GetComponent<AudioSource>().Play();
            Is_Btn_Home_ST = true;
        }
        if (Back_Themeselection.GetScreenRect().Contains(Pos))
        {
            iTween.PunchScale(Back_Themeselection.gameObject, iTween.Hash("x", -0.01, "y", -0.01));
            Sound_Button.GetComponent<AudioSource>().Play();
            Is_Btn_Home_ST = true;
        }
        // City level buttons act on the press. Button i opens only while i < UnLckLevelCount. With
        // 3 levels unlocked, indexes 0 to 2 respond and index 3 is ignored.
        for (int i = 0; i <= 24; i++)
        {
			if (Btn_LevelsC [i].GetComponent<GUITexture> ().GetScreenRect ().Contains (Pos)) 
			{
				if(UnLckLevelCount > i)
				{
					Sound_Button.GetComponent<AudioSource>().Play();
					print ("This is level Button Down");
					print (i);
					iTween.PunchScale(Btn_LevelsC[i].gameObject, iTween.Hash("x", -0.01, "y", -0.01));
	                // Stores the 1-based level: pressing index 4 saves Current1Level = 5.
	                PlayerPrefs.SetInt(MyGameprefs.Current1Level, (i+1));
	                // DinoSelIn is delayed 1.1 s so the level page can slide out first through
	                // SelectLevelCOut.
	                Invoke("DinoSelIn",1.1f);
	                SelectLevelCOut();
				}
			}
        }
        // Forest level buttons, with the same rule against UnLckLevelCount2. The pick is stored in
        // Current2Level and the page closes with SelectLevelOut.
        for (int i = 0; i <= 9; i++)
        {
			if (Btn_Levels [i].GetComponent<GUITexture> ().GetScreenRect ().Contains (Pos)) 
			{
				if(UnLckLevelCount2 > i)
				{
					Sound_Button.GetComponent<AudioSource>().Play();
					print (i);
					print ("This is level Button Down");
					iTween.PunchScale(Btn_Levels[i].gameObject, iTween.Hash("x", -0.01, "y", -0.01));
	                PlayerPrefs.SetInt(MyGameprefs.Current2Level, (i+1));
	                Invoke("DinoSelIn",1.1f);
	                SelectLevelOut();
				}
			}
        }

        // Btn_Home_SL and SL_BackBTN share Is_Btn_Home_SL, so either press arms either release.
        if (Btn_Home_SL.GetScreenRect().Contains(Pos))
        {
            Sound_Button.GetComponent<AudioSource>().Play();
            Is_Btn_Home_SL = true;
            iTween.PunchScale(Btn_Home_SL.gameObject, iTween.Hash("x", -0.01, "y", -0.01));
        }
        if (SL_BackBTN.GetScreenRect().Contains(Pos))
        {
            iTween.PunchScale(SL_BackBTN.gameObject, iTween.Hash("x", -0.01, "y", -0.01));
            Sound_Button.GetComponent<AudioSource>().Play();
            Is_Btn_Home_SL = true;
        }

        if (Btn_Home_SLC.GetScreenRect().Contains(Pos))
        {
            iTween.PunchScale(Btn_Home_SLC.gameObject, iTween.Hash("x", -0.01, "y", -0.01));
            Sound_Button.GetComponent<AudioSource>().Play();
            Is_Btn_Home_SLC = true;
        }

        if (SLC_BackBTN.GetScreenRect().Contains(Pos))
        {
            iTween.PunchScale(SLC_BackBTN.gameObject, iTween.Hash("x", -0.01, "y", -0.01));
            Sound_Button.GetComponent<AudioSource>().Play();
            Is_Btn_Home_SLC = true;
        }
        #region DinoSel
        // Home on the dinosaur page acts on the press, and only while the button is active and
        // enabled. It hides the buy widgets and returns to the theme panel.
        if (Btn_Home_DS.GetScreenRect().Contains(Pos)&& Btn_Home_DS.isActiveAndEnabled)
        {
            VideoBTNs[1].enabled = false;
            CoinsToBuy.SetActive(false);
            print("homing");
            ThemeselPanel.SetActive(true);
            DinoSelPanel.SetActive(false);
            DinoSelPanel1.SetActive(false);
            // Parks the dinosaur panel far off at x 2000. DinoSelIn puts it back at the origin.
            DinoSelPanel.transform.position = new Vector3(2000,0,0);
            Back_bg.SetActive(true);
        }
        // The arrow buttons change DinoCount at once through nextfun and backfun, which keep it
        // between 0 and 4.
        if (Btn_Next.GetScreenRect().Contains(Pos))
        {
            iTween.PunchScale(Btn_Next.gameObject, iTween.Hash("x", -0.01, "y", -0.01));
            nextfun();
        }
        if (Btn_Back.GetScreenRect().Contains(Pos))
        {
			print ("this");
            iTween.PunchScale(Btn_Back.gameObject, iTween.Hash("x", -0.01, "y", -0.01));
            backfun();
        }

        // Play on the dinosaur page checks the shown dinosaur. Dinosaur 0 always starts. Dinosaurs
        // 1 to 4 start only if their key UnLckDino(n+1) holds "true". The saved SelectedDino is
        // DinoCount + 1, and CheckTheme loads the game.
        if (Btn_Play2.GetScreenRect().Contains(Pos)&& Btn_Play2.isActiveAndEnabled)
        {
            if (DinoCount == 0)
            {
                Sound_Button.GetComponent<AudioSource>().Play();
                PlayerPrefs.SetInt(MyGameprefs.SelectedDino,1);
                CheckTheme();
            }
            if (DinoCount == 1&& PlayerPrefs.GetString(MyGameprefs.UnLckDino2) == "true")
            {
                Sound_Button.GetComponent<AudioSource>().Play();
                PlayerPrefs.SetInt(MyGameprefs.SelectedDino,2);
                CheckTheme();
            }
            if (DinoCount == 2 && PlayerPrefs.GetString(MyGameprefs.UnLckDino3) == "true")
            {
                Sound_Button.GetComponent<AudioSource>().Play();
                PlayerPrefs.SetInt(MyGameprefs.SelectedDino,3);
                CheckTheme();
            }
            if (DinoCount == 3 && PlayerPrefs.GetString(MyGameprefs.UnLckDino4) == "true")
            {
                Sound_Button.GetComponent<AudioSource>().Play();
                PlayerPrefs.SetInt(MyGameprefs.SelectedDino,4);
                CheckTheme();
            }
            if (DinoCount == 4 && PlayerPrefs.GetString(MyGameprefs.UnLckDino5) == "true")
            {
                Sound_Button.GetComponent<AudioSource>().Play();
                PlayerPrefs.SetInt(MyGameprefs.SelectedDino,5);
                CheckTheme();

            }
        }

        // Also lets the player pick a dinosaur by clicking its 3D model. The ray from Update is
        // cast up to 10000 units. Tag DinoN saves SelectedDino N, under the same unlock rule as
        // the play button, and then CheckTheme loads the game.
        if(Physics.Raycast(ray, out hit, 10000))
        {
            if(hit.transform.tag == "Dino1")
            {
                Sound_Button.GetComponent<AudioSource>().Play();
                PlayerPrefs.SetInt(MyGameprefs.SelectedDino, 1);
                CheckTheme();
            }
            else if (hit.transform.tag == "Dino2")
            {
                if (PlayerPrefs.GetString(MyGameprefs.UnLckDino2) == "true")
                {
                    Sound_Button.GetComponent<AudioSource>().Play();
                    PlayerPrefs.SetInt(MyGameprefs.SelectedDino, 2);
                    CheckTheme();
                }

            }
            else if (hit.transform.tag == "Dino3")
            {
                if (PlayerPrefs.GetString(MyGameprefs.UnLckDino3) == "true")
                {
                    Sound_Button.GetComponent<AudioSource>().Play();
                    PlayerPrefs.SetInt(MyGameprefs.SelectedDino, 3);
                    CheckTheme();
                }
                
            }
            else if (hit.transform.tag == "Dino4")
            {
                if (PlayerPrefs.GetString(MyGameprefs.UnLckDino4) == "true")
                {
                    Sound_Button.GetComponent<AudioSource>().Play();
                    PlayerPrefs.SetInt(MyGameprefs.SelectedDino, 4);
                    CheckTheme();
                }
                
            }
            else if (hit.transform.tag == "Dino5")
            {
                if (PlayerPrefs.GetString(MyGameprefs.UnLckDino5) == "true")
                {
                    Sound_Button.GetComponent<AudioSource>().Play();
                    PlayerPrefs.SetInt(MyGameprefs.SelectedDino, 5);
                    CheckTheme();
                }
            }
        }

        // The unlock-all-dinosaurs button requests product 5 from Purchaser on every press over
        // it.
        if (Btn_UA_Dino.GetScreenRect().Contains(Pos))
        {
            print("unlockalldino");
            Purchaser.Instance.BuyProductID(5);
        }
    #endregion
    }

	/// <summary>
	/// Sets up the dinosaur page's buy widgets for one dinosaur index from 0 to 4. The buy button
	/// and price are shown only if that dinosaur is locked and TotalScore covers its price: 5000,
	/// 10000, 15000 or 20000 for indexes 1 to 4. The other VideoBTNs entries are hidden. Indexes
	/// outside 0 to 4 change nothing.
	/// </summary>
	void checkForVideoBTNs(int Dinonumber)
	{
        // Writes the incoming index to the error log with a fixed marker text. Logging does not
        // stop execution.
        Debug.LogError("@@@@@@@@  测试的::::"+Dinonumber+"@@@@");
        switch (Dinonumber)
		{
            // Dinosaur 0 has no key and no price, so every buy-related widget is hidden.
            case 0:
                {
                    CoinsToBuy.SetActive(false);
                    VideoBTNs[1].gameObject.SetActive(false);
                    VideoBTNs[1].enabled = false;
                    VideoBTNs[2].gameObject.SetActive(false);
                    VideoBTNs[3].gameObject.SetActive(false);
                    VideoBTNs[4].gameObject.SetActive(false);
                    VideoBTNs[5].gameObject.SetActive(false);
                    VideoCount.GetComponent<GUIText>().text = "";
                }
                break;
            // Dinosaur index 1 uses UnLckDino2. Its branch depends only on the lock flag, not on
            // any watch counter.
            case 1:
                {
                    if (PlayerPrefs.GetString(MyGameprefs.UnLckDino2) == "false")
                    {
                        // The price check only decides whether buying is offered. Coins are taken
                        // later in ButtonEventUp. With TotalScore 4200 the button stays hidden.
                        // With 6000 it shows, priced "5000".
                        if (PlayerPrefs.GetInt(MyGameprefs.TotalScore) >= 5000)
                        {
                            VideoBTNs[1].gameObject.SetActive(true);
                            VideoBTNs[1].enabled = true;
                            CoinsToBuy.SetActive(true);
                            Coinstobuy_text.text = "5000";
                        }
                        else
                        {
                            VideoBTNs[1].gameObject.SetActive(false);
                            VideoBTNs[1].enabled = false;
                            CoinsToBuy.SetActive(false);
                            // When the player cannot afford the dinosaur, a fixed text replaces
                            // the price in the label, while the label's group is hidden.
                            Coinstobuy_text.text = "未拥有";
                        }
                    }
                    else
                    {
                        // If the dinosaur is already unlocked, the direct-unlock and buy buttons
                        // are both hidden.
                        VideoBTNs[2].gameObject.SetActive(false);
                        VideoBTNs[2].enabled = false;
                        VideoBTNs[1].gameObject.SetActive(false);
                        VideoBTNs[1].enabled = false;
                        CoinsToBuy.SetActive(false);
                    }
                    // Buttons 3 to 5 belong to the other dinosaurs and are always hidden while
                    // dinosaur 1 is shown.
                    VideoBTNs[3].gameObject.SetActive(false);
                    VideoBTNs[4].gameObject.SetActive(false);
                    VideoBTNs[5].gameObject.SetActive(false);
                    VideoBTNs[3].enabled = false;
                    VideoBTNs[4].enabled = false;
                    VideoBTNs[5].enabled = false;
                    VideoCount.GetComponent<GUIText>().text = "";
                }
                break;
            // Dinosaur index 2 needs both WatchVideoTo5 above 0 and a locked UnLckDino3 to reach
            // the price check.
            case 2:
                {
                    if (PlayerPrefs.GetInt("WatchVideoTo5") > 0 && PlayerPrefs.GetString(MyGameprefs.UnLckDino3) == "false")
                    {
                        if (PlayerPrefs.GetInt(MyGameprefs.TotalScore) >= 10000)
                        {
                            VideoBTNs[1].gameObject.SetActive(true);
                            VideoBTNs[1].enabled = true;
                            CoinsToBuy.SetActive(true);
                            Coinstobuy_text.text = "10000";
                        }
                        else
                        {
                            VideoBTNs[1].gameObject.SetActive(false);
                            VideoBTNs[1].enabled = false;
                            CoinsToBuy.SetActive(false);
                            Coinstobuy_text.text = "未拥有";
                        }
                    }
                    else
                    {
                        // This else branch also runs when the counter has dropped to 0 and the
                        // dinosaur is still locked. In that case the dinosaur is marked unlocked
                        // here, with UnLckDino3 set to "true".
                        VideoBTNs[3].gameObject.SetActive(false);
                        VideoBTNs[3].enabled = false;
                        VideoCount.GetComponent<GUIText>().text = "";
                        VideoBTNs[1].gameObject.SetActive(false);
                        VideoBTNs[1].enabled = false;
                        CoinsToBuy.SetActive(false);
                        PlayerPrefs.SetString(MyGameprefs.UnLckDino3, "true");
                    }
                    VideoBTNs[2].gameObject.SetActive(false);
                    VideoBTNs[4].gameObject.SetActive(false);
                    VideoBTNs[5].gameObject.SetActive(false);
                    VideoBTNs[2].enabled = false;
                    VideoBTNs[4].enabled = false;
                    VideoBTNs[5].enabled = false;
                }
                break;
            // Dinosaur index 3 follows the same pattern with WatchVideoTo7, UnLckDino4 and a price
            // of 15000. With the counter at 7, the key at "false" and TotalScore 12000, the buy
            // button is hidden. A counter at 0 unlocks the dinosaur here.
            case 3:
                {
                    if (PlayerPrefs.GetInt("WatchVideoTo7") > 0 && PlayerPrefs.GetString(MyGameprefs.UnLckDino4) == "false")
                    {
                        if (PlayerPrefs.GetInt(MyGameprefs.TotalScore) >= 15000)
                        {
                            VideoBTNs[1].gameObject.SetActive(true);
                            VideoBTNs[1].enabled = true;
                            CoinsToBuy.SetActive(true);
                            Coinstobuy_text.text = "15000";
                        }
                        else
                        {
                            VideoBTNs[1].gameObject.SetActive(false);
                            VideoBTNs[1].enabled = false;
                            CoinsToBuy.SetActive(false);
                            Coinstobuy_text.text = "未拥有";
                        }
                    }
                    else
                    {
                        VideoBTNs[4].gameObject.SetActive(false);
                        VideoBTNs[4].enabled = false;
                        VideoCount.GetComponent<GUIText>().text = "";
                        PlayerPrefs.SetString(MyGameprefs.UnLckDino4, "true");
                        VideoBTNs[1].gameObject.SetActive(false);
                        VideoBTNs[1].enabled = false;
                        CoinsToBuy.SetActive(false);

                    }
                    VideoBTNs[2].gameObject.SetActive(false);
                    VideoBTNs[3].gameObject.SetActive(false);
                    VideoBTNs[5].gameObject.SetActive(false);
                    VideoBTNs[2].enabled = false;
                    VideoBTNs[3].enabled = false;
                    VideoBTNs[5].enabled = false;
                }
                break;
            // Dinosaur index 4 follows the same pattern with WatchVideoTo10, UnLckDino5 and a
            // price of 20000.
            case 4:
                {
                    if (PlayerPrefs.GetInt("WatchVideoTo10") > 0 && PlayerPrefs.GetString(MyGameprefs.UnLckDino5) == "false")
                    {
                        if (PlayerPrefs.GetInt(MyGameprefs.TotalScore) >= 20000)
                        {
                            VideoBTNs[1].gameObject.SetActive(true);
                            VideoBTNs[1].enabled = true;
                            CoinsToBuy.SetActive(true);
                            Coinstobuy_text.text = "20000";
                        }
                        else
                        {
                            VideoBTNs[1].gameObject.SetActive(false);
                            VideoBTNs[1].enabled = false;
                            CoinsToBuy.SetActive(false);
                            Coinstobuy_text.text = "未拥有";
                        }
                    }
                    else
                    {
                        VideoBTNs[5].gameObject.SetActive(false);
                        VideoBTNs[5].enabled = false;
                        VideoCount.GetComponent<GUIText>().text = "";
                        PlayerPrefs.SetString(MyGameprefs.UnLckDino5, "true");
                        VideoBTNs[1].gameObject.SetActive(false);
                        VideoBTNs[1].enabled = false;
                        CoinsToBuy.SetActive(false);
                    }
                    VideoBTNs[2].gameObject.SetActive(false);
                    VideoBTNs[3].gameObject.SetActive(false);
                    VideoBTNs[4].gameObject.SetActive(false);
                    VideoBTNs[2].enabled = false;
                    VideoBTNs[3].enabled = false;
                    VideoBTNs[4].enabled = false;
                }
                break;
            default:
                break;
        }

	}

    /// <summary>
    /// Steps to the next dinosaur unless DinoCount is already 4. The click sound plays even when
    /// nothing moves. The buy widgets are rebuilt before DinoSelection redraws, so DinoSelection's
    /// lock branch can then adjust them.
    /// </summary>
    void nextfun()
    {
        Sound_Button.GetComponent<AudioSource>().Play();
		// The upper bound 4 matches the five entries of Dinosaurs and DinoDetails. Going past it
		// would index beyond both arrays.
		if (DinoCount < 4) 
		{
			DinoCount++;
            print("dino number"+DinoCount);
            checkForVideoBTNs(DinoCount);
			DinoSelection ();
		}
			

        
    }
    /// <summary>
    /// Steps back unless DinoCount is 0, rebuilding the buy widgets and redrawing the page in the
    /// same order as nextfun.
    /// </summary>
    void backfun()
    {
        Sound_Button.GetComponent<AudioSource>().Play();
        if (DinoCount > 0)
        {
            DinoCount--;
            print("dino number"+DinoCount);
            checkForVideoBTNs(DinoCount);
            DinoSelection();
        }
    }
    /// <summary>
    /// Coroutine that steps back four times, hiding the lock symbol after the first three steps.
    /// The waits grow by speedAnimVal: 0.2, 0.4, 0.6 and 0.8 s, 2.0 s in all. Starting from
    /// DinoCount 4 it ends at 0, and from a lower index the extra steps do nothing.
    /// </summary>
    IEnumerator animfornextandback()
    {
        
        yield return new WaitForSeconds(speedAnimVal);
        backfun();
        _lockSymbol.GetComponent<GUITexture>().enabled = false;
        yield return new WaitForSeconds(speedAnimVal*2);
        backfun();
        _lockSymbol.GetComponent<GUITexture>().enabled = false;
        yield return new WaitForSeconds(speedAnimVal * 3);
        backfun();
        _lockSymbol.GetComponent<GUITexture>().enabled = false;
        yield return new WaitForSeconds(speedAnimVal * 4);
        backfun();   
    }

    /// <summary>
    /// Loads the game through the "Loading" scene. Loading_RS.levelName is set first, so the
    /// loading scene knows what to load next. Theme 1 maps to "Snow_Final", and any other value,
    /// including 0 and 2, maps to "Desert_Final".
    /// </summary>
    void CheckTheme()
    {
        
        if (PlayerPrefs.GetInt(MyGameprefs.GameTheme) == 1)
        {
            Loading_RS.levelName = "Snow_Final";
            Application.LoadLevel("Loading");
        }
        else
        {
            Loading_RS.levelName = "Desert_Final";
            Application.LoadLevel("Loading");
        }
    }

    /// <summary>
    /// Base step for animfornextandback's waits, multiplied by 1 to 4.
    /// </summary>
    private float speedAnimVal = 0.2f;

    // FEATURES
    public int dinosaurCurrentIndex = -1;

    /// <summary>
    /// Applies the result of an unlock for dinosaurCurrentIndex 3, 4 or 5, which maps to keys
    /// UnLckDino3 to UnLckDino5 and DinoCount 2 to 4. True stores "true", hides the buy widgets and
    /// redraws. False stores "false" and shows the buy widgets again. Any other index, including
    /// the initial −1, does nothing.
    /// </summary>
    public void UnlockDinosaurWatchVideo(bool isBought = false)
    {
        // Index 3 is the third dinosaur. ButtonEventUp sets it when a coin purchase at DinoCount 2
        // succeeds or when VideoBTNs[3] is released over.
        if (dinosaurCurrentIndex == 3)
        {
            if (isBought)
            {
                PlayerPrefs.SetString(MyGameprefs.UnLckDino3, "true");
                VideoCount.GetComponent<GUIText>().text = "";
                VideoBTNs[3].enabled = false;
                VideoBTNs[3].gameObject.SetActive(false);
                VideoBTNs[1].gameObject.SetActive(false);
                VideoBTNs[1].enabled = false;
                CoinsToBuy.SetActive(false);
                DinoSelection();
            }
            else
            {
                PlayerPrefs.SetString(MyGameprefs.UnLckDino3, "false");
                VideoCount.GetComponent<GUIText>().text = "";
                VideoBTNs[3].enabled = false;
                VideoBTNs[3].gameObject.SetActive(false);
                VideoBTNs[1].gameObject.SetActive(false);
                VideoBTNs[1].enabled = true;
                CoinsToBuy.SetActive(true);
                DinoSelection();
            }
            
        }
        else if (dinosaurCurrentIndex == 4)
        {
            // Index 4 works the same for UnLckDino4. Here CoinsToBuy is switched after
            // DinoSelection, so this method's choice is the final one.
            if (isBought)
            {
                VideoBTNs[1].gameObject.SetActive(false);
                VideoBTNs[1].enabled = false;
                VideoCount.GetComponent<GUIText>().text = "";
                VideoBTNs[4].enabled = false;
                VideoBTNs[4].gameObject.SetActive(false);
                PlayerPrefs.SetString(MyGameprefs.UnLckDino4, "true");
                DinoSelection();
                CoinsToBuy.SetActive(false);
            }
            else
            {
                VideoBTNs[1].gameObject.SetActive(true);
                VideoBTNs[1].enabled = true;
                VideoCount.GetComponent<GUIText>().text = "";
                VideoBTNs[4].enabled = false;
                VideoBTNs[4].gameObject.SetActive(false);
                PlayerPrefs.SetString(MyGameprefs.UnLckDino4, "false");
                DinoSelection();
                CoinsToBuy.SetActive(true);
            }
            
        }
        else if (dinosaurCurrentIndex == 5)
        {
            // Index 5 works the same for UnLckDino5.
            if (isBought)
            {
                VideoBTNs[1].gameObject.SetActive(false);
                VideoBTNs[1].enabled = false;
                VideoCount.GetComponent<GUIText>().text = "";
                VideoBTNs[5].enabled = false;
                VideoBTNs[5].gameObject.SetActive(false);
                CoinsToBuy.SetActive(false);
                PlayerPrefs.SetString(MyGameprefs.UnLckDino5, "true");
                DinoSelection();
            }
            else
            {
                VideoBTNs[1].gameObject.SetActive(true);
                VideoBTNs[1].enabled = true;
                VideoCount.GetComponent<GUIText>().text = "";
                VideoBTNs[5].enabled = false;
                VideoBTNs[5].gameObject.SetActive(false);
                CoinsToBuy.SetActive(true);
                PlayerPrefs.SetString(MyGameprefs.UnLckDino5, "false");
                DinoSelection();
            }
        }
    }

    /// <summary>
    /// Holds the result of the 3D dinosaur raycast in ButtonEventDown.
    /// </summary>
    private RaycastHit hit = new RaycastHit();
    /// <summary>
    /// Rebuilt from the cursor on each press in Update, before ButtonEventDown uses it.
    /// </summary>
    private Ray ray = new Ray();
    /// <summary>
    /// Handles the release half of button input. The dinosaur-page buttons work whatever canclick
    /// is. Page buttons act only if their press flag is armed and canclick is true, and their flags
    /// are then cleared.
    /// </summary>
    void ButtonEventUp(Vector2 Pos)
    {
        #region Stores buttons
        // The dinosaur-page buttons test Input.mousePosition directly, not Pos, and require their
        // GameObject to be active.
        if (VideoBTNs[0].GetComponent<GUITexture>().GetScreenRect().Contains(Input.mousePosition) && VideoBTNs[0].gameObject.activeSelf)
        {
            print("video");
            AdsManager.Instance.ShowRewardedVideo(RewardType.Coins);
        }
        // The buy button charges coins for the dinosaur at DinoCount. If coins are short, the buy
        // widgets stay visible and Storepanel1 opens. DinoCount 0 has no case, so nothing happens
        // for it.
        if (VideoBTNs[1].GetComponent<GUITexture>().GetScreenRect().Contains(Input.mousePosition) && VideoBTNs[1].gameObject.activeSelf)
        {
            Sound_Button.GetComponent<AudioSource>().Play();
            print(DinoCount);
            switch (DinoCount)
            {
                case 1:
                    {
                        // Example: TotalScore 7300 at DinoCount 1 leaves 2300, unlocks UnLckDino2
                        // and hides the buy widgets. With 4999 the coin store panel opens instead.
                        if (PlayerPrefs.GetInt(MyGameprefs.TotalScore) >= 5000)
                        {
                            // The stored total is read again and 5000 subtracted. The new value is
                            // written back in place.
                            PlayerPrefs.SetInt(MyGameprefs.TotalScore, PlayerPrefs.GetInt(MyGameprefs.TotalScore) - 5000);
                            PlayerPrefs.SetString(MyGameprefs.UnLckDino2, "true");
                            VideoCount.GetComponent<GUIText>().text = "";
                            VideoBTNs[2].enabled = false;
                            VideoBTNs[2].gameObject.SetActive(false);
                            VideoBTNs[1].gameObject.SetActive(false);
                            VideoBTNs[1].enabled = false;
                            CoinsToBuy.SetActive(false);
                            DinoSelection();
                        }
                        else
                        {
                            // Not enough coins: the buy widgets stay on and the coin store panel
                            // opens.
                            VideoBTNs[1].enabled = true;
                            CoinsToBuy.SetActive(true);
                            Storepanel1.SetActive(true);
                        }
                    }
                    break;
                case 2:
                    {
                        // For DinoCount 2 to 4 the unlock goes through
                        // UnlockDinosaurWatchVideo(true), which receives index DinoCount + 1. With
                        // 12000 coins at DinoCount 2, 2000 remain and UnLckDino3 becomes "true".
                        if (PlayerPrefs.GetInt(MyGameprefs.TotalScore) >= 10000)
                        {
                            PlayerPrefs.SetInt(MyGameprefs.TotalScore, PlayerPrefs.GetInt(MyGameprefs.TotalScore) - 10000);
                            dinosaurCurrentIndex = 3;
                            UnlockDinosaurWatchVideo(true);

                        }
                        else
                        {
                            VideoBTNs[1].enabled = true;
                            CoinsToBuy.SetActive(true);
                            Storepanel1.SetActive(true);
                        }
                    }
                    break;
                case 3:
                    {
                        if (PlayerPrefs.GetInt(MyGameprefs.TotalScore) >= 15000)
                        {
                            PlayerPrefs.SetInt(MyGameprefs.TotalScore, PlayerPrefs.GetInt(MyGameprefs.TotalScore) - 15000);
                            dinosaurCurrentIndex = 4;
                            UnlockDinosaurWatchVideo(true);

                        }
                        else
                        {
                            VideoBTNs[1].enabled = true;
                            CoinsToBuy.SetActive(true);
                            Storepanel1.SetActive(true);
                        }
                    }
                    break;
                case 4:
                    {
                        if (PlayerPrefs.GetInt(MyGameprefs.TotalScore) >= 20000)
                        {
                            PlayerPrefs.SetInt(MyGameprefs.TotalScore, PlayerPrefs.GetInt(MyGameprefs.TotalScore) - 20000);
                            dinosaurCurrentIndex = 5;
                            UnlockDinosaurWatchVideo(true);
                        }
                        else
                        {
                            VideoBTNs[1].enabled = true;
                            CoinsToBuy.SetActive(true);
                            Storepanel1.SetActive(true);
                        }
                    }
                    break;

            }
        }

        // VideoBTNs[2] unlocks dinosaur 2 with no coin charge. It works only while the button is
        // active and UnLckDino2 is still "false".
        if (VideoBTNs[2].GetComponent<GUITexture>().GetScreenRect().Contains(Input.mousePosition)&& VideoBTNs[2].gameObject.activeSelf&&PlayerPrefs.GetString(MyGameprefs.UnLckDino2) == "false")
        {
            print("FACEBOOK SHARE");
            iTween.PunchScale(VideoBTNs[2].gameObject, iTween.Hash("x", -0.01, "y", -0.01));
            Sound_Button.GetComponent<AudioSource>().Play();
			
            PlayerPrefs.SetString(MyGameprefs.UnLckDino2, "true");
            VideoCount.GetComponent<GUIText>().text = "";
            VideoBTNs[2].enabled = false;
            VideoBTNs[2].gameObject.SetActive(false);
            VideoBTNs[1].gameObject.SetActive(false);
            VideoBTNs[1].enabled = false;
            CoinsToBuy.SetActive(false);
            DinoSelection();
        }
        else if (VideoBTNs[3].GetComponent<GUITexture>().GetScreenRect().Contains(Input.mousePosition) && VideoBTNs[3].gameObject.activeSelf && PlayerPrefs.GetInt("WatchVideoTo5") > 0)
        {
            // Releasing over buttons 3 to 5 only plays feedback and records which dinosaur is the
            // target. The unlock itself happens when UnlockDinosaurWatchVideo is called. This
            // chain is if/else-if, so at most one of buttons 2 to 5 acts per release.
            iTween.PunchScale(VideoBTNs[3].gameObject, iTween.Hash("x", -0.01, "y", -0.01));
            Sound_Button.GetComponent<AudioSource>().Play();
            dinosaurCurrentIndex = 3;
        }
        else if (VideoBTNs[4].gameObject.activeSelf && VideoBTNs[4].GetComponent<GUITexture>().GetScreenRect().Contains(Input.mousePosition) && PlayerPrefs.GetInt("WatchVideoTo7") > 0)
        {
            iTween.PunchScale(VideoBTNs[4].gameObject, iTween.Hash("x", -0.01, "y", -0.01));
            Sound_Button.GetComponent<AudioSource>().Play();
            dinosaurCurrentIndex = 4;
        }
        else if (VideoBTNs[5].GetComponent<GUITexture>().GetScreenRect().Contains(Input.mousePosition) && VideoBTNs[5].gameObject.activeSelf && PlayerPrefs.GetInt("WatchVideoTo10") > 0)
        {
            iTween.PunchScale(VideoBTNs[5].gameObject, iTween.Hash("x", -0.01, "y", -0.01));
            Sound_Button.GetComponent<AudioSource>().Play();
            dinosaurCurrentIndex = 5;
        }

        #endregion

        #region Menu

        // Play: the menu slides out, mode 2 is stored and the theme page is opened one second
        // later, after MenuOut's tweens have mostly finished.
        if (Btn_Play.GetScreenRect().Contains(Pos) && Is_Btn_Play == true && canclick == true)
        {
            MenuOut();
            // Menu Play always stores mode 2. The theme page then leads to a level list rather
            // than straight to dinosaur selection.
            PlayerPrefs.SetInt(MyGameprefs.GameMode, 2);
            Invoke("SelectThemeIN", 1);
        }
        // Settings and Store follow the same pattern: MenuOut, then the page's In method one
        // second later.
        if (Btn_Set.GetScreenRect().Contains(Pos) && Is_Btn_Set == true && canclick == true)
        {
            print("Settings Clicked");
            MenuOut();
            Invoke("SetIn", 1);
        }
        if (Btn_Store.GetScreenRect().Contains(Pos) && Is_Btn_Store == true && canclick == true)
        {
            MenuOut();
            Invoke("StoreIn", 1);
        }
        // Gift uses the same one-second handoff, to GiftIn.
        if (Btn_Gift.GetScreenRect().Contains(Pos) && Is_Btn_Gift == true && canclick == true)
        {
            MenuOut();
            Invoke("GiftIn", 1);
        }
        // After every release, the Play, Settings and Store press flags are cleared and their
        // colors reset. A press that moved off the button before release is dropped.
        Btn_Play.GetComponent<GUITexture>().color = new Color(0.5f, 0.5f, 0.5f, 0.5f);
        Is_Btn_Play = false;
        Btn_Set.GetComponent<GUITexture>().color = new Color(0.5f, 0.5f, 0.5f, 0.5f);
        Is_Btn_Set = false;
        Btn_Store.GetComponent<GUITexture>().color = new Color(0.5f, 0.5f, 0.5f, 0.5f);
        Is_Btn_Store = false;
        #endregion

        // Both settings exits run SetOut, then MenuIn 0.9 s later, when SetOut's tweens have
        // mostly ended.
        if (Btn_Home_Set.GetScreenRect().Contains(Pos) && Is_Btn_Home_Set == true && canclick == true)
        {
            SetOut();
            Invoke("MenuIn", 0.9f);
            Is_Btn_Home_Set = false;
        }
        if (Back_Settings.GetScreenRect().Contains(Pos) && Is_Btn_Home_Set == true && canclick == true)
        {
            SetOut();
            Invoke("MenuIn", 0.9f);
            Is_Btn_Home_Set = false;
        }
        // Store exit queues MenuIn one second later, then starts StoreOut.
        if (Btn_Home_Store.GetScreenRect().Contains(Pos) && Is_Btn_Home_Store == true && canclick == true)
        {
            Invoke("MenuIn", 1);
            StoreOut();
            Is_Btn_Home_Store = false;
        }
        // Gift exit returns to the menu 1.1 s later. GiftOut's last tweens start at 1.0 s.
        if (Gift_BackBTn.GetScreenRect().Contains(Pos) && Is_Btn_GiftBack == true && canclick == true)
        {
            Invoke("MenuIn", 1.1f);
            GiftOut();
            Is_Btn_GiftBack = false;
        }

        #region SelectMode
        // Arcade stores mode 1, which sends the later theme choice straight to dinosaur selection.
        // Missions stores mode 2, which goes through a level list.
        if (Btn_Arcade_SM.GetScreenRect().Contains(Pos) && Is_Btn_Arcade_SM == true && canclick == true)
        {
            PlayerPrefs.SetInt(MyGameprefs.GameMode, 1);
            SelectModeOut();
            SelectThemeIN();
        }
        if (Btn_Missions_SM.GetScreenRect().Contains(Pos) && Is_Btn_Missions_SM == true && canclick == true)
        {
            PlayerPrefs.SetInt(MyGameprefs.GameMode, 2);
            SelectModeOut();
            SelectThemeIN();
        }
        // Home from the mode page returns to the menu immediately, with no delay.
        if (Btn_Home_SM.GetScreenRect().Contains(Pos) && Is_Btn_Home_SM == true && canclick == true)
        {
            SelectModeOut();
            MenuIn();
            print("Am Here");
        }
        // Mode-page buttons are reset to alpha 0.5 and their flags cleared after every release.
        Btn_Arcade_SM.GetComponent<GUITexture>().color = new Color(0.5f, 0.5f, 0.5f, 0.5f);
        Is_Btn_Arcade_SM = false;
        Btn_Missions_SM.GetComponent<GUITexture>().color = new Color(0.5f, 0.5f, 0.5f, 0.5f);
        Is_Btn_Missions_SM = false;
        Btn_Home_SM.GetComponent<GUITexture>().color = new Color(0.5f, 0.5f, 0.5f, 0.5f);
        Is_Btn_Home_SM = false;
        #endregion

        #region SelectTheme
        // Choosing city stores theme 1. In mode 1, the dinosaur page opens at once. Otherwise the
        // city level page slides in while the theme page slides out.
        if (Btn_City_ST.GetScreenRect().Contains(Pos) && Is_Btn_City_ST == true && canclick == true)
        {
            PlayerPrefs.SetInt(MyGameprefs.GameTheme, 1);
            // The mode stored earlier decides the next page. Mode 0, the Awake default, takes the
            // level-list branch like mode 2.
            if (PlayerPrefs.GetInt(MyGameprefs.GameMode) == 1)
            {
                SelectThemeOUT();
                DinoSelIn();
            }

            else
            {
                print("Calling");
                SelectLevelCIn();
                SelectThemeOUT();

            }
        }
        // Choosing forest stores theme 2 and opens either the dinosaur page (mode 1) or the forest
        // level page.
        if (Btn_Forest_ST.GetScreenRect().Contains(Pos) && Is_Btn_Forest_ST == true && canclick == true)
        {
            print("selected forest");
            PlayerPrefs.SetInt(MyGameprefs.GameTheme, 2);
            if (PlayerPrefs.GetInt(MyGameprefs.GameMode) == 1)
            {
                SelectThemeOUT();
                DinoSelIn();
            }

            else
            {
                print("here");
                SelectLevelIn();
                SelectThemeOUT();

            }
        }

        // The city panel does the same as the city button. Outside mode 1, it opens the level page
        // one second after the theme page starts leaving.
        if (Panel_City_ST.GetScreenRect().Contains(Pos) && Is_Panel_City_ST == true && canclick == true)
        {

            PlayerPrefs.SetInt(MyGameprefs.GameTheme, 1);
            if (PlayerPrefs.GetInt(MyGameprefs.GameMode) == 1)
            {
                SelectThemeOUT();
                DinoSelIn();
            }

            else
            {
                print("Calling");
                // SelectLevelCIn is invoked by name so it can wait out SelectThemeOUT's tweens.
                Invoke("SelectLevelCIn", 1);
                
                SelectThemeOUT();

            }
        }
        // The forest panel works the same, with a 0.8 s delay before SelectLevelIn.
        if (Panel_Forest_ST.GetScreenRect().Contains(Pos) && Is_Panel_Forest_ST == true && canclick == true)
        {
            PlayerPrefs.SetInt(MyGameprefs.GameTheme, 2);
            if (PlayerPrefs.GetInt(MyGameprefs.GameMode) == 1)
            {
                SelectThemeOUT();
                DinoSelIn();
            }

            else
            {
                print("here");
                Invoke("SelectLevelIn", 0.8f);
                SelectThemeOUT();

            }
        }

        // Both theme-page exits slide the page out and open the menu 0.9 s later.
        if (Btn_Home_ST.GetScreenRect().Contains(Pos) && Is_Btn_Home_ST == true && canclick == true)
        {
            SelectThemeOUT();
            Invoke("MenuIn", 0.9f);
        }
        if (Back_Themeselection.GetScreenRect().Contains(Pos) && Is_Btn_Home_ST == true && canclick == true)
        {
            SelectThemeOUT();
            Invoke("MenuIn", 0.9f);
        }
        // All theme-page press flags are cleared after every release.
        Btn_Forest_ST.GetComponent<GUITexture>().color = new Color(0.5f, 0.5f, 0.5f, 0.5f);
        Is_Btn_Home_ST = false;
        Btn_Forest_ST.GetComponent<GUITexture>().color = new Color(0.5f, 0.5f, 0.5f, 0.5f);
        Is_Btn_Forest_ST = false;
        Btn_City_ST.GetComponent<GUITexture>().color = new Color(0.5f, 0.5f, 0.5f, 0.5f);
        Is_Btn_City_ST = false;

        Is_Panel_City_ST = false;
        Is_Panel_Forest_ST = false;
        #endregion

        #region SelectForestlevel
        // Leaving the forest level page resets FromGame to "false" and reopens the theme page
        // after 1.2 s.
        if (Btn_Home_SL.GetScreenRect().Contains(Pos) && Is_Btn_Home_SL == true && canclick == true)
        {
            PlayerPrefs.SetString(MyGameprefs.FromGame, "false");
            Invoke("SelectThemeIN", 1.2f);
            SelectLevelOut();
                       
            Is_Btn_Home_SL = false;
        }
        if (SL_BackBTN.GetScreenRect().Contains(Pos) && Is_Btn_Home_SL == true && canclick == true)
        {
            PlayerPrefs.SetString(MyGameprefs.FromGame, "false");
            Invoke("SelectThemeIN", 1.2f);
            SelectLevelOut();
            Is_Btn_Home_SL = false;
            

        }
        #endregion

        #region SelectCLevel
        // Leaving the city level page reopens the theme page after 1.2 s. FromGame is not reset
        // here.
        if (Btn_Home_SLC.GetScreenRect().Contains(Pos) && Is_Btn_Home_SLC == true && canclick == true)
        {
            SelectLevelCOut();
            Invoke("SelectThemeIN", 1.2f);
            Is_Btn_Home_SLC = false;
        }
        if (SLC_BackBTN.GetScreenRect().Contains(Pos) && Is_Btn_Home_SLC == true && canclick == true)
        {
            SelectLevelCOut();
            Invoke("SelectThemeIN", 1.2f);
            Is_Btn_Home_SLC = false;
        }
        #endregion
    }

    /// <summary>
    /// Target of the onComplete callback on the last tween of an In method. This is the only place
    /// canclick becomes true, so input waits for the page to finish animating in.
    /// </summary>
    private void ClickOn()
    {
        canclick = true;
    }

    /// <summary>
    /// Brings the menu page back: restores the 3D set, fades the background layer out and moves the
    /// menu textures to their on-screen spots in a staggered order. Input reopens through ClickOn
    /// on the gift button's tween.
    /// </summary>
    void MenuIn()
    {
        canclick = false;
        // Stagger trace: background and overlay start at 0 s, the title at 0.2, Play at 0.7, the
        // bottom row at 1.1 and the left column at 1.5. With 0.35 s tweens, ClickOn fires about
        // 1.85 s after the call.
        delay = 0;
        Menu3DSet.SetActive(true);
        BG_Quad.SetActive(false);
        Menu_DummyDinosaur.SetActive(true);
        Gui_FullScreen.SetActive(true);

        iTween.FadeTo(BG_Layer.gameObject, iTween.Hash("alpha", 0, "time", 0.2, "delay", 0f, "easetype", iTween.EaseType.linear));
        iTween.FadeTo(BlackPNG_Menu.gameObject, iTween.Hash("alpha", 0.35, "time", 0.35, "delay", delay, "easetype", iTween.EaseType.linear));
        delay += 0.2f;
        iTween.MoveTo(Ttl_Dino.gameObject, iTween.Hash("x", 0.46f, "y", 0.43f, "time", 0.35f, "islocal", true, "delay", delay, "easetype", iTween.EaseType.easeInOutExpo));
        delay += 0.5f;
        iTween.MoveTo(Btn_Play.gameObject, iTween.Hash("x", 0.58f, "y", 0.25f, "time", 0.35f, "islocal", true, "delay", delay, "easetype", iTween.EaseType.easeInOutExpo));
        delay += 0.4f;

        iTween.MoveTo(Btn_Mg.gameObject, iTween.Hash("x", 0.5, "y", 0.1, "time", 0.35f, "islocal", true, "delay", delay, "easetype", iTween.EaseType.easeInOutExpo));
        iTween.MoveTo(Btn_Set.gameObject, iTween.Hash("x", 0.635, "y", 0.1, "time", 0.35f, "islocal", true, "delay", delay, "easetype", iTween.EaseType.easeInOutExpo));
        iTween.MoveTo(Btn_Store.gameObject, iTween.Hash("x", 0.77, "y", 0.1, "time", 0.35f, "islocal", true, "delay", delay, "easetype", iTween.EaseType.easeInOutExpo));
        delay += 0.4f;
        iTween.MoveTo(Btn_Achievement.gameObject, iTween.Hash("x", 0.02, "y", 0.69, "time", 0.35f, "islocal", true, "delay", delay, "easetype", iTween.EaseType.easeInOutExpo));
        iTween.MoveTo(Btn_Leaderboard.gameObject, iTween.Hash("x", 0.02, "y", 0.53, "time", 0.35f, "islocal", true, "delay", delay, "easetype", iTween.EaseType.easeInOutExpo));
        // Only this last tween carries onComplete, so the gate opens after the final group lands.
        iTween.MoveTo(Btn_Gift.gameObject, iTween.Hash("x", 0.02, "y", 0.37, "time", 0.35f, "islocal", true, "delay", delay, "easetype", iTween.EaseType.easeInOutExpo, "onComplete", "ClickOn", "onCompleteTarget", this.gameObject));


    }

    /// <summary>
    /// Slides the menu out in the reverse order of MenuIn, with starts at 0.1, 0.4, 0.7 and 0.9 s.
    /// The last tween ends about 1.25 s in, while callers open the next page after 1 s.
    /// </summary>
    void MenuOut()
    {
        canclick = false;
        delay = 0.1f;
        // An x or y of ±2 in viewport units puts the texture well outside the 0 to 1 visible
        // range.
        iTween.MoveTo(Btn_Achievement.gameObject, iTween.Hash("x", -2, "y", 0.69, "time", 0.35f, "islocal", true, "delay", delay, "easetype", iTween.EaseType.easeInOutExpo));
        iTween.MoveTo(Btn_Leaderboard.gameObject, iTween.Hash("x", -2, "y", 0.53, "time", 0.35f, "islocal", true, "delay", delay, "easetype", iTween.EaseType.easeInOutExpo));
        iTween.MoveTo(Btn_Gift.gameObject, iTween.Hash("x", -2, "y", 0.37, "time", 0.35f, "islocal", true, "delay", delay, "easetype", iTween.EaseType.easeInOutExpo));
        delay += 0.3f;
        iTween.MoveTo(Btn_Mg.gameObject, iTween.Hash("x", 0.5, "y", -2, "time", 0.35f, "islocal", true, "delay", delay, "easetype", iTween.EaseType.easeInOutExpo));
        iTween.MoveTo(Btn_Set.gameObject, iTween.Hash("x", 0.635, "y", -2, "time", 0.35f, "islocal", true, "delay", delay, "easetype", iTween.EaseType.easeInOutExpo));
        iTween.MoveTo(Btn_Store.gameObject, iTween.Hash("x", 0.77, "y", -2, "time", 0.35f, "islocal", true, "delay", delay, "easetype", iTween.EaseType.easeInOutExpo));
        delay += 0.3f;
        iTween.MoveTo(Btn_Play.gameObject, iTween.Hash("x", 0.58f, "y", -2f, "time", 0.35f, "islocal", true, "delay", delay, "easetype", iTween.EaseType.easeInOutExpo));
        delay += 0.2f;
        iTween.MoveTo(Ttl_Dino.gameObject, iTween.Hash("x", 0.46f, "y", 2f, "time", 0.35f, "islocal", true, "delay", delay, "easetype", iTween.EaseType.easeInOutExpo));

        // The overlay is set to 0.35 alpha again here, the same value MenuIn uses, not faded out.
        iTween.FadeTo(BlackPNG_Menu.gameObject, iTween.Hash("alpha", 0.35, "time", 0.5, "delay", 0, "easetype", iTween.EaseType.linear));
    }

    /// <summary>
    /// Opens the settings page. It hides the 3D menu, places Popup and Logo on screen at once so
    /// their fades are visible, then fades and moves the other items in. ClickOn is attached to the
    /// back button's tween, which starts 1.3 s in.
    /// </summary>
    void SetIn()
    {
        canclick = false;
        Popup.transform.position = new Vector3(0.15f, 0.16f, 0);
        Logo.transform.position = new Vector3(0.35f, 0.35f, 1);
        Gui_FullScreen.SetActive(false);
        Menu_DummyDinosaur.SetActive(false);
        BG_Quad.SetActive(false);
        Menu3DSet.SetActive(false);
        Menu_DummyDinosaur.SetActive(false);
        delay = 0.1f;
        iTween.FadeTo(BG_Layer.gameObject, iTween.Hash("alpha", 0.5, "time", 0.2, "delay", 0f, "easetype", iTween.EaseType.linear));
        iTween.FadeTo(Popup.gameObject, iTween.Hash("alpha", 1, "time", 0.35, "delay", delay, "easetype", iTween.EaseType.linear));
        delay += 0.2f;
        iTween.MoveTo(Upperstrip_Settings.gameObject, iTween.Hash("x", 0f, "y", 0.86f, "time", 0.35f, "islocal", true, "delay", delay, "easetype", iTween.EaseType.linear));
        delay += 0.1f;
        iTween.MoveTo(Ttl_Set.gameObject, iTween.Hash("x", 0.3f, "y", 0.73f, "time", 0.35f, "delay", delay, "easetype", iTween.EaseType.easeInOutExpo));
        delay += 0.4f;
        // The logo fade uses a fixed 0.75 s delay rather than the running delay value.
        iTween.FadeTo(Logo.gameObject, iTween.Hash("alpha", 1, "time", 0.5, "delay", 0.75, "easetype", iTween.EaseType.linear));
        delay += 0.4f;
        iTween.MoveTo(Btn_Mg_Set.gameObject, iTween.Hash("x", 0.441f, "y", 0.08f, "time", 0.35f, "delay", delay, "easetype", iTween.EaseType.easeInOutExpo));
        iTween.MoveTo(Btn_Home_Set.gameObject, iTween.Hash("x", 0.31f, "y", 0.08f, "time", 0.35f, "delay", delay, "easetype", iTween.EaseType.easeInOutExpo));
        iTween.MoveTo(Btn_Sound.gameObject, iTween.Hash("x", 0.57f, "y", 0.08f, "time", 0.35f, "delay", delay, "easetype", iTween.EaseType.easeInOutExpo));
        iTween.MoveTo(Back_Settings.gameObject, iTween.Hash("x", 0.03, "y", 0.87f, "time", 0.35f, "islocal", true, "delay", delay, "easetype", iTween.EaseType.linear, "onComplete", "ClickOn", "onCompleteTarget", this.gameObject));
    }

    /// <summary>
    /// Closes the settings page in three waves, starting at 0, 0.3 and 0.6 s. It then parks Popup
    /// and Logo off screen after 0.5 s through SetBtnsAnimOut.
    /// </summary>
    void SetOut()
    {
        canclick = false;
        delay = 0;
        iTween.MoveTo(Btn_Mg_Set.gameObject, iTween.Hash("x", 0.441f, "y", -2f, "time", 0.3f, "delay", delay, "easetype", iTween.EaseType.easeInOutExpo));
        iTween.MoveTo(Btn_Home_Set.gameObject, iTween.Hash("x", 0.31f, "y", -2f, "time", 0.3f, "delay", delay, "easetype", iTween.EaseType.easeInOutExpo));
        iTween.MoveTo(Btn_Sound.gameObject, iTween.Hash("x", 0.57f, "y", -2f, "time", 0.3f, "delay", delay, "easetype", iTween.EaseType.easeInOutExpo));
        delay += 0.3f;
        iTween.FadeTo(Logo.gameObject, iTween.Hash("alpha", 0, "time", 0.35, "delay", delay, "easetype", iTween.EaseType.linear));
        iTween.MoveTo(Ttl_Set.gameObject, iTween.Hash("x", 0.3f, "y", 2f, "time", 0.35f, "delay", delay, "easetype", iTween.EaseType.easeInOutExpo));
        delay += 0.3f;
        iTween.FadeTo(Popup.gameObject, iTween.Hash("alpha", 0, "time", 0.35, "delay", delay, "easetype", iTween.EaseType.linear));
        iTween.MoveTo(Upperstrip_Settings.gameObject, iTween.Hash("x", 0f, "y", 2f, "time", 0.35f, "islocal", true, "delay", delay, "easetype", iTween.EaseType.linear));
        iTween.MoveTo(Back_Settings.gameObject, iTween.Hash("x", 0.03, "y", 2f, "time", 0.35f, "islocal", true, "delay", delay, "easetype", iTween.EaseType.linear));
        Invoke("SetBtnsAnimOut", 0.5f);
    }

    /// <summary>
    /// Moves the faded-out Popup and Logo to y 2. SetIn relies on this to find them off screen and
    /// place them back.
    /// </summary>
    void SetBtnsAnimOut()
    {
        Popup.transform.position = new Vector3(0.15f, 2, 0);
        Logo.transform.position = new Vector3(0.35f, 2, 1);
    }

    /// <summary>
    /// Opens the gift page. It hides the 3D menu, then fades the popup and the four gift textures
    /// to 0.5 alpha at 0.2 s intervals. The back button arrives last, at a 1.2 s start, and its
    /// tween opens input.
    /// </summary>
    void GiftIn()
    {
        canclick = false;
        delay = 0;
        Menu3DSet.SetActive(false);
        BG_Quad.SetActive(false);
        Menu_DummyDinosaur.SetActive(false);
        Gui_FullScreen.SetActive(false);
        iTween.FadeTo(BG_Layer.gameObject, iTween.Hash("alpha", 0.5, "time", 0.2, "delay", 0f, "easetype", iTween.EaseType.linear));
        delay += 0.2f;
        iTween.FadeTo(Gift_Popup.gameObject, iTween.Hash("alpha", 0.5, "time", 0.3, "delay", delay, "easetype", iTween.EaseType.linear));
        iTween.MoveTo(Gift_Upperstrip.gameObject, iTween.Hash("x", 0f, "y", 0.86f, "time", 0.3f, "delay", delay, "easetype", iTween.EaseType.easeInOutExpo));
        delay += 0.2f;
        iTween.FadeTo(Gift_Facebook.gameObject, iTween.Hash("alpha", 0.5, "time", 0.3, "delay", delay, "easetype", iTween.EaseType.linear));
        delay += 0.2f;
        iTween.FadeTo(Gift_Youtube.gameObject, iTween.Hash("alpha", 0.5, "time", 0.3, "delay", delay, "easetype", iTween.EaseType.linear));
        delay += 0.2f;
        iTween.FadeTo(Gift_Instagram.gameObject, iTween.Hash("alpha", 0.5, "time", 0.3, "delay", delay, "easetype", iTween.EaseType.linear));
        delay += 0.2f;
        iTween.FadeTo(Gift_Download.gameObject, iTween.Hash("alpha", 0.5, "time", 0.3, "delay", delay, "easetype", iTween.EaseType.linear));
        delay += 0.2f;
        iTween.MoveTo(Gift_BackBTn.gameObject, iTween.Hash("x", 0.03f, "y", 0.87f, "time", 0.3f, "delay", delay, "easetype", iTween.EaseType.easeInOutExpo, "onComplete", "ClickOn", "onCompleteTarget", this.gameObject));
    }

    /// <summary>
    /// Closes the gift page. The four gift textures fade out at 0.2 s intervals, then the back
    /// button, popup and strip leave together at 1.0 s. It does not reopen input; MenuIn is the
    /// next In method to do that.
    /// </summary>
    void GiftOut()
    {
        canclick = false;
        delay = 0f;
        delay += 0.2f;
        iTween.FadeTo(Gift_Facebook.gameObject, iTween.Hash("alpha", 0, "time", 0.3, "delay", delay, "easetype", iTween.EaseType.linear));
        delay += 0.2f;
        iTween.FadeTo(Gift_Youtube.gameObject, iTween.Hash("alpha", 0, "time", 0.3, "delay", delay, "easetype", iTween.EaseType.linear));
        delay += 0.2f;
        iTween.FadeTo(Gift_Instagram.gameObject, iTween.Hash("alpha", 0, "time", 0.3, "delay", delay, "easetype", iTween.EaseType.linear));
        delay += 0.2f;
        iTween.FadeTo(Gift_Download.gameObject, iTween.Hash("alpha", 0, "time", 0.3, "delay", delay, "easetype", iTween.EaseType.linear));
        delay += 0.2f;
        iTween.MoveTo(Gift_BackBTn.gameObject, iTween.Hash("x", 0.03f, "y", 2f, "time", 0.3f, "delay", delay, "easetype", iTween.EaseType.easeInOutExpo));
        iTween.FadeTo(Gift_Popup.gameObject, iTween.Hash("alpha", 0, "time", 0.3, "delay", delay, "easetype", iTween.EaseType.linear));
        iTween.MoveTo(Gift_Upperstrip.gameObject, iTween.Hash("x", 0f, "y", 2f, "time", 0.3f, "delay", delay, "easetype", iTween.EaseType.easeInOutExpo));
    }


    /// <summary>
    /// Opens the store page: the title and strip arrive first, then the three panels at 0.4 s and
    /// the three buy buttons with the home button at 0.9 s. The home button's tween calls ClickOn.
    /// </summary>
    void StoreIn()
    {
        canclick = false;
        delay = 0;
        Menu3DSet.SetActive(false);
        BG_Quad.SetActive(false);
        Menu_DummyDinosaur.SetActive(false);
        Gui_FullScreen.SetActive(false);
        iTween.FadeTo(BG_Layer.gameObject, iTween.Hash("alpha", 0.5, "time", 0.2, "delay", 0f, "easetype", iTween.EaseType.linear));
        iTween.MoveTo(Ttl_Store.gameObject, iTween.Hash("x", 0.3f, "y", 0.69f, "time", 0.3f, "delay", delay, "easetype", iTween.EaseType.easeInOutExpo));
        delay += 0.2f;
        iTween.MoveTo(UpperStrip.gameObject, iTween.Hash("x", 0f, "y", 0.86f, "time", 0.3f, "delay", delay, "easetype", iTween.EaseType.easeInOutExpo));
        delay += 0.2f;

        iTween.MoveTo(Panel1_Store.gameObject, iTween.Hash("x", 0.1f, "y", 0.26f, "time", 0.3f, "delay", delay, "easetype", iTween.EaseType.easeInOutExpo));
        iTween.MoveTo(Panel2_Store.gameObject, iTween.Hash("x", 0.37f, "y", 0.26f, "time", 0.3f, "delay", delay, "easetype", iTween.EaseType.easeInOutExpo));
        iTween.MoveTo(Panel3_Store.gameObject, iTween.Hash("x", 0.64f, "y", 0.26f, "time", 0.3f, "delay", delay, "easetype", iTween.EaseType.easeInOutExpo));
        delay += 0.5f;
        iTween.MoveTo(Btn_Buy1_Store.gameObject, iTween.Hash("x", 0.165f, "y", 0.2f, "time", 0.3f, "delay", delay, "easetype", iTween.EaseType.easeInOutExpo));
        iTween.MoveTo(Btn_Buy2_Store.gameObject, iTween.Hash("x", 0.435f, "y", 0.2f, "time", 0.3f, "delay", delay, "easetype", iTween.EaseType.easeInOutExpo));
        iTween.MoveTo(Btn_Buy3_Store.gameObject, iTween.Hash("x", 0.71f, "y", 0.2f, "time", 0.3f, "delay", delay, "easetype", iTween.EaseType.easeInOutExpo));
        iTween.MoveTo(Btn_Home_Store.gameObject, iTween.Hash("x", 0.03f, "y", 0.87f, "time", 0.3f, "delay", delay, "easetype", iTween.EaseType.easeInOutExpo, "onComplete", "ClickOn", "onCompleteTarget", this.gameObject));
    }

    /// <summary>
    /// Closes the store page: buy buttons leave at 0.1 s, panels at 0.5 s, strip and home button at
    /// 0.8 s, and the title at 1.0 s.
    /// </summary>
    void StoreOut()
    {
        canclick = false;
        delay = 0.1f;
        iTween.MoveTo(Btn_Buy1_Store.gameObject, iTween.Hash("x", 0.165f, "y", -2, "time", 0.3f, "delay", delay, "easetype", iTween.EaseType.easeInOutExpo));
        iTween.MoveTo(Btn_Buy2_Store.gameObject, iTween.Hash("x", 0.435f, "y", -2, "time", 0.3f, "delay", delay, "easetype", iTween.EaseType.easeInOutExpo));
        iTween.MoveTo(Btn_Buy3_Store.gameObject, iTween.Hash("x", 0.71f, "y", -2, "time", 0.3f, "delay", delay, "easetype", iTween.EaseType.easeInOutExpo));
        delay += 0.4f;

        iTween.MoveTo(Panel1_Store.gameObject, iTween.Hash("x", 0.1f, "y", -2, "time", 0.3f, "delay", delay, "easetype", iTween.EaseType.easeInOutExpo));
        iTween.MoveTo(Panel2_Store.gameObject, iTween.Hash("x", 0.37f, "y", -2, "time", 0.3f, "delay", delay, "easetype", iTween.EaseType.easeInOutExpo));
        iTween.MoveTo(Panel3_Store.gameObject, iTween.Hash("x", 0.64f, "y", -2, "time", 0.3f, "delay", delay, "easetype", iTween.EaseType.easeInOutExpo));
        delay += 0.3f;
        iTween.MoveTo(UpperStrip.gameObject, iTween.Hash("x", 0f, "y", 2f, "time", 0.3f, "delay", delay, "easetype", iTween.EaseType.easeInOutExpo));
        iTween.MoveTo(Btn_Home_Store.gameObject, iTween.Hash("x", 0.02f, "y", 2f, "time", 0.3f, "delay", delay, "easetype", iTween.EaseType.easeInOutExpo));
        delay += 0.2f;
        iTween.MoveTo(Ttl_Store.gameObject, iTween.Hash("x", 0.3f, "y", 2f, "time", 0.3f, "delay", delay, "easetype", iTween.EaseType.easeInOutExpo));
    }

    /// <summary>
    /// Slides the mode-page title and buttons in along one axis, keeping the other coordinate. It
    /// neither changes canclick nor calls ClickOn.
    /// </summary>
    void SelectModeIN()
    {
        iTween.MoveTo(Ttl_SM.gameObject, iTween.Hash("y", 0.8, "time", 0.5f, "islocal", true, "delay", 0.2, "easetype", iTween.EaseType.linear));
        iTween.MoveTo(Btn_Arcade_SM.gameObject, iTween.Hash("x", 0.73, "time", 0.5f, "islocal", true, "delay", 0.4, "easetype", iTween.EaseType.linear));
        iTween.MoveTo(Btn_Missions_SM.gameObject, iTween.Hash("x", 0.73, "time", 0.5f, "islocal", true, "delay", 0.5, "easetype", iTween.EaseType.linear));
    }
    /// <summary>
    /// Empty body.
    /// </summary>
    void SMBtnsAnimIn()
    {

    }
    /// <summary>
    /// Slides the mode page out to 1.5 on the moved axis.
    /// </summary>
    void SelectModeOut()
    {
        iTween.MoveTo(Ttl_SM.gameObject, iTween.Hash("y", 1.5, "time", 0.5f, "islocal", true, "delay", 0, "easetype", iTween.EaseType.linear));
        iTween.MoveTo(Btn_Arcade_SM.gameObject, iTween.Hash("x", 1.5, "time", 0.5f, "islocal", true, "delay", 0, "easetype", iTween.EaseType.linear));
        iTween.MoveTo(Btn_Missions_SM.gameObject, iTween.Hash("x", 1.5, "time", 0.5f, "islocal", true, "delay", 0, "easetype", iTween.EaseType.linear));
        // The invoked method has an empty body, so this call has no visible effect.
        Invoke("SMBtnsAnimOut", 0);
    }
    void SMBtnsAnimOut()
    {

    }

    /// <summary>
    /// Opens the theme page with a fully opaque background layer. The title, strip, two panels with
    /// their buttons, and the bottom and back buttons arrive in waves at 0.1, 0.2, 0.6 and 0.9 s.
    /// The back button's tween reopens input.
    /// </summary>
    void SelectThemeIN()
    {
        canclick = false;
        audiosource.PlayOneShot(PageInSound);
        Menu3DSet.SetActive(false);
        BG_Quad.SetActive(false);
        Menu_DummyDinosaur.SetActive(false);
        Gui_FullScreen.SetActive(false);
        iTween.FadeTo(BG_Layer.gameObject, iTween.Hash("alpha", 1, "time", 0.2, "delay", 0f, "easetype", iTween.EaseType.linear));
        delay = 0.1f;
        iTween.MoveTo(Ttl_ST.gameObject, iTween.Hash("x", 0f, "y", 0.69f, "time", 0.35f, "delay", delay, "easetype", iTween.EaseType.easeInOutExpo));
        delay += 0.1f;
        iTween.MoveTo(UpperStrip_Themeselection.gameObject, iTween.Hash("x", 0f, "y", 0.86f, "time", 0.3f, "delay", delay, "easetype", iTween.EaseType.easeInOutExpo));
        delay += 0.4f;
        iTween.MoveTo(Panel_City_ST.gameObject, iTween.Hash("x", 0.235f, "y", 0.23f, "time", 0.35f, "delay", delay, "easetype", iTween.EaseType.easeInOutExpo));
        iTween.MoveTo(Panel_Forest_ST.gameObject, iTween.Hash("x", 0.535f, "y", 0.23f, "time", 0.35f, "delay", delay, "easetype", iTween.EaseType.easeInOutExpo));
        iTween.MoveTo(Btn_City_ST.gameObject, iTween.Hash("x", 0.291f, "y", 0.25f, "time", 0.35f, "delay", delay, "easetype", iTween.EaseType.easeInOutExpo));
        iTween.MoveTo(Btn_Forest_ST.gameObject, iTween.Hash("x", 0.592f, "y", 0.25f, "time", 0.35f, "delay", delay, "easetype", iTween.EaseType.easeInOutExpo));
        delay += 0.3f;
        iTween.MoveTo(Btn_Home_ST.gameObject, iTween.Hash("x", 0.39f, "y", 0.04f, "time", 0.35f, "delay", delay, "easetype", iTween.EaseType.easeInOutExpo));
        iTween.MoveTo(Btn_MG_ST.gameObject, iTween.Hash("x", 0.52f, "y", 0.04f, "time", 0.35f, "delay", delay, "easetype", iTween.EaseType.easeInOutExpo));
        iTween.MoveTo(Back_Themeselection.gameObject, iTween.Hash("x", 0.03, "y", 0.87f, "time", 0.35f, "islocal", true, "delay", delay, "easetype", iTween.EaseType.linear, "onComplete", "ClickOn", "onCompleteTarget", this.gameObject));
    }

    /// <summary>
    /// Closes the theme page: the bottom buttons drop first, the city items leave to the left and
    /// the forest items to the right at 0.4 s, and the strip, back button and title follow.
    /// </summary>
    void SelectThemeOUT()
    {
        canclick = false;
        delay = 0;
        iTween.MoveTo(Btn_Home_ST.gameObject, iTween.Hash("x", 0.39f, "y", -2, "time", 0.35f, "delay", delay, "easetype", iTween.EaseType.easeInOutExpo));
        iTween.MoveTo(Btn_MG_ST.gameObject, iTween.Hash("x", 0.52f, "y", -2f, "time", 0.35f, "delay", delay, "easetype", iTween.EaseType.easeInOutExpo));
        delay += 0.4f;
        iTween.MoveTo(Panel_City_ST.gameObject, iTween.Hash("x", -2f, "y", 0.23f, "time", 0.35f, "delay", delay, "easetype", iTween.EaseType.easeInOutExpo));
        iTween.MoveTo(Panel_Forest_ST.gameObject, iTween.Hash("x", 2f, "y", 0.23f, "time", 0.35f, "delay", delay, "easetype", iTween.EaseType.easeInOutExpo));
        iTween.MoveTo(Btn_City_ST.gameObject, iTween.Hash("x", -2f, "y", 0.25f, "time", 0.35f, "delay", delay, "easetype", iTween.EaseType.easeInOutExpo));
        iTween.MoveTo(Btn_Forest_ST.gameObject, iTween.Hash("x", 2f, "y", 0.25f, "time", 0.35f, "delay", delay, "easetype", iTween.EaseType.easeInOutExpo));
        delay += 0.3f;
        iTween.MoveTo(Back_Themeselection.gameObject, iTween.Hash("x", 0.03, "y", 2f, "time", 0.35f, "islocal", true, "delay", delay, "easetype", iTween.EaseType.linear));
        iTween.MoveTo(UpperStrip_Themeselection.gameObject, iTween.Hash("x", 0f, "y", 2f, "time", 0.3f, "delay", delay, "easetype", iTween.EaseType.easeInOutExpo));
        delay += 0.1f;
        iTween.MoveTo(Ttl_ST.gameObject, iTween.Hash("x", 0f, "y", 2f, "time", 0.35f, "delay", delay, "easetype", iTween.EaseType.easeInOutExpo));
    }

    /// <summary>
    /// Opens the forest level page: the strip and title first, then the panels and the level path
    /// at 0.4 s, then the bottom and back buttons at 1.6 s. The back button's tween reopens input
    /// at about 1.95 s.
    /// </summary>
    void SelectLevelIn()
    {
        canclick = false;
        audiosource.PlayOneShot(PageInSound);
        Menu3DSet.SetActive(false);
        BG_Quad.SetActive(false);
        Menu_DummyDinosaur.SetActive(false);
        Gui_FullScreen.SetActive(false);
        iTween.FadeTo(BG_Layer.gameObject, iTween.Hash("alpha", 1, "time", 0.2, "delay", 0f, "easetype", iTween.EaseType.linear));
        delay = 0f;
        iTween.FadeTo(Ttl_SL.gameObject, iTween.Hash("alpha", 0.5, "time", 1.5, "delay", delay, "easetype", iTween.EaseType.linear));
        iTween.MoveTo(SL_UpperStrip.gameObject, iTween.Hash("x", 0f, "y", 0.86f, "time", 0.3f, "delay", delay, "easetype", iTween.EaseType.easeInOutExpo));
        delay += 0.4f;
        iTween.FadeTo(Panel_SL.gameObject, iTween.Hash("alpha", 0.5, "time", 1.5, "delay", delay, "easetype", iTween.EaseType.linear));
        iTween.FadeTo(CutLevel1_SL.gameObject, iTween.Hash("alpha", 0.5, "time", 1.5, "delay", delay, "easetype", iTween.EaseType.linear));
        iTween.FadeTo(CutLevel2_SL.gameObject, iTween.Hash("alpha", 0.5, "time", 1.5, "delay", delay, "easetype", iTween.EaseType.linear));
        // PathnLevelObj moves to local x 0. SelectLevelOut sends it to x 20, out of view.
        iTween.MoveTo(PathnLevelObj.gameObject, iTween.Hash("x", 0, "time", 0.3f, "islocal", true, "delay", delay, "easetype", iTween.EaseType.linear));
        delay += 0.4f;
        delay += 0.8f;
        iTween.MoveTo(Btn_Mg_SL.gameObject, iTween.Hash("x", 0.53f, "y", 0.02f, "time", 0.35f, "islocal", true, "delay", delay, "easetype", iTween.EaseType.linear));
        iTween.MoveTo(Btn_Home_SL.gameObject, iTween.Hash("x", 0.36f, "y", 0.02f, "time", 0.35f, "islocal", true, "delay", delay, "easetype", iTween.EaseType.linear));
        iTween.MoveTo(SL_BackBTN.gameObject, iTween.Hash("x", 0.03, "y", 0.87f, "time", 0.35f, "islocal", true, "delay", delay, "easetype", iTween.EaseType.linear, "onComplete", "ClickOn", "onCompleteTarget", this.gameObject));
        // The unlock-all-levels button is faded in and set pulsing in a ping-pong loop while
        // UnLckLevels1 is 10 or less.
        if (PlayerPrefs.GetInt(MyGameprefs.UnLckLevels1) <= 10)
        {
            iTween.FadeTo(Btn_UA_Level.gameObject, iTween.Hash("alpha", 0.5, "time", 0.5, "delay", 0.7, "easetype", iTween.EaseType.linear));
            iTween.PunchScale(Btn_UA_Level.gameObject, iTween.Hash("x", 0.1, "y", 0.05, "time", 0.75, "delay", 1, "onupdate", "myupdatefunction", "easetype", iTween.EaseType.linear, "looptype", "pingpong"));
        }
        // Scrolling is enabled half a second after the page starts opening, through the
        // LevelScroll singleton's flag.
        Invoke("ActiveScroll", .5f);
    }
    /// <summary>
    /// Sets the flag that the forest level scroller reads.
    /// </summary>
    void ActiveScroll()
    {
        LevelScroll.myScript.Is_LevelSel = true;
    }

    /// <summary>
    /// Closes the forest level page: fades the panels, moves the path out and the buttons away, and
    /// hides the unlock-all button at once. Scrolling is disabled after 0.2 s.
    /// </summary>
    void SelectLevelOut()
    {
        canclick = false;
        delay = 0;
        iTween.FadeTo(Panel_SL.gameObject, iTween.Hash("alpha", 0, "time", 1.5, "delay", delay, "easetype", iTween.EaseType.linear));
        iTween.FadeTo(CutLevel1_SL.gameObject, iTween.Hash("alpha", 0, "time", 1.5, "delay", delay, "easetype", iTween.EaseType.linear));
        iTween.FadeTo(CutLevel2_SL.gameObject, iTween.Hash("alpha", 0, "time", 1.5, "delay", delay, "easetype", iTween.EaseType.linear));
        iTween.MoveTo(PathnLevelObj.gameObject, iTween.Hash("x", 20, "time", 0.3f, "islocal", true, "delay", delay, "easetype", iTween.EaseType.linear));
        delay += 0.4f;
        iTween.MoveTo(Btn_Mg_SL.gameObject, iTween.Hash("y", -2, "time", 0.5f, "islocal", true, "delay", delay, "easetype", iTween.EaseType.linear));
        iTween.MoveTo(Btn_Home_SL.gameObject, iTween.Hash("y", -2, "time", 0.5f, "islocal", true, "delay", delay, "easetype", iTween.EaseType.linear));
        delay += 0.4f;
        iTween.FadeTo(Btn_UA_Level.gameObject, iTween.Hash("alpha", 0, "time", 0, "delay", delay, "easetype", iTween.EaseType.linear));
        iTween.MoveTo(SL_BackBTN.gameObject, iTween.Hash("x", 0.03, "y", 2f, "time", 0.35f, "islocal", true, "delay", delay, "easetype", iTween.EaseType.linear));
        iTween.MoveTo(SL_UpperStrip.gameObject, iTween.Hash("x", 0f, "y", 2f, "time", 0.3f, "delay", delay, "easetype", iTween.EaseType.easeInOutExpo));
        delay += 0.1f;
        iTween.FadeTo(Ttl_SL.gameObject, iTween.Hash("alpha", 0, "time", 0.5, "delay", 0, "easetype", iTween.EaseType.linear));
        Invoke("DeActiveScroll", .2f);
    }
    void DeActiveScroll()
    {
        LevelScroll.myScript.Is_LevelSel = false;
    }

    /// <summary>
    /// Opens the city level page: the strip at 0 s, the title at 0.5 s, the bottom buttons at 1.3
    /// s, then the panels and back button at 1.8 s. Input reopens about 2.15 s in. The level path
    /// uses a fixed 0.5 s delay.
    /// </summary>
    void SelectLevelCIn()
    {
        canclick = false;
        audiosource.PlayOneShot(PageInSound);
        Menu3DSet.SetActive(false);
        BG_Quad.SetActive(false);
        Menu_DummyDinosaur.SetActive(false);
        Gui_FullScreen.SetActive(false);
        iTween.FadeTo(BG_Layer.gameObject, iTween.Hash("alpha", 1, "time", 0.2, "delay", 0f, "easetype", iTween.EaseType.linear));
        delay = 0;
        iTween.MoveTo(SLC_UpperStrip.gameObject, iTween.Hash("x", 0, "y", 0.86f, "time", 0.35f, "islocal", true, "delay", delay, "easetype", iTween.EaseType.linear));
        delay += 0.5f;
        iTween.FadeTo(Ttl_SLC.gameObject, iTween.Hash("alpha", 0.5, "time", 1.5, "delay", delay, "easetype", iTween.EaseType.linear));
        delay += 0.8f;
        iTween.MoveTo(Btn_Mg_SLC.gameObject, iTween.Hash("x", 0.53f, "y", 0.02f, "time", 0.35f, "islocal", true, "delay", delay, "easetype", iTween.EaseType.linear));
        iTween.MoveTo(Btn_Home_SLC.gameObject, iTween.Hash("x", 0.36f, "y", 0.02f, "time", 0.35f, "islocal", true, "delay", delay, "easetype", iTween.EaseType.linear));
        delay += 0.5f;
        iTween.FadeTo(Panel_SLC.gameObject, iTween.Hash("alpha", 0.5, "time", 1, "delay", delay, "easetype", iTween.EaseType.linear));
        iTween.FadeTo(CutLevel1_SLC.gameObject, iTween.Hash("alpha", 0.5, "time", 1, "delay", delay, "easetype", iTween.EaseType.linear));
        iTween.FadeTo(CutLevel2_SLC.gameObject, iTween.Hash("alpha", 0.5, "time", 1, "delay", delay, "easetype", iTween.EaseType.linear));
        iTween.MoveTo(PathnLevelObj2.gameObject, iTween.Hash("x", 0, "time", 0.3f, "islocal", true, "delay", 0.5, "easetype", iTween.EaseType.linear));
        iTween.MoveTo(SLC_BackBTN.gameObject, iTween.Hash("x", 0.03, "y", 0.87f, "time", 0.35f, "islocal", true, "delay", delay, "easetype", iTween.EaseType.linear, "onComplete", "ClickOn", "onCompleteTarget", this.gameObject));
        // The unlock-all-levels button pulses here while UnLckLevels1 is 24 or less.
        if (PlayerPrefs.GetInt(MyGameprefs.UnLckLevels1) <= 24)
        {
            iTween.FadeTo(Btn_UA_Level.gameObject, iTween.Hash("alpha", 0.5, "time", 0.5, "delay", 0.7, "easetype", iTween.EaseType.linear));
            iTween.PunchScale(Btn_UA_Level.gameObject, iTween.Hash("x", 0.1, "y", 0.05, "time", 0.75, "delay", 1, "onupdate", "myupdatefunction", "easetype", iTween.EaseType.linear, "looptype", "pingpong"));
        }
        // Enables the city level scroller half a second later, through the LevelScroll2 singleton.
        Invoke("ActiveScroll2", .5f);
    }
    void ActiveScroll2()
    {
        LevelScroll2.myScript.Is_LevelSel2 = true;
    }


    /// <summary>
    /// Closes the city level page in waves starting at 0.3, 0.6, 0.9 and 1.0 s. Scrolling is
    /// disabled through an Invoke with zero delay.
    /// </summary>
    void SelectLevelCOut()
    {
        canclick = false;
        delay = 0;
        delay += 0.3f;
        iTween.FadeTo(Panel_SLC.gameObject, iTween.Hash("alpha", 0, "time", 0.5, "delay", delay, "easetype", iTween.EaseType.linear));
        iTween.FadeTo(CutLevel1_SLC.gameObject, iTween.Hash("alpha", 0, "time", 0.5, "delay", delay, "easetype", iTween.EaseType.linear));
        iTween.FadeTo(CutLevel2_SLC.gameObject, iTween.Hash("alpha", 0, "time", 0.5, "delay", delay, "easetype", iTween.EaseType.linear));
        iTween.MoveTo(PathnLevelObj2.gameObject, iTween.Hash("x", 1.5, "time", 0.2f, "islocal", true, "delay", delay, "easetype", iTween.EaseType.linear));
        delay += 0.3f;
        iTween.MoveTo(Btn_Mg_SLC.gameObject, iTween.Hash("y", -2, "time", 0.5f, "islocal", true, "delay", delay, "easetype", iTween.EaseType.linear));
        iTween.MoveTo(Btn_Home_SLC.gameObject, iTween.Hash("y", -2, "time", 0.5f, "islocal", true, "delay", delay, "easetype", iTween.EaseType.linear));
        iTween.FadeTo(Btn_UA_Level.gameObject, iTween.Hash("alpha", 0, "time", 0, "delay", delay, "easetype", iTween.EaseType.linear));
        delay += 0.3f;
        iTween.MoveTo(SLC_UpperStrip.gameObject, iTween.Hash("x", 0, "y", 2f, "time", 0.5f, "islocal", true, "delay", delay, "easetype", iTween.EaseType.linear));
        iTween.MoveTo(SLC_BackBTN.gameObject, iTween.Hash("x", 0.03, "y", 2f, "time", 0.5f, "islocal", true, "delay", delay, "easetype", iTween.EaseType.linear));
        delay += 0.1f;
        iTween.FadeTo(Ttl_SLC.gameObject, iTween.Hash("alpha", 0, "time", 0.5, "delay", delay, "easetype", iTween.EaseType.linear));
        Invoke("DeActiveScroll2", 0);
        print("asdads");
    }
    void DeActiveScroll2()
    {
        LevelScroll2.myScript.Is_LevelSel2 = false;
    }

    #region Dinosel
    /// <summary>
    /// Closes the dinosaur page: it parks the panel off screen, starts easing the camera back
    /// toward Pos_AtMenu, fades every detail panel and moves the buttons away. It also hides all
    /// dinosaur-page buy widgets.
    /// </summary>
    void DinoSelOut()
    {
        // Moves the panel to x 2000, the same parking spot the home button uses.
        DinoSelPanel.transform.position = new Vector3(2000, 0 , 0);
        canclick = false;
        Is_MoveToDs = false;
        // Switches Update from the dinosaur-page camera state to the menu ease.
        Is_MoveToMenu = true;
        delay = 0;
        for (int i = 0; i <= 4; i++)
        {
            iTween.FadeTo(DinoDetails[i].gameObject, iTween.Hash("alpha", 0, "time", 0.5, "delay", delay, "easetype", iTween.EaseType.linear));
        }
        // The delayed hide lets the model stay visible for a moment as the page starts to leave.
        Invoke("TurnoffDummyDino", 0.1f);
        DinoUnLock_TexT[0].GetComponent<GUIText>().text = "";
        delay += 0.4f;
        iTween.MoveTo(Btn_Next.gameObject, iTween.Hash("x", 2, "time", 0.5f, "islocal", true, "delay", delay, "easetype", iTween.EaseType.linear));
        iTween.MoveTo(Btn_Back.gameObject, iTween.Hash("x", -2, "time", 0.5f, "islocal", true, "delay", 0, "easetype", iTween.EaseType.linear));
        delay += 0.4f;
        iTween.FadeTo(Btn_UA_Dino.gameObject, iTween.Hash("alpha", 0, "time", 0, "delay", delay, "easetype", iTween.EaseType.linear));
        iTween.MoveTo(VideoBTNs[0].gameObject, iTween.Hash("x", 0.43f, "y", -2f, "time", 0.5f, "islocal", true, "delay", delay, "easetype", iTween.EaseType.linear));
        delay += 0.3f;
        iTween.MoveTo(DinoUpperStrip.gameObject, iTween.Hash("x", 0, "y", 2f, "time", 0.35f, "islocal", true, "delay", delay, "easetype", iTween.EaseType.linear));
        iTween.MoveTo(Btn_Home_DS.gameObject, iTween.Hash("x", 0.02, "y", 2f, "time", 0.35f, "islocal", true, "delay", delay, "easetype", iTween.EaseType.linear));
        delay += 0.3f;
        // Buttons 1 to 5 are switched off outright. Button 0 is moved off screen instead.
        VideoBTNs[1].gameObject.SetActive(false);
        VideoBTNs[2].gameObject.SetActive(false);
        VideoBTNs[3].gameObject.SetActive(false);
        VideoBTNs[4].gameObject.SetActive(false);
        VideoBTNs[5].gameObject.SetActive(false);
        VideoBTNs[1].enabled = false;
        VideoBTNs[2].enabled = false;
        VideoBTNs[3].enabled = false;
        VideoBTNs[4].enabled = false;
        VideoBTNs[5].enabled = false;
        VideoCount.GetComponent<GUIText>().text = "";
        CoinsToBuy.SetActive(false);
    }
    /// <summary>
    /// Opens the dinosaur page showing dinosaur 0. It brings the panel to the origin, switches from
    /// the menu background to the dinosaur background, counts the visit for the popup and sets up
    /// the camera flags, arrow buttons and lock display.
    /// </summary>
    void DinoSelIn()
    {
        // Undoes the x 2000 parking done by DinoSelOut and the home button.
        DinoSelPanel.transform.position = new Vector3(0, 0, 0);
        Back_bg.SetActive(false);
        // No tween here calls ClickOn, so canclick stays false while this page is up. Update then
        // handles each press through its first branch, which runs both handlers at once.
        canclick = false;
        audiosource.PlayOneShot(UpgradePageSound);
        Menu3DSet.SetActive(false);
        iTween.FadeTo(BG_Layer.gameObject, iTween.Hash("alpha", 0, "time", 0.2, "delay", 0f, "easetype", iTween.EaseType.linear));
        BG_Quad.SetActive(true);
        Menu_DummyDinosaur.SetActive(false);
        Gui_FullScreen.SetActive(false);
        iTween.FadeTo(BG_Layer1.gameObject, iTween.Hash("alpha", 0.5f, "time", 0.2, "delay", 0f, "easetype", iTween.EaseType.linear));
        // The counter rises before DinoUnlockPopUp checks it, so the popup appears on the third,
        // sixth, and later multiples of three entries during one scene load.
        DinoUpgrade_Count++;
        DinoUnlockPopUp();
        // The model is switched on through Invoke with zero delay.
        Invoke("TurnonDummyDino", 0);
        // Every entry starts at the first dinosaur, whatever was shown before.
        DinoCount = 0;
        for (int i = 0; i <= 4; i++)
        {
            if (i == DinoCount)
            {
                Dinosaurs[DinoCount].gameObject.SetActive(true);
                iTween.FadeTo(DinoDetails[i].gameObject, iTween.Hash("alpha", 1, "time", 0.5, "delay", .3, "easetype", iTween.EaseType.linear));
            }
            else
            {
                Dinosaurs[i].gameObject.SetActive(false);
                iTween.FadeTo(DinoDetails[i].gameObject, iTween.Hash("alpha", 0, "time", 0.5, "delay", .3, "easetype", iTween.EaseType.linear));
            }
        }
        // Sets the flag that makes Update schedule its own reset, and stops any menu-camera ease.
        Is_MoveToDs = true;
        Is_MoveToMenu = false;
        delay = 0.1f;
        delay += 0.3f;
        iTween.MoveTo(DinoUpperStrip.gameObject, iTween.Hash("x", 0, "y", 1000f, "time", 0.35f, "islocal", true, "delay", delay, "easetype", iTween.EaseType.linear));
        iTween.MoveTo(Btn_Home_DS.gameObject, iTween.Hash("x", 0.02, "y", 0.87f, "time", 0.35f, "islocal", true, "delay", delay, "easetype", iTween.EaseType.linear));
        delay += 0.4f;
        iTween.MoveTo(Btn_Next.gameObject, iTween.Hash("x", 0.88f, "y", 0.3f, "time", 0.5f, "islocal", true, "delay", delay, "easetype", iTween.EaseType.linear));
        iTween.MoveTo(Btn_Back.gameObject, iTween.Hash("x", 0.05f, "y", 0.3f, "time", 0.5f, "islocal", true, "delay", delay, "easetype", iTween.EaseType.linear));
        iTween.FadeTo(DinoDetails[0].gameObject, iTween.Hash("alpha", 1, "time", 0.35, "delay", delay, "easetype", iTween.EaseType.linear));
        // The unlock-all-dinosaurs button fades in if any of dinosaurs 2 to 5 is still locked.
        // With all four keys at "true", it stays hidden.
        if (PlayerPrefs.GetString(MyGameprefs.UnLckDino2) != "true" || PlayerPrefs.GetString(MyGameprefs.UnLckDino3) != "true" || PlayerPrefs.GetString(MyGameprefs.UnLckDino4) != "true" || PlayerPrefs.GetString(MyGameprefs.UnLckDino5) != "true")
        {
            iTween.FadeTo(Btn_UA_Dino.gameObject, iTween.Hash("alpha", 0.5, "time", 0.5, "delay", 0.7, "easetype", iTween.EaseType.linear));
        }
        delay += 0.3f;
        // The invoked method has an empty body.
        Invoke("DSBtnsAnimIn", .5f);
        _lockSymbol.GetComponent<GUITexture>().enabled = false;
        Btn_Play2.GetComponent<GUITexture>().enabled = true;
        // Dinosaur 0 is unlocked, so this hides the lock symbol and clears the lock labels.
        CheckDinoLocks();
    }
    /// <summary>
    /// Shows the dinosaur popup when the visit counter reaches 3, resets the counter, and sets
    /// Is_PopUp so Update sends input only to the popup's buttons.
    /// </summary>
    void DinoUnlockPopUp()
    {
        if(DinoUpgrade_Count == 3)
        {
            DinoUpgrade_Count = 0;
            Page_DinoPopUp.gameObject.SetActive(true);
            Is_PopUp = true;
        }
    }

    /// <summary>
    /// Popup object that DinoUnlockPopUp shows and DinoUnlockPopUpClose hides.
    /// </summary>
    public GameObject Page_DinoPopUp;

    /// <summary>
    /// Hides the popup and returns Update to normal routing.
    /// </summary>
    void DinoUnlockPopUpClose()
    {
        Page_DinoPopUp.gameObject.SetActive(false);
        Is_PopUp = false;
    }

    /// <summary>
    /// Empty body; DinoSelIn invokes it by name.
    /// </summary>
    void DSBtnsAnimIn()
    {

    }

    /// <summary>
    /// Guards startAnimDinoSelection so its coroutine starts at most once until Start clears the
    /// flag again.
    /// </summary>
    private bool isOneTime;
    /// <summary>
    /// Starts the back-stepping coroutine once per scene load. Further calls do nothing while
    /// isOneTime is true.
    /// </summary>
    void startAnimDinoSelection()
    {
        if (!isOneTime)
        {
            _lockSymbol.GetComponent<GUITexture>().enabled = false;
            StartCoroutine(animfornextandback());
            isOneTime = true;
        }
    }

    /// <summary>
    /// Redraws the dinosaur page for DinoCount. It shows only the matching model, fades its detail
    /// panel to 0.5 and the others to 0, and dims the Next arrow at 4 and the Back arrow at 0 to
    /// alpha 0.2. It then sets the lock symbol, buy widgets and play button from the unlock key.
    /// </summary>
    void DinoSelection()
    {
        // The arrow colors are set in every pass of the loop. The result depends only on
        // DinoCount, so the final state matches a single assignment.
        for (int i = 0; i <= 4; i++)
        {
            if (i == DinoCount)
            {
                Dinosaurs[DinoCount].gameObject.SetActive(true);
                iTween.FadeTo(DinoDetails[i].gameObject, iTween.Hash("alpha", 0.5, "time", 0.5, "delay", .3, "easetype", iTween.EaseType.linear));
            }
            else
            {
                Dinosaurs[i].gameObject.SetActive(false);
                iTween.FadeTo(DinoDetails[i].gameObject, iTween.Hash("alpha", 0, "time", 0.5, "delay", .3, "easetype", iTween.EaseType.linear));
            }
            if (DinoCount == 4)
            {
                Btn_Next.GetComponent<GUITexture>().color = new Color(0.5f, 0.5f, 0.5f, 0.2f);
            }
            else
            {
                Btn_Next.GetComponent<GUITexture>().color = new Color(0.5f, 0.5f, 0.5f, 0.5f);
            }
            if (DinoCount == 0)
            {
                Btn_Back.GetComponent<GUITexture>().color = new Color(0.5f, 0.5f, 0.5f, 0.2f);
            }
            else
            {
                Btn_Back.GetComponent<GUITexture>().color = new Color(0.5f, 0.5f, 0.5f, 0.5f);
            }
        }
        // Dinosaur 0 is always playable, so the lock is hidden and play is enabled.
        if (DinoCount == 0)
        {
            _lockSymbol.GetComponent<GUITexture>().enabled = false;
            Btn_Play2.GetComponent<GUITexture>().enabled = true;
            CheckDinoLocks();
        }
        // For dinosaurs 1 to 4, a "false" key shows the lock and buy widgets and disables play.
        // Any other value hides them and enables play. Only the exact string "false" counts as
        // locked here, while the play button in ButtonEventDown requires exactly "true".
        if (DinoCount == 1)
        {
            if (PlayerPrefs.GetString(MyGameprefs.UnLckDino2) == "false")
            {
                _lockSymbol.GetComponent<GUITexture>().enabled = true;
                VideoBTNs[1].enabled = true;
                CoinsToBuy.SetActive(true);
                Btn_Play2.GetComponent<GUITexture>().enabled = false;
            }
            else
            {
                _lockSymbol.GetComponent<GUITexture>().enabled = false;
                CoinsToBuy.SetActive(false);
                VideoBTNs[1].enabled = false;
                Btn_Play2.GetComponent<GUITexture>().enabled = true;
            }
            CheckDinoLocks();
        }
        if (DinoCount == 2)
        {
            if (PlayerPrefs.GetString(MyGameprefs.UnLckDino3) == "false")
            {
                _lockSymbol.GetComponent<GUITexture>().enabled = true;
                VideoBTNs[1].enabled = true;
                CoinsToBuy.SetActive(true);
                Btn_Play2.GetComponent<GUITexture>().enabled = false;
            }
            else
            {
                _lockSymbol.GetComponent<GUITexture>().enabled = false;
                CoinsToBuy.SetActive(false);
                VideoBTNs[1].enabled = false;
                Btn_Play2.GetComponent<GUITexture>().enabled = true;
            }
            CheckDinoLocks();
        }
        if (DinoCount == 3)
        {
            if (PlayerPrefs.GetString(MyGameprefs.UnLckDino4) == "false")
            {
                _lockSymbol.GetComponent<GUITexture>().enabled = true;
                VideoBTNs[1].enabled = true;
                CoinsToBuy.SetActive(true);
                Btn_Play2.GetComponent<GUITexture>().enabled = false;
            }
            else
            {
                _lockSymbol.GetComponent<GUITexture>().enabled = false;
                Btn_Play2.GetComponent<GUITexture>().enabled = true;
                CoinsToBuy.SetActive(false);
                VideoBTNs[1].enabled = false;
            }
            CheckDinoLocks();
        }
        if (DinoCount == 4)
        {
            if (PlayerPrefs.GetString(MyGameprefs.UnLckDino5) == "false")
            {
                _lockSymbol.GetComponent<GUITexture>().enabled = true;
                VideoBTNs[1].enabled = true;
                CoinsToBuy.SetActive(true);
                Btn_Play2.GetComponent<GUITexture>().enabled = false;
            }
            else
            {
                _lockSymbol.GetComponent<GUITexture>().enabled = false;
                CoinsToBuy.SetActive(false);
                VideoBTNs[1].enabled = false;
                Btn_Play2.GetComponent<GUITexture>().enabled = true;
            }
            CheckDinoLocks();
        }
    }

    /// <summary>
    /// A lighter redraw used when leaving settings. It syncs the active model and arrow dimming to
    /// DinoCount without fades or buy widgets, then updates the lock display.
    /// </summary>
    void DinoSelection1()
    {
        for (int i = 0; i <= 4; i++)
        {
            if (i == DinoCount)
            {
                Dinosaurs[DinoCount].gameObject.SetActive(true);
            }
            else
            {
                Dinosaurs[i].gameObject.SetActive(false);
            }
            if (DinoCount == 4)
            {
                Btn_Next.GetComponent<GUITexture>().color = new Color(0.5f, 0.5f, 0.5f, 0.2f);
            }
            else
            {
                Btn_Next.GetComponent<GUITexture>().color = new Color(0.5f, 0.5f, 0.5f, 0.5f);
            }
            if (DinoCount == 0)
            {
                Btn_Back.GetComponent<GUITexture>().color = new Color(0.5f, 0.5f, 0.5f, 0.2f);
            }
            else
            {
                Btn_Back.GetComponent<GUITexture>().color = new Color(0.5f, 0.5f, 0.5f, 0.5f);
            }
        }
        CheckDinoLocks();
    }

    /// <summary>
    /// Sets the lock symbol and the first lock label for DinoCount. Dinosaur 0 clears up to four
    /// labels. Dinosaurs 1 to 4 show DinoUnLock_String[DinoCount − 1] while their key is "false",
    /// and clear the label otherwise.
    /// </summary>
    void CheckDinoLocks()
    {
        #region Locks
        if (DinoCount == 0)
        {
            _lockSymbol.GetComponent<GUITexture>().enabled = false;
            for (int i = 0; i < 4; i++)
            {
                // For dinosaur 0, each label is checked for length, null and a GUIText component
                // before it is cleared. A shorter or partly filled array therefore does not throw
                // here.
                if (DinoUnLock_TexT.Length > i && DinoUnLock_TexT[i] != null && DinoUnLock_TexT[i].GetComponent<GUIText>() != null)
                {
                    DinoUnLock_TexT[i].GetComponent<GUIText>().text = "";
                }
            }
        }
        if (DinoCount == 1)
        {
            if (PlayerPrefs.GetString(MyGameprefs.UnLckDino2) == "false")
            {
                _lockSymbol.GetComponent<GUITexture>().enabled = true;
                // Dinosaur 1's text comes from DinoUnLock_String[0], dinosaur 4's from [3].
                DinoUnLock_TexT[0].GetComponent<GUIText>().text = DinoUnLock_String[0];
				print ("This is at Dino 2");
            }
            else
            {
                _lockSymbol.GetComponent<GUITexture>().enabled = false;
                // The unlocked branch clears label 0 four times over.
                for (int i = 0; i < 4; i++)
                {
                    DinoUnLock_TexT[0].GetComponent<GUIText>().text = "";
                }
            }
        }
        if (DinoCount == 2)
        {
            if (PlayerPrefs.GetString(MyGameprefs.UnLckDino3) == "false")
            {
                _lockSymbol.GetComponent<GUITexture>().enabled = true;
                DinoUnLock_TexT[0].GetComponent<GUIText>().text = DinoUnLock_String[1];
            }
            else
            {
                _lockSymbol.GetComponent<GUITexture>().enabled = false;
                for (int i = 0; i < 4; i++)
                {
                    DinoUnLock_TexT[0].GetComponent<GUIText>().text = "";
                }
            }
        }
        if (DinoCount == 3)
        {
            if (PlayerPrefs.GetString(MyGameprefs.UnLckDino4) == "false")
            {
                _lockSymbol.GetComponent<GUITexture>().enabled = true;
                DinoUnLock_TexT[0].GetComponent<GUIText>().text = DinoUnLock_String[2];
            }
            else
            {
                _lockSymbol.GetComponent<GUITexture>().enabled = false;
                for (int i = 0; i < 4; i++)
                {
                    DinoUnLock_TexT[0].GetComponent<GUIText>().text = "";
                }
            }
        }
        if (DinoCount == 4)
        {
            if (PlayerPrefs.GetString(MyGameprefs.UnLckDino5) == "false")
            {
                _lockSymbol.GetComponent<GUITexture>().enabled = true;
                DinoUnLock_TexT[0].GetComponent<GUIText>().text = DinoUnLock_String[3];
            }
            else
            {
                _lockSymbol.GetComponent<GUITexture>().enabled = false;
                for (int i = 0; i < 4; i++)
                {
                    DinoUnLock_TexT[0].GetComponent<GUIText>().text = "";
                }
            }
        }
        #endregion
    }

    #endregion

    /// <summary>
    /// Empty body.
    /// </summary>
    public void LoadStringFromLang()
    {
    }

    /// <summary>
    /// Shows the stored coin total as text. A missing TotalScore key reads as 0.
    /// </summary>
    public void UpdateCoins()
    {
        TotalScr.text = PlayerPrefs.GetInt(MyGameprefs.TotalScore).ToString();
    }
    /// <summary>
    /// Requests product 6 from Purchaser. Btn6 requests the same product.
    /// </summary>
    public void UnlockAllLevels()
    {
        print("unlockalllevels");
        Purchaser.Instance.BuyProductID(6);
    }
    /// <summary>
    /// Requests product 7, the same as Btn7.
    /// </summary>
    public void Unlockeverything()
    {
        print("Unlockeverything");
        Purchaser.Instance.BuyProductID(7);
    }
    /// <summary>
    /// Closes both level panels and returns to the theme panel without tweens.
    /// </summary>
    public void Back_leves()
    {
        print("Back_leves");
        ForestLevels.SetActive(false);
        CityLevels.SetActive(false);
        ThemeselPanel.SetActive(true);
    }

    /// <summary>
    /// Requests product 0 from Purchaser.
    /// </summary>
    public void Noads()
    {
        print("noads");
        Purchaser.Instance.BuyProductID(0);

    }

    /// <summary>
    /// Btn1 to Btn7 each request the product with the matching number, 1 to 7, from Purchaser.
    /// </summary>
    public void Btn1()
    {
        print("Btn1");
        Purchaser.Instance.BuyProductID(1);
    }

    public void Btn2()
    {
        print("Btn2");
        Purchaser.Instance.BuyProductID(2);
    }

    public void Btn3()
    {
        print("Btn3");
        Purchaser.Instance.BuyProductID(3);
    }
    public void Btn4()
    {
        print("Btn4");
        Purchaser.Instance.BuyProductID(4);
    }

    public void Btn5()
    {
        print("Btn5");
        Purchaser.Instance.BuyProductID(5);
    }

    public void Btn6()
    {
        print("Btn6");
        Purchaser.Instance.BuyProductID(6);
    }
    public void Btn7()
    {
        print("Btn7");
        Purchaser.Instance.BuyProductID(7);
    }
    /// <summary>
    /// Opens the coin store panel, the same panel a failed coin purchase opens.
    /// </summary>
    public void Plusebtn()
    {
        print("reachedd");
        Storepanel1.SetActive(true);
    }
    /// <summary>
    /// Closes the coin store panel.
    /// </summary>
    public void Store1close()
    {
        print("reachedd");
        Storepanel1.SetActive(false);
    }
}
