/*
 * Sets each listed GUIText's font size to the screen width divided by Value, using integer
 * division; for example 1080 / 30 gives 36.
 */
using UnityEngine;

public class TextSizer : MonoBehaviour {

	public GUIText[] Texts;
	int TextValue;
	public int Value;
	// Use this for initialization
	void Awake () 
	{
		TextValue = Screen.width;
	}
	void Start () 
	{
		for(int i=0; i<Texts.Length; i++)
		{
			Texts[i].fontSize = (TextValue/Value);
		}
	}
	
	
	
}
