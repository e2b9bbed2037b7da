/*
 * Replaces a UI Text's content with the selected language's text for an attribute key. It
 * refreshes on enable and whenever languageSetupEvent fires while enabled.
 */
using UnityEngine;
using UnityEngine.UI;

public class setLanguageText : MonoBehaviour {
    Text txtRef;
    string textFrmXml;
    public bool isFB_Txt;
    public string txtAttribute = string.Empty;
    void Awake()
    {
    }

    // Use this for initialization
    void Start () {
        // An empty key defaults to the GameObject's name; OnEnable runs before Start, so its first
        // setText uses the key as serialized.
        if (txtAttribute.Equals( string.Empty))
        txtAttribute = gameObject.name;
        txtRef = GetComponent<Text>();
        setText();
	}
	
	// Update is called once per frame
	void Update () {
	
	}
    void OnEnable()
    {
        languageSetup.languageSetupEvent += languageSetupEventHandler;
        if (txtRef == null)
            txtRef = GetComponent<Text>();
        setText();
    }
    void OnDisable()
    {
        languageSetup.languageSetupEvent -= languageSetupEventHandler;
    }
    private void setText()
    {
        // With isFB_Txt set, the text first displayed is used as the key.
        if (isFB_Txt && txtAttribute.Equals(string.Empty))
            txtAttribute = GetComponent<Text>().text;
        textFrmXml = languageSetup.Instance.getTxtFromXml(txtAttribute);
        // An empty lookup leaves the text untouched; otherwise each underscore becomes a line
        // break, e.g. Play_Again shows Play and Again on two lines.
        if (!textFrmXml.Equals(string.Empty))
        {
            string[] langString = textFrmXml.Split('_');
            textFrmXml = langString[0];
            if (langString.Length > 1)
                for (int i = 1; i < langString.Length; i++)
                {
                    textFrmXml = textFrmXml + "\n" + langString[i];
                }
            txtRef.text = textFrmXml;
        }
    }
    public void languageSetupEventHandler()
    {
        setText();
    }
}
