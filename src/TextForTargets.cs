/*
 * Five target labels with background panels are reached through a static instance that is set in
 * Awake, so other scripts can fill them. SetPanelPos shifts the whole panel group sideways
 * according to how many targets are shown. Each LoadTextN method writes one label and tints the
 * panel at the same index.
 */
using UnityEngine;

public class TextForTargets : MonoBehaviour {
	/// <summary>
	/// The last instance to run Awake wins, and callers that run before any Awake see null.
	/// </summary>
	public static TextForTargets myScript;
	public GUIText[] Text_Targets;
	public GUITexture[] Tex_Panels;
	public Texture[] Icons;
	public GameObject PanelObj;
	// Use this for initialization
	void Awake () {
		myScript = this;
	}
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	
	public void SetPanelPos(int Count)
	{
		// Fewer targets place the panel further right: a count of 1 gives x 0.16 and a count of 5
		// gives x 0. Any other count leaves the panel where it is, and y and z are always kept.
		switch(Count)
		{
		case 1:
			PanelObj.transform.localPosition = new Vector3(0.16f, PanelObj.transform.localPosition.y, PanelObj.transform.localPosition.z);
			break;
		case 2:
			PanelObj.transform.localPosition = new Vector3(0.129f, PanelObj.transform.localPosition.y, PanelObj.transform.localPosition.z);
			break;
		case 3:
			PanelObj.transform.localPosition = new Vector3(0.09f, PanelObj.transform.localPosition.y, PanelObj.transform.localPosition.z);
			break;
		case 4:
			PanelObj.transform.localPosition = new Vector3(0.04f, PanelObj.transform.localPosition.y, PanelObj.transform.localPosition.z);
			break;
		case 5:
			PanelObj.transform.localPosition = new Vector3(0f, PanelObj.transform.localPosition.y, PanelObj.transform.localPosition.z);
			break;
		}

	}

	public void LoadText1(string TextToLoad1)
	{
		Text_Targets[0].text = TextToLoad1;
		// Tints the panel grey at half alpha; index 0 must exist in both arrays.
		Tex_Panels[0].GetComponent<GUITexture>().color = new Color(0.5f,0.5f,0.5f,0.5f);
	}
	public void LoadText2(string TextToLoad1)
	{
		Text_Targets[1].text = TextToLoad1;
		Tex_Panels[1].GetComponent<GUITexture>().color = new Color(0.5f,0.5f,0.5f,0.5f);
	}
	public void LoadText3(string TextToLoad1)
	{
		Text_Targets[2].text = TextToLoad1;
		Tex_Panels[2].GetComponent<GUITexture>().color = new Color(0.5f,0.5f,0.5f,0.5f);
	}
	
	public void LoadText4(string TextToLoad1)
	{
		Text_Targets[3].text = TextToLoad1;
		Tex_Panels[3].GetComponent<GUITexture>().color = new Color(0.5f,0.5f,0.5f,0.5f);
	}
	public void LoadText5(string TextToLoad1)
	{
		Text_Targets[4].text = TextToLoad1;
		Tex_Panels[4].GetComponent<GUITexture>().color = new Color(0.5f,0.5f,0.5f,0.5f);
	}
	
}
