/*
 * Moves TargetObj along a path built from the child transforms of PathParent, using iTween. Start
 * gathers the transforms, LoadToArray copies them into Path1 after a delay, and Move then starts
 * the tween. Update afterwards keeps writing Speed back into the tween's time.
 */
using UnityEngine;
using System.Collections.Generic;

public class CharMovement : MonoBehaviour
{

	public static CharMovement myScript;
	public GameObject PathParent;
	public List<Component> Path_Points1;
	public Transform[] Path1;
	public float TimeToTravel;
	public GameObject TargetObj;
	public float Speed;
	public bool Loop = false;
	public string LoopType;

	// Use this for initialization
	void Awake()
	{
		myScript = this;

		

	}

	void Start()
	{

		// GetComponentsInChildren also returns PathParent's own Transform first, which LoadToArray
		// skips by starting at index 1.
		Path_Points1 = new List<Component>(PathParent.GetComponentsInChildren(typeof(Transform)));
		

		Invoke("LoadToArray", .1f);
		if (Loop == true)
		{
			LoopType = "loop";
		}
		else
		{
			LoopType ="false";
		}
	}

	void LoadToArray()
	{
		for (int i = 1; i < Path_Points1.Count; i++)
		{
			// Path1 must already have at least Count - 1 slots; for example, five children give
			// six transforms and fill Path1[0] through Path1[4].
			Path1[i - 1] = Path_Points1[i].transform;
		}
		Invoke("Move", .2f);
	}


	void Move()
	{
		iTween.MoveTo(TargetObj.gameObject, iTween.Hash("path", Path1, "easetype", iTween.EaseType.linear, "time", TimeToTravel, "loopType", LoopType, "orienttopath", true, "lookahead", .005, "lookTime", .005));	
		// Speed starts as the tween's own time, so Update only pushes a changed value back while
		// the tween component exists.
		Speed = TargetObj.gameObject.GetComponent<iTween>().time;
	}

	// Update is called once per frame
	void Update()
	{

		if(Speed != 0 && TargetObj.gameObject.GetComponent<iTween>() != null)
		{
			TargetObj.gameObject.GetComponent<iTween>().time =  Speed;
		}
			

	}
}
