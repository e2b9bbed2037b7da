/*
 * Swipe-scrolls a level selection strip horizontally while Is_LevelSel is on. A press that starts
 * on TouchTexture begins a drag. Each frame, the horizontal mouse movement becomes an offset
 * applied to DragableObj, and after release the offset decays so the strip glides to a stop. When
 * the strip passes either limit, it is eased back toward that limit instead of being clamped.
 */
using UnityEngine;

public class LevelScroll : MonoBehaviour {
	public static LevelScroll myScript;
	public GameObject DragableObj; 
	public int SpeedScroll;
	public float Maxlimit,Minlimit;
	public GUITexture TouchTexture;
	bool Is_OnTexture;
	float Diff_X,Init_X,Offset;
	bool MouseClickDown;
	bool isMoving;
	public bool Is_LevelSel;
	void Start () {
		myScript = this;
	}
	
	// Update is called once per frame
	void Update () {
		if (Is_LevelSel) {
						if (Input.GetMouseButtonDown (0)) {
								// Only presses inside the texture's screen rect start a drag,
								// though Init_X and MouseClickDown are set for any press.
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
								// A 40-pixel move gives an offset of 0.04, which with SpeedScroll
								// 50 moves the strip 2 units that frame.
								Offset = Diff_X * 0.001f;
				
								if (Diff_X < 0.1f && Diff_X > -0.1f)
										isMoving = false;
								else
										isMoving = true;
						} else {
							
								// Each frame without a drag keeps three quarters of the last
								// offset, so the glide fades away geometrically.
								Offset = Offset * 0.75f;
						}
				
		
				
		
						DragableObj.transform.position = new Vector3 (Offset * SpeedScroll + DragableObj.transform.position.x, DragableObj.transform.position.y, DragableObj.transform.position.z);
				
						// Maxlimit acts as the lower x bound and Minlimit as the upper one; Lerp
						// by 12 × deltaTime removes a fraction of the overshoot each frame.
						if (DragableObj.transform.position.x <= Maxlimit) {
								DragableObj.transform.position = Vector3.Lerp (DragableObj.transform.position, new Vector3 (Maxlimit, DragableObj.transform.position.y, DragableObj.transform.position.z), 12.0f * Time.deltaTime);
					
				
						}
						if (DragableObj.transform.position.x >= Minlimit) {
								DragableObj.transform.position = Vector3.Lerp (DragableObj.transform.position, new Vector3 (Minlimit, DragableObj.transform.position.y, DragableObj.transform.position.z), 12.0f * Time.deltaTime);
					
				
						}
				}
	}
}
