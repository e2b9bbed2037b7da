/*
 * Toggles game audio and stores the choice in PlayerPrefs under the key in Prefs_String, as the
 * string "true" or "false". Awake seeds the key with "true", so Start always reads a value and
 * applies it to AudioListener.volume. A toggle happens only when a press and its release both land
 * on Sound_Btn. VolumeOff and VolumeOn set the same state directly and also swap the VolOn and
 * VolOff objects.
 */
using UnityEngine;

public class Sound_RS : MonoBehaviour {
	
	public GUITexture Sound_Btn;
	public Texture Sound_Off_Texture;
	public Texture Sound_On_Texture;
	public string SoundS;
	bool Is_SoundBtn;
	public string Prefs_String;
	public GameObject VolOn;
	public GameObject VolOff;
	
	// Use this for initialization
	void Awake () {
	
	if(!PlayerPrefs.HasKey(Prefs_String))
	{
		PlayerPrefs.SetString(Prefs_String, "true");
	}
	}
	void Start () 
	{
	SoundS = PlayerPrefs.GetString(Prefs_String);
	// Any stored value other than "false" counts as on.
	if(SoundS == "false")
	{
		AudioListener.volume = 0.0f;
		GetComponent<GUITexture>().texture = Sound_Off_Texture;
		VolOn.SetActive(false);
		VolOff.SetActive(true);
	}
	else
	{
		AudioListener.volume = 1.0f;
	}
	}
	
	// Update is called once per frame
	void Update () {
	
	
	if(Input.GetMouseButtonDown(0))
	{
		MovementControl(Input.mousePosition);
	}
	if(Input.GetMouseButtonUp(0))
	{
		MovementControl2(Input.mousePosition);
	}
	
	}
	
	
	
	
	
	
	
	
	
	void MovementControl(Vector2 position)
	{
		if(Sound_Btn.GetScreenRect().Contains(position ))
		{
			// Remembers that the press began on the button, because MovementControl2 requires it;
			// a drag that only ends on the button toggles nothing.
			Is_SoundBtn = true;
		}
		
	}
	
	void MovementControl2(Vector2 position)
	{
		if(Sound_Btn.GetScreenRect().Contains(position )&& Is_SoundBtn)
		{
			print ("This is :" + SoundS);
			
			if(SoundS == "true")
			{
				PlayerPrefs.SetString(Prefs_String, "false");	
				SoundS = PlayerPrefs.GetString(Prefs_String);
				GetComponent<GUITexture>().texture = Sound_Off_Texture;
				AudioListener.volume = 0.0f;
				print ("Off");
				
				
			}	
			
			else if(SoundS == "false")
			{
				PlayerPrefs.SetString(Prefs_String, "true");
				SoundS = PlayerPrefs.GetString(Prefs_String);
				GetComponent<GUITexture>().texture = Sound_On_Texture;
				AudioListener.volume = 1.0f;
				print ("On");
			}
			
		}
		
		// Cleared on every release, whether or not it hit the button.
		Is_SoundBtn=false;
	}
	
	public void VolumeOff()
	{
		VolOn.SetActive(false);
		VolOff.SetActive(true);
		PlayerPrefs.SetString(Prefs_String, "false");	
		SoundS = PlayerPrefs.GetString(Prefs_String);
		AudioListener.volume = 0.0f;
	}
	public void VolumeOn()
	{
		VolOn.SetActive(true);
		VolOff.SetActive(false);
		PlayerPrefs.SetString(Prefs_String, "true");
		SoundS = PlayerPrefs.GetString(Prefs_String);
		AudioListener.volume = 1.0f;
	}
	
}
