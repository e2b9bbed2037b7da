/*
 * Animates a loading caption by adding a dot every half second after a one-second delay, with font
 * size set to a thirtieth of the screen width.
 */
using UnityEngine;

public class loadRotater : MonoBehaviour {


    public GameObject bg;
    public GUIText loadingTxt;
    public GUIText PercentagerText;
	void Awake()
    {
        loadingTxt.fontSize = Screen.width / 30;
        PercentagerText.fontSize = Screen.width / 30;
        loadingTxt.text = "L   ading";
        InvokeRepeating("loadingprogress", 1, .5f);
        PlayerPrefs.SetString("Sounds", "true");
	}
	
	// Update is called once per frame
	void Update () {
	
	}
   void loadingprogress()
    {
        loadingTxt.text = loadingTxt.text+ ".";
        // The base string has 9 characters, so at most three dots show; the fourth makes 13 and
        // resets it.
        if (loadingTxt.text.Length > 12)
        {
            loadingTxt.text = "L   ading";
        }
    }
}
