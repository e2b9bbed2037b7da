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
            Language language = new Language(node.Attributes.GetNamedItem("language").Value);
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
        return languages[currentLanguageIndex].ValueOfKey(key);
    }

    public void SetLanguageIndex(string name)
    {
        string wanted = new Language(name).name;
        for (int i = 0; i < languages.Count; i++)
        {
            if (languages[i].name == wanted)
            {
                currentLanguageIndex = i;
                NotifyObservers();
                break;
            }
        }
    }

    static void NotifyObservers()
    {
        foreach (Observer observer in observers.ToArray())
            observer.OnLanguageChanged(GetCurrentLanguageText(observer.key));
    }
}
