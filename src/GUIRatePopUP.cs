/*
 * Slides a rate popup in and out with iTween and turns a press and release on its buttons into
 * actions by polling mouse button 0. It keeps rate state in PlayerPrefs as the strings "true" and
 * "false", and exposes static flags plus a static instance for other scripts.
 */
using UnityEngine;

public class GUIRatePopUP : MonoBehaviour {

	/// <summary>
	/// Awake overwrites this, so it always points at the most recently awakened instance.
	/// </summary>
	public static GUIRatePopUP myScript;
	public GameObject RatePopup;
	public GUITexture BlackPng;
	public GUITexture Panel;

	public GUITexture Btn_Rate;
	public GUITexture Btn_Cancel;
	public GUITexture Btn_Later;

	bool Is_Btn_Rate;
	bool Is_Btn_Cancel;
	bool Is_Btn_Later;

	public static bool Is_PopUpon;
	public static bool Is_RateLater;

	public static bool Is_GameOpen=true;



	void Awake()
	{
		myScript = this;
		// Seeding both keys means the string comparisons in Start see "false" rather than a
		// missing value.
		if(PlayerPrefs.HasKey(MyGameprefs.Is_RateDone)==false)
		{
			PlayerPrefs.SetString(MyGameprefs.Is_RateDone,"false");
		}
		if(PlayerPrefs.HasKey(MyGameprefs.Is_RateRand)==false)
		{
			PlayerPrefs.SetString(MyGameprefs.Is_RateRand,"false");
		}
	}
	void Start () {
		// Only on the Menu level and only until the game is rated, Is_RateRand flips once per app
		// session: "false" becomes "true" on one run and "true" becomes "false" on the next. The
		// static Is_GameOpen stops later Menu loads in the same session from flipping it again.
		if(Application.loadedLevelName=="Menu" && PlayerPrefs.GetString(MyGameprefs.Is_RateDone)=="false")
		{
			if(PlayerPrefs.GetString(MyGameprefs.Is_RateRand)=="true" && Is_GameOpen==true)
			{
				PlayerPrefs.SetString(MyGameprefs.Is_RateRand,"false");
				Is_GameOpen=false;
			}
			else if(PlayerPrefs.GetString(MyGameprefs.Is_RateRand)=="false" && Is_GameOpen==true)
			{
				PlayerPrefs.SetString(MyGameprefs.Is_RateRand,"true");
				Is_GameOpen=false;
			}
		}
	}
		
	// Update is called once per frame
	void Update () {
		if(Input.GetMouseButtonDown(0))
		{
			ButtonEventDown(Input.mousePosition);
		}
		if(Input.GetMouseButtonUp(0))
		{
			ButtonEventUp(Input.mousePosition);
		}
	}

	public void ShowPopUp()
	{
		Is_PopUpon=true;	
		iTween.FadeTo(BlackPng.gameObject,iTween.Hash("alpha",0.4,"time",0.5,"delay",0,"easetype",iTween.EaseType.linear));
		// A zero-time move snaps the popup to local (-1,-1) first, so the next tween always slides
		// it from there to (0,0) after a 0.2 s delay.
		iTween.MoveTo(RatePopup.gameObject,iTween.Hash("x",-1,"y",-1,"time",0f,"islocal",true,"delay",0,"easetype",iTween.EaseType.easeOutSine));
		iTween.MoveTo(RatePopup.gameObject,iTween.Hash("x",0,"y",0,"time",0.25f,"islocal",true,"delay",0.2,"easetype",iTween.EaseType.easeOutSine));
		// The cancel button fades to alpha 0.5 only after a 2 s delay.
		iTween.FadeTo(Btn_Cancel.gameObject,iTween.Hash("alpha",0.5,"time",0.5,"delay",2,"easetype",iTween.EaseType.linear));
	}
	public void HidePopUp()
	{
		Is_PopUpon=false;
		iTween.FadeTo(BlackPng.gameObject,iTween.Hash("alpha",0,"time",0.5,"delay",0,"easetype",iTween.EaseType.linear));
		iTween.MoveTo(RatePopup.gameObject,iTween.Hash("x",1,"y",2,"time",0.25f,"islocal",true,"delay",0,"easetype",iTween.EaseType.easeOutSine));
	}
	void ButtonEventDown(Vector3 Pos)
	{
		// Press marks the pressed button and dims it to alpha 0.2. The action fires only if the
		// release lands on the same button.
		if(Btn_Rate.GetScreenRect().Contains(Pos))
		{
			Btn_Rate.GetComponent<GUITexture>().color=new Color (0.5f,0.5f,0.5f,0.2f);
			Is_Btn_Rate=true;
		}
		if(Btn_Cancel.GetScreenRect().Contains(Pos))
		{
			Btn_Cancel.GetComponent<GUITexture>().color=new Color (0.5f,0.5f,0.5f,0.2f);
			Is_Btn_Cancel=true;
		}
		if(Btn_Later.GetScreenRect().Contains(Pos))
		{
			Is_Btn_Later=true;
		}
	}
	void ButtonEventUp(Vector3 Pos)
	{
		if(Btn_Rate.GetScreenRect().Contains(Pos) && Is_Btn_Rate==true)
		{
			// Rating stores Is_RateDone as "true", which turns off the Menu toggling in Start on
			// later launches.
			Application.OpenURL("https://market.android.com/details?id=com.example.dinosaursimulator2015");
			HidePopUp();
			PlayerPrefs.SetString(MyGameprefs.Is_RateDone,"true");
		}
		if(Btn_Later.GetScreenRect().Contains(Pos) && Is_Btn_Later==true)
		{
			HidePopUp();
			Is_RateLater=true;
		}
		if(Btn_Cancel.GetScreenRect().Contains(Pos) && Is_Btn_Cancel==true)
		{
			HidePopUp();
			Is_RateLater=false;
		}
		// Press flags are cleared on every release, so dragging off a button cancels its action.
		Is_Btn_Rate=false;
		Is_Btn_Later=false;
		Btn_Rate.GetComponent<GUITexture>().color=new Color (0.5f,0.5f,0.5f,0.5f);
		// Cancel's colour is restored only after it was pressed, which leaves the alpha set by the
		// ShowPopUp fade in place otherwise.
		if(Is_Btn_Cancel==true)
		{
			Btn_Cancel.GetComponent<GUITexture>().color=new Color (0.5f,0.5f,0.5f,0.5f);
		}
		Is_Btn_Cancel=false;

	}
}
