/*
 * Runs a share popup with the same slide, fade and press-and-release button handling as the rate
 * popup, but the Rate button here only logs and closes the popup. The class has its own static
 * instance and flags, yet it reads and writes the same PlayerPrefs rate keys.
 */
using UnityEngine;

public class GUISharePopup : MonoBehaviour {

	/// <summary>
	/// Assigned in Awake, so it refers to the last instance that awoke.
	/// </summary>
	public static GUISharePopup myScript;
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
		// Seeds the shared rate keys with "false" if they are absent, so the string checks in
		// Start have a value to compare.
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
		// This class has its own Is_GameOpen, so if it and the rate popup both start on the Menu
		// level, Is_RateRand flips twice in one session and ends unchanged.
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
		// Snaps the popup to local (-1,-1) instantly so the following tween always starts from the
		// same place before easing to (0,0).
		iTween.MoveTo(RatePopup.gameObject,iTween.Hash("x",-1,"y",-1,"time",0f,"islocal",true,"delay",0,"easetype",iTween.EaseType.easeOutSine));
		iTween.MoveTo(RatePopup.gameObject,iTween.Hash("x",0,"y",0,"time",0.25f,"islocal",true,"delay",0.2,"easetype",iTween.EaseType.easeOutSine));
		iTween.FadeTo(Btn_Cancel.gameObject,iTween.Hash("alpha",0.5,"time",0.5,"delay",2,"easetype",iTween.EaseType.linear));
	}
	public void HidePopUp()
	{
		Is_PopUpon=false;
		iTween.FadeTo(BlackPng.gameObject,iTween.Hash("alpha",0,"time",0.5,"delay",0,"easetype",iTween.EaseType.linear));
		// Hiding eases the popup to local (1,2) in 0.25 s while the backdrop fades to transparent.
		iTween.MoveTo(RatePopup.gameObject,iTween.Hash("x",1,"y",2,"time",0.25f,"islocal",true,"delay",0,"easetype",iTween.EaseType.easeOutSine));
	}
	void ButtonEventDown(Vector3 Pos)
	{
		// A press only records and dims the button under the pointer. The action is decided on
		// release.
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
		// Needs a release over the button after a press on it. This path logs and hides the popup
		// but writes no PlayerPrefs.
		if(Btn_Rate.GetScreenRect().Contains(Pos) && Is_Btn_Rate==true)
		{
			print("Share Click");
			HidePopUp();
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
		// Flags reset on every release, so each action needs a fresh press.
		Is_Btn_Rate=false;
		Is_Btn_Later=false;
		Btn_Rate.GetComponent<GUITexture>().color=new Color (0.5f,0.5f,0.5f,0.5f);
		if(Is_Btn_Cancel==true)
		{
			Btn_Cancel.GetComponent<GUITexture>().color=new Color (0.5f,0.5f,0.5f,0.5f);
		}
		Is_Btn_Cancel=false;

	}
}
