/*
 * While Is_UpgradePage is set, drag-scrolls an upgrade list vertically. A press inside
 * TouchTexture while the popup camera is inactive starts a drag. Each frame the pointer's vertical
 * change becomes Offset, which moves DragableObj and nudges the scroll bar ScrollerObj the
 * opposite way. Past Maxlimit or Minlimit, both objects ease back toward the limit and toward
 * fixed bar positions.
 */
using UnityEngine;

public class Upgrade_Scroll : MonoBehaviour {

	public static Upgrade_Scroll myScript;
	public GameObject DragableObj;
	public GameObject ScrollerObj;
	public int SpeedScroll;
	public float Maxlimit;
	public float Minlimit;
	public GUITexture TouchTexture;
	bool Is_OnTexture;
	public Camera Camera_DR;
	public Camera Camera_Popup;
	
	float Diff_Y;
	float Init_Y;
	float Offset;
	bool MouseClickDown;
	bool isMoving;
	public bool Is_UpgradePage;
	// Use this for initialization
	void Start () {
		myScript = this;
	}
	
	// Update is called once per frame
	void Update () {
	if(Is_UpgradePage)
	{
	
		if(Input.GetMouseButtonDown(0))
		{
			// The rectangle is measured in Camera_DR's viewport, so the pointer is shifted by that
			// viewport's screen origin before the test.
			if(TouchTexture.GetComponent<GUITexture>().GetScreenRect(Camera_DR).Contains(Input.mousePosition - Camera_DR.ViewportToScreenPoint(Vector3.zero)) && !Camera_Popup.gameObject.activeInHierarchy)
			{
			Is_OnTexture = true;
			}
				Init_Y = Input.mousePosition.y;
				MouseClickDown = true;
				
		}
		if(Input.GetMouseButtonUp(0))
		{
			MouseClickDown = false;
			Is_OnTexture = false;
		}
		
		if(MouseClickDown && Is_OnTexture)
		{
				Diff_Y = Input.mousePosition.y - Init_Y;
				Init_Y = Input.mousePosition.y;
				// Example: a 20-pixel move gives an Offset of 0.02, and with SpeedScroll at 10 the
				// list moves 0.2 units this frame.
				Offset = Diff_Y * 0.001f;
			if(Diff_Y < 0.1f && Diff_Y > -0.1f)
			{
			isMoving = false;
			}
			else
			{
			isMoving = true;
			}
		}
		else
		{
		// Without a drag, Offset shrinks by 10% per frame, so a flick keeps coasting.
		Offset = Offset*0.9f;
		}
		DragableObj.transform.position = new Vector3(DragableObj.transform.position.x, Offset*SpeedScroll + DragableObj.transform.position.y,DragableObj.transform.position.z);
		
		// The bar moves only while its local y is at least 0.12 and its world y is at most 0.5.
		if(ScrollerObj.transform.localPosition.y >= 0.12f){
		if(ScrollerObj.transform.position.y <= 0.5f)
		{
		ScrollerObj.transform.localPosition = new Vector3(ScrollerObj.transform.position.x, Offset*-0.25f + ScrollerObj.transform.position.y, ScrollerObj.transform.position.z);
		}
		}
		if(DragableObj.transform.position.y >= Maxlimit)
		{
		DragableObj.transform.position =  Vector3.Lerp(DragableObj.transform.position,new Vector3(DragableObj.transform.position.x, Maxlimit,DragableObj.transform.position.z),12*Time.deltaTime);
		ScrollerObj.transform.position = Vector3.Lerp(ScrollerObj.transform.position,new Vector3(ScrollerObj.transform.position.x, (0.125f),ScrollerObj.transform.position.z),10*Time.deltaTime);
		}
		
		if(DragableObj.transform.position.y <= Minlimit )
		{
		DragableObj.transform.position =  Vector3.Lerp(DragableObj.transform.position,new Vector3(DragableObj.transform.position.x,Minlimit,DragableObj.transform.position.z),12*Time.deltaTime);
		ScrollerObj.transform.position = Vector3.Lerp(ScrollerObj.transform.position,new Vector3(ScrollerObj.transform.position.x, (0.495f),ScrollerObj.transform.position.z),10*Time.deltaTime);		
		
		}
		}
		}
}
