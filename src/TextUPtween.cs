/*
 * Plays a one-shot floating text at start. The text appears instantly, waits half a second, then
 * fades out over half a second. Meanwhile it either rises or moves to a fixed spot, depending on
 * which flag is set, and the object destroys itself after five seconds.
 */
using UnityEngine;

public class TextUPtween : MonoBehaviour {

	public bool Is_Pos1;
	public bool Is_Pos2;
	
	// Use this for initialization
	void Start () {
		// Is_Pos1 wins if both flags are set; with neither set, nothing animates and the object
		// stays.
		if(Is_Pos1)
			{
			TextUp1Pos();
			}
			else if (Is_Pos2)
			{
			TextUp2Pos();
			}
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
		void TextUp1Pos()
		{
		iTween.FadeTo(this.gameObject, iTween.Hash("alpha", 1, "time",0,"delay",0, "easetype", iTween.EaseType.linear));
		iTween.FadeTo(this.gameObject, iTween.Hash("alpha", 0, "time",0.5,"delay",0.5, "easetype", iTween.EaseType.linear));
		
         iTween.MoveTo(this.gameObject, iTween.Hash("y", gameObject.transform.position.y + 0.5f, "time", 1.5, "islocal", true, "delay",0.01, "easetype", iTween.EaseType.easeOutSine));
		Destroy(gameObject, 5f);
		}
	
	
		void TextUp2Pos()
		{
		iTween.FadeTo(this.gameObject, iTween.Hash("alpha", 1, "time",0,"delay",0, "easetype", iTween.EaseType.linear));
		iTween.FadeTo(this.gameObject, iTween.Hash("alpha", 0, "time",0.5,"delay",0.5, "easetype", iTween.EaseType.linear));
		
         iTween.MoveTo(this.gameObject, iTween.Hash("x", 0.405,"y", 0.925, "time", 1, "islocal", true, "delay",0.01, "easetype", iTween.EaseType.easeOutSine));
		Destroy(gameObject, 5f);
		}
}
