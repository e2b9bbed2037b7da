/*
 * Shows a help popup the first time a level starts on this device, pauses time until the first
 * click, and records that it was shown in the HelpShown pref. The static _popUpshown flag lasts
 * across scene loads, so later starts in the same session skip straight to the task panel, or to
 * PlayArea.GameOn in game mode 1.
 */
using UnityEngine;

public class HelpPopUp : MonoBehaviour {
	static bool _popUpshown;
	public GameObject _popupTexture;
	public static bool _helpIsDisplayed;
	float prevTimeScale;
	public GUITexture _taskPanel;
	public GUITexture TargetHelp;


	void OnEnable() {
		// Creates the pref as 0 so that Start treats a first run as help not yet shown.
		if (PlayerPrefs.HasKey ("HelpShown") == false) {
			PlayerPrefs.SetInt ("HelpShown", 0);
		
		}
		
	}
	void Start(){
		if(_popUpshown){
				
				
				if (PlayerPrefs.GetInt (MyGameprefs.GameMode) == 1) {
						PlayArea.mYScript.GameOn();
						print ("game on popup");
			} else {
					_helpIsDisplayed = false;
					prevTimeScale = Time.timeScale;
					_taskPanel.GetComponent<GUITexture> ().enabled = true;
					_popupTexture.gameObject.SetActive (false);
				print ("this is nopopup");

			}
		
		}else if (PlayerPrefs.GetInt("HelpShown") == 0) {

				_popUpshown = true;
				_helpIsDisplayed = true;
				_taskPanel.GetComponent<GUITexture> ().enabled = false;
				// Freezes time while the popup is up.
				Time.timeScale = 0;
				print ("this is Help");
		} else {
			_popupTexture.gameObject.SetActive(false);
			_taskPanel.GetComponent<GUITexture> ().enabled = true;
		}
	}
	void Update(){
	
		// Any click while the pref is still 0 closes the popup, lets time run and marks help as shown
		// for good.
		if (Input.GetMouseButtonDown (0) && (PlayerPrefs.GetInt ("HelpShown") == 0)) {
					_taskPanel.GetComponent<GUITexture> ().enabled = true;
					_popupTexture.gameObject.SetActive (false);
					_helpIsDisplayed = false;
					Time.timeScale = 1;
					PlayerPrefs.SetInt ("HelpShown", 1);
				
		}
		
	
	}
	void After(){
	
			_helpIsDisplayed = false;
	
	}
	public void ShowTargetBtnHelp(){
		TargetHelp.GetComponent<GUITexture> ().color=new Color (0.5f,0.5f,0.5f,0.5f);
	}
}
