/*
 * Performs the same swipe scrolling as LevelScroll on a second strip, gated by Is_LevelSel2 and
 * with its own static instance, limits and speed. A press on TouchTexture starts a drag, movement
 * turns into a decaying offset, and the strip eases back whenever it passes a limit.
 */
using UnityEngine;

public class LevelScroll2 : MonoBehaviour {
	public static LevelScroll2 myScript;
	public GameObject DragableObj; 
	public int SpeedScroll;
	public float Maxlimit,Minlimit;
	public GUITexture TouchTexture;
	bool Is_OnTexture;
	float Diff_X,Init_X,Offset;
	bool MouseClickDown;
	bool isMoving;
	public bool Is_LevelSel2;
	void Start () {
		myScript = this;
	}
	
	// Update is called once per frame
	void Update () {
		if (Is_LevelSel2) {
			if (Input.GetMouseButtonDown (0)) {
				// A drag starts only if the press lands inside the touch texture's screen
				// rectangle.
				if (TouchTexture.GetComponent<GUITexture> ().GetScreenRect ().Contains (Input.mousePosition)) {
					Is_OnTexture = true;
				}
				Init_X = Input.mousePosition.x;
				MouseClickDown = true;
			}
			if (Input.GetMouseButtonUp (0)) {
				
				MouseClickDown = false;
				Is_OnTexture = false;
			}
			if (MouseClickDown && Is_OnTexture) {
				Diff_X = Input.mousePosition.x - Init_X;
				Init_X = Input.mousePosition.x;
				// Offset is the per-frame mouse movement scaled by 0.001: a 20-pixel move gives
				// 0.02.
				Offset = Diff_X * 0.001f;
				
				if (Diff_X < 0.1f && Diff_X > -0.1f)
					isMoving = false;
				else
					isMoving = true;
			} else {
				
				// Without a drag, the offset shrinks to 75% each frame, for example 0.02, 0.015,
				// 0.01125.
				Offset = Offset * 0.75f;
			}
			
			
			
			
			DragableObj.transform.position = new Vector3 (Offset * SpeedScroll + DragableObj.transform.position.x, DragableObj.transform.position.y, DragableObj.transform.position.z);
			
			// This pull-back toward Maxlimit runs when x is at or below Maxlimit; the next check
			// pulls toward Minlimit when x is at or above it.
			if (DragableObj.transform.position.x <= Maxlimit) {
				DragableObj.transform.position = Vector3.Lerp (DragableObj.transform.position, new Vector3 (Maxlimit, DragableObj.transform.position.y, DragableObj.transform.position.z), 12.0f * Time.deltaTime);
				
				
			}
			if (DragableObj.transform.position.x >= Minlimit) {
				DragableObj.transform.position = Vector3.Lerp (DragableObj.transform.position, new Vector3 (Minlimit, DragableObj.transform.position.y, DragableObj.transform.position.z), 12.0f * Time.deltaTime);
				
				
			}
		}
	}
}
