/*
 * Moves this object along a path of PathParent's descendant transforms with iTween: Start gathers
 * them, LoadToArray copies them into Path1 after 0.1 seconds, and Move starts the tween 0.2
 * seconds later.
 */
using UnityEngine;
using System.Collections.Generic;

public class MovementOfCamera : MonoBehaviour
{
	public static MovementOfCamera myScript;
    public GameObject PathParent;
    public List<Component> Path_Points1;
    public Transform[] Path1;
    public int[] Speed;
    void Awake()
    {
        myScript = this;
    }
	// Use this for initialization
	void Start () {

        Path_Points1 = new List<Component>(PathParent.GetComponentsInChildren(typeof(Transform)));
        Invoke("LoadToArray", 0.1f);
        
	}

    void LoadToArray()
    {
        // Starts at 1 because GetComponentsInChildren lists PathParent's own Transform first;
        // Path1 needs at least Count minus one slots.
        for (int i = 1; i < Path_Points1.Count; i++)
        {
            Path1[i - 1] = Path_Points1[i].transform;
        }
        Invoke("Move", 0.2f);
    }
	void Move()
	{
		iTween.MoveTo(this.gameObject, iTween.Hash(
													  "path",Path1,
														"easetype",iTween.EaseType.linear,
														"time",Speed[9],
														"orienttopath",true,
														"lookahead", 0.005,
														"lookTime",0.005
													  )
					  );		
		
	}
	
    
    

	
}
