/*
 * Moves this object along its local forward axis at 2 units per second for 30 seconds, then
 * backward for 10, repeating as ONForward and ONBack schedule each other, for a net 40 units
 * forward per cycle.
 */
using UnityEngine;

public class PeopleRunning : MonoBehaviour
{
    public bool Is_MoveFront;
    public bool Is_MoveBack;
	// Use this for initialization
	void Start () {
        Invoke("ONForward", 0.0f);
	}
	
	// Update is called once per frame
	void Update () {
	    if(Is_MoveFront)
        {
            ForawardMove();
        }
        else if(Is_MoveBack)
        {
            BackwardMove();
        }
	}
    void ForawardMove()
    {
        this.transform.Translate(Vector3.forward * Time.deltaTime * 2.0f);
    }
    void BackwardMove()
    {
        this.transform.Translate(Vector3.back * Time.deltaTime * 2.0f); ;
    }
    void ONForward()
    {
        Is_MoveFront = true;
        Is_MoveBack = false;
        Invoke("ONBack", 30f);
    }
    void ONBack()
    {
        Is_MoveFront = false;
        Is_MoveBack = true;
        Invoke("ONForward", 10f);
    }
}
