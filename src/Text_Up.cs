/*
 * Shows "+N" score popups through a static instance. TextUp reuses this object's own GUIText: it
 * places it at the source text's local x and y, then fades it out and raises it. The clone methods
 * instead instantiate MainText or MainText2 at the viewport point of a world position, with the
 * font sized to screen width / 35.
 */
using UnityEngine;

public class Text_Up : MonoBehaviour {
	public static Text_Up myScript;
	public GameObject MainText;
	public GameObject MainText2;
	public GameObject Clone;
	public GameObject Clone2;
	// Use this for initialization
	void Awake () {
		myScript = this;
	}
	void Start () {
	
	}
	
	void OnEnable()
	{
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	
	
		public void TextUp(GUIText Text_Source, int String_ToShow)
		{
			if(Text_Source!=null)
			{
		// A z of 50 places this text in front of GUI elements that have a lower z.
		transform.position = new Vector3(Text_Source.transform.localPosition.x ,Text_Source.transform.localPosition.y, 50);
		iTween.FadeTo(this.gameObject, iTween.Hash("alpha", 1, "time",0,"delay",0, "easetype", iTween.EaseType.linear));
		GetComponent<GUIText>().text = "+"+String_ToShow.ToString();
		iTween.FadeTo(this.gameObject, iTween.Hash("alpha", 0, "time",1,"delay",0.1, "easetype", iTween.EaseType.linear));
		
         iTween.MoveTo(this.gameObject, iTween.Hash("y", transform.localPosition.y + 0.055f, "time", 1, "islocal", true, "delay",0.01, "easetype", iTween.EaseType.easeOutSine));
		 print ("Text_Up");
		
			}
		}
	
		public void TextUpClone(GUIText Text_Source, int String_ToShow, Vector3 Pos)
		{
			if(Text_Source!=null)
			{
				// Only the latest clone is kept in Clone, and earlier ones are no longer
				// referenced here.
				Clone = Instantiate(MainText,Camera.main.WorldToViewportPoint(Pos) ,Quaternion.identity) as GameObject;
				Clone.gameObject.SetActive(true);
				Clone.GetComponent<GUIText>().text = "+" + String_ToShow;
				Clone.GetComponent<GUIText>().fontSize = Screen.width/35;
			}
		}
		
		public void TextUpClone2(GUIText Text_Source, int String_ToShow, Vector3 Pos)
		{
			if(Text_Source!=null)
			{
				Clone2 = Instantiate(MainText2,Camera.main.WorldToViewportPoint(Pos) ,Quaternion.identity) as GameObject;
				Clone2.gameObject.SetActive(true);
				// Always shows "+1", whatever String_ToShow holds.
				Clone2.GetComponent<GUIText>().text = "+1";
				Clone2.GetComponent<GUIText>().fontSize = Screen.width/35;
			}
		}
}
