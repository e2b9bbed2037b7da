/*
 * Shows the sourceSprites entry at LanguageHandler.currentLanguageIndex, so the array needs one
 * sprite per language index.
 */
using UnityEngine;

public class SpriteeObserver : Observer {
    public SpriteRenderer targetImg;
    public Sprite[] sourceSprites;
    public override void OnLanguageChanged(string val)
    {
        targetImg.sprite = sourceSprites[LanguageHandler.currentLanguageIndex];
    }
}
