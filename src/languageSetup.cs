/*
 * Loads translations from the bundled languageDoc text asset and picks the active language from
 * the saved choice or the device language. The XML has a choco root whose children are named after
 * the languages enum and carry one attribute per text key. selectLanguage stores the chosen child
 * node, and getTxtFromXml and the count helpers read its attributes. Every switch raises
 * languageSetupEvent so that subscribed text components can refresh.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net;
using System.Threading;
using System.Xml;
using Debug = UnityEngine.Debug;
using UnityEngine;

public class languageSetup : MonoBehaviour
{

    private static WebClient webClient = new WebClient();
    /// <summary>
    /// Enum names must match the child element names in the XML, and setLanguage tests them in
    /// declaration order.
    /// </summary>
    public enum languages
    {
        English,
        German,
        French,
        Portuguese,
        Russian,
        Indonesian,
        Spanish,
        Turkish
    }
    internal static XmlDocument xmlLangDoc;
    private Thread thread;
    private static Stopwatch sw;
    private bool isXmlDownloaded;
    public const string DOWNLOAD_XML_URL = "http://languagedata.example/languageDoc.xml";
    public XmlNode selectedLanguage;
    public static languageSetup langObj;
    public string localLanguage;
    private string returnedTxt;
    public string resLoadPath;
    public delegate void langSetup();
    public static event langSetup languageSetupEvent;
    public List<string> languagesList;
    public static languageSetup Instance;
    void Awake()
    {
        Instance = this;
        readLocalData();
    }

    // Use this for initialization
    void Start()
    {
    }

    void readLocalData()
    {
        Debug.LogWarning("language setup Reading xml from resources..");
        xmlLangDoc = new XmlDocument();
        // Loading, parsing and language selection all run synchronously inside Awake.
        TextAsset textAsset = (TextAsset)Resources.Load("languageDoc");
        xmlLangDoc.LoadXml(textAsset.text);
        xmlReady();
    }
    void xmlReady()
    {
        localLanguage = Application.systemLanguage.ToString();
        Debug.Log("Dev system language=" + Application.systemLanguage.ToString());

        // The first run stores the device language and later runs reuse the stored value;
        // setLanguage does not write this key.
        if (!PlayerPrefs.HasKey("selectedLanguage"))
        {
            PlayerPrefs.SetString("selectedLanguage", localLanguage);
        }
        else
        {
            localLanguage = PlayerPrefs.GetString("selectedLanguage", localLanguage);
        }

        setLanguage(localLanguage);


        // Collects the language attribute of each child of the first choco element and skips
        // children without one; this runs after a language has already been selected.
        XmlNodeList rootNodes = xmlLangDoc.SelectNodes("choco");
        var rootNode = rootNodes[0];
        languagesList.Clear();
        for (int i = 0; i < rootNode.ChildNodes.Count; i++)
        {
            if (rootNode.ChildNodes[i].Attributes.GetNamedItem("language") != null)
                languagesList.Add(rootNode.ChildNodes[i].Attributes.GetNamedItem("language").Value);

        }
    }

    public void setLanguage(string localLang)
    {
        // Matching is by substring: a saved value or system language of English picks English,
        // while an unmatched value such as Japanese falls back to English.
        int languageCount = Enum.GetNames(typeof(languages)).Length;
        bool isLanguageSelected = false;

        for (int i = 0; i < languageCount; i++)
        {
            languages langs = (languages)i;
            if (localLang.Contains(langs.ToString()))
            {
                selectLanguage(langs);
                isLanguageSelected = true;
                break;
            }
        }
        if (!isLanguageSelected)
            selectLanguage(languages.English);
    }
    private void selectLanguage(languages langType)
    {
        // Picks the choco child named after the enum value, and resLoadPath becomes that name plus
        // a slash, e.g. German/.
        selectedLanguage = xmlLangDoc.SelectSingleNode("choco/" + langType.ToString());
        resLoadPath = langType.ToString() + "/";
        Debug.Log("selectedLanguage=" + selectedLanguage.InnerXml + " _" + langType);
        // Subscribers run after selectedLanguage is updated, so their lookups already see the new
        // language.
        if (languageSetup.languageSetupEvent != null)
        {
            languageSetup.languageSetupEvent();
        }
    }

    public string getTxtFromXml(string attributeValue)
    {
        returnedTxt = string.Empty;//need to pass garbage value if value not found
        // Returns the named attribute of the selected node, or an empty string when it is absent
        // or blank; callers treat empty as not found.
        if (selectedLanguage.Attributes.GetNamedItem(attributeValue) != null && selectedLanguage.Attributes.GetNamedItem(attributeValue).Value.Length > 0)
            returnedTxt = selectedLanguage.Attributes.GetNamedItem(attributeValue).Value;
        return returnedTxt;
    }
    /// <summary>
    /// Each count helper gives the destroy caption, a line break, then the count with X and the
    /// item text, e.g. 3 gives the destroy text, a newline, 3X and the hydrants text.
    /// </summary>
    public string getHydrants(int count)
    {
        return (getTxtFromXml("destroy") + "\n" + count + "X " + getTxtFromXml("hydrants"));
    }
    public string getElectrcBox(int count)
    {
        return (getTxtFromXml("destroy") + "\n" + count + "X " + getTxtFromXml("electricbox"));
    }
    public string getTree(int count)
    {
        return (getTxtFromXml("destroy") + "\n" + count + "X " + getTxtFromXml("tree"));
    }
    public string getMailBox(int count)
    {
        return (getTxtFromXml("destroy") + "\n" + count + "X " + getTxtFromXml("mailbox"));
    }
    public string getHouseTrailer(int count)
    {
        return (getTxtFromXml("destroy") + "\n" + count + "X " + getTxtFromXml("housetrailer"));
    }
    public string getVehicles(int count)
    {
        return (getTxtFromXml("destroy") + "\n" + count + "X " + getTxtFromXml("vehicles"));
    }
    public string getStreetLight(int count)
    {
        return (getTxtFromXml("destroy") + "\n" + count + "X " + getTxtFromXml("streetlight"));
    }
    public string getPeople(int count)
    {
        return (getTxtFromXml("destroy") + "\n" + count + "X " + getTxtFromXml("people"));
    }
    public string getDumpster(int count)
    {
        return (getTxtFromXml("destroy") + "\n" + count + "X " + getTxtFromXml("dumpster"));
    }
    public string getElectricpole(int count)
    {
        return (getTxtFromXml("destroy") + "\n" + count + "X " + getTxtFromXml("electricpole"));
    }
     /// <summary>
     /// Unlike the other helpers, the count is followed by a plain space with no X.
     /// </summary>
     public  string getDinoUnlocktext(int count)
    {
        return (getTxtFromXml("dinounlocktext1") + "\n" + count+" " + getTxtFromXml("dinounlocktext2"));
    }
}
