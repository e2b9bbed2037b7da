/*
 * Registers each enabled component with LanguageHandler and removes it on disable. On enable,
 * OnLanguageChanged gets GetCurrentLanguageText(key), unless LanguageHandler.isSceneLoading is
 * set.
 */
using System.Collections.Generic;
using UnityEngine;

public abstract class Observer : MonoBehaviour
{
    public string key;

    private void OnEnable()
    {
        LanguageHandler.observers.Add(this);
        if (!LanguageHandler.isSceneLoading)
            OnLanguageChanged(LanguageHandler.GetCurrentLanguageText(key));
    }
    private void OnDisable() {
        LanguageHandler.observers.Remove(this);
    }
    public abstract void OnLanguageChanged(string value);
}
