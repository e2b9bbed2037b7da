/*
 * Turns game audio on or off with a GUITexture button. The choice is kept in PlayerPrefs under
 * Sound as On or Off, and the button shows the matching texture. Start seeds the preference on
 * first run and then applies it; each left click inside the button's screen rect flips it.
 */
using System;
using UnityEngine;

public class SoundOnOff : MonoBehaviour
{
    public Texture onTexture;
    public Texture OffTexture;

    private void Start()
    {
        // Seeding must run first: with no saved Sound value, CheckSound reads an empty string as
        // off and would mute the first run.
        this.FirstTimeSoundOn();
        this.CheckSound();
    }

    private void Update()
    {
        if (GetComponent<GUITexture>().GetScreenRect().Contains(Input.mousePosition) && Input.GetMouseButtonDown(0))
        {
            this.SwitchSound();
        }
    }

    private void FirstTimeSoundOn()
    {
        if (PlayerPrefs.GetInt("OneTimeSoundCheck") == 0)
        {
            UnityEngine.Debug.Log("SoundOn");
            PlayerPrefs.SetString("Sound", "On");
            PlayerPrefs.SetInt("OneTimeSoundCheck", 1);
            AudioListener.volume = 1f;
        }
    }

    private void CheckSound()
    {
        // Any value other than On, including a missing key, counts as off.
        if (PlayerPrefs.GetString("Sound") != "On")
        {
            AudioListener.volume = 0f;
            GetComponent<GUITexture>().texture = this.OffTexture;
        }
        else
        {
            AudioListener.volume = 1f;
            GetComponent<GUITexture>().texture = this.onTexture;
        }
    }

    private void SwitchSound()
    {
        if (PlayerPrefs.GetString("Sound") != "On")
        {
            GetComponent<GUITexture>().texture = this.onTexture;
            UnityEngine.Debug.Log("On");
            PlayerPrefs.SetString("Sound", "On");
            AudioListener.volume = 1f;
        }
        else
        {
            AudioListener.volume = 0f;
            GetComponent<GUITexture>().texture = this.OffTexture;
            PlayerPrefs.SetString("Sound", "Off");
            UnityEngine.Debug.Log("Off");
        }

    }
}
