/*
 * Shows the sprite from sourceSprites at the current language index whenever OnLanguageChanged
 * runs.
 */
using UnityEngine;

public class ImageObserver : Observer {
	
	//Image Need . Uses UnityEngine.UI;
	public UnityEngine.UI.Image targetImg;
	
	public Sprite[] sourceSprites;
	
	public override void OnLanguageChanged(string val) {
		targetImg.sprite=sourceSprites[LanguageHandler.currentLanguageIndex];
	}
}
