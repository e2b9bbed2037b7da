/*
 * Each frame, a left press is checked against the screen rectangles of four share buttons, and the
 * name of each button under the pointer is logged.
 */
using UnityEngine;

public class ShareButtons : MonoBehaviour {
	
	public GUITexture Btn_Fb;
	public GUITexture Btn_Twt;
	public GUITexture Btn_Fbm;
	public GUITexture Btn_Wats;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		if(Input.GetMouseButtonDown(0))
		{
			ButtonEventDown(Input.mousePosition);
		}
	}
	
	void ButtonEventDown(Vector3 Pos)
	{
		// These are separate ifs rather than else-ifs, so when rectangles overlap every button
		// under the pointer is logged.
		if(Btn_Fb.gameObject.GetComponent<GUITexture>().GetScreenRect().Contains(Pos))
		{
			print ("This is Btn_Fb");
		}
		if(Btn_Fbm.gameObject.GetComponent<GUITexture>().GetScreenRect().Contains(Pos))
		{
			print ("This is Btn_Fbm");
		}
		if(Btn_Wats.gameObject.GetComponent<GUITexture>().GetScreenRect().Contains(Pos))
		{
			print ("This is Btn_Wats");
		}
		if(Btn_Twt.gameObject.GetComponent<GUITexture>().GetScreenRect().Contains(Pos))
		{
			print ("This is Btn_Twt");
		}
		
		
	}
}
