/*
 * Loads every language of the bundled languageDoc as a Localization.Language, in file order, with
 * each attribute as a key, and keeps the registered observers showing the current language's text.
 * Observers that enable before the languages are loaded wait and are updated once they are.
 */
using System.Collections.Generic;
using System.Xml;
using Localization;
using UnityEngine;

public class LanguageHandler : MonoBehaviour
{
    public static LanguageHandler Instance;
    public static List<Observer> observers = new List<Observer>();
    public static bool isSceneLoading = true;
    public static int currentLanguageIndex;
    static List<Language> languages = new List<Language>();

    void Awake()
    {
        Instance = this;
        isSceneLoading = true;
        languages = new List<Language>();
        XmlDocument doc = new XmlDocument();
        doc.LoadXml(((TextAsset)Resources.Load("languageDoc")).text);
        foreach (XmlNode node in doc.SelectSingleNode("choco").ChildNodes)
        {
            if (node.Attributes == null) continue;
            Language language = new Language(node.Attributes.GetNamedItem("language")?.Value ?? node.Name);
            foreach (XmlAttribute attribute in node.Attributes)
                language.SetKeyValue(attribute.Name, attribute.Value);
            languages.Add(language);
        }
        currentLanguageIndex = 0;
        isSceneLoading = false;
        NotifyObservers();
    }

    public static string GetCurrentLanguageText(string key)
    {
        if (currentLanguageIndex >= languages.Count) return string.Empty;
        return languages[currentLanguageIndex].ValueOfKey(key);
    }

    public void SetLanguageIndex(string name)
    {
        int index = languages.FindIndex(language => language.name == new Language(name).name);
        if (index < 0) return;
        currentLanguageIndex = index;
        NotifyObservers();
    }

    static void NotifyObservers()
    {
        foreach (Observer observer in observers.ToArray())
            observer.OnLanguageChanged(GetCurrentLanguageText(observer.key));
    }
}
