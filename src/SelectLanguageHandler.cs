/*
 * Keeps a dropdown in step with LanguageHandler. Awake shows the current language index, and a
 * selection passes the caption text back to the handler.
 */
using UnityEngine;
using UnityEngine.UI;

public class SelectLanguageHandler : MonoBehaviour
{
    public Dropdown dropDownListMultiLanguage;
    void Awake()
    {
        dropDownListMultiLanguage.value = LanguageHandler.currentLanguageIndex;
    }

    public void SelectLanguage()
    {
        LanguageHandler.Instance.SetLanguageIndex(dropDownListMultiLanguage.captionText.text);
    }
}
