/*
 * Each frame, a character tagged "PeopleNew" switches between walk and run animations by its
 * distance to Dino and nudges its parent's CharMovement Speed; any other character has its iTween
 * disabled.
 */
using UnityEngine;

public class PeopleControll : MonoBehaviour
{
    
    public GameObject Dino;
    public GameObject Char;
    public float DistanceBt;
    public Animator  CharAnim;
    public bool Is_Run;
	// Use this for initialization
	void Start () {
        
	}
	
	// Update is called once per frame
	void Update () {
        FindDist();
	}
    public void FindDist()
    {
        if (Char.gameObject.tag == "PeopleNew")
        {
            DistanceBt = Vector3.Distance(Char.transform.position, Dino.gameObject.transform.position);

            // Running begins at 15 units or closer and walking resumes only at 30 or farther; in
            // between the current state holds, e.g. at 20 units a runner keeps running.
            if (DistanceBt <= 15f && !Is_Run)
            {
                SwitchToRun();
                Is_Run = true;
            }
            if (DistanceBt >= 30f && Is_Run)
            {
                SwitchToWalk();
                Is_Run = false;
            }
            MakeSpeedUp();
            MakeSpeedDown();
        }
        else
        {
            if (Char.transform.GetComponent<iTween>() != null)
                Char.transform.GetComponent<iTween>().enabled = false;
        }
    }
    public void SwitchToWalk()
    {
        CharAnim.SetInteger("CharAnimCount",1);
    } 
    public void SwitchToRun()
    {
        CharAnim.SetInteger("CharAnimCount", 4);
    }
    public void MakeSpeedUp()
    {
        // Lowers Speed 0.2 per frame while it is at least 20, so it settles just below 20, e.g.
        // 20.1 becomes 19.9 and stops.
        if (Is_Run && Char.transform.parent.GetComponent<CharMovement>().Speed >= 20f)
            Char.transform.parent.GetComponent<CharMovement>().Speed -= 0.2f;
    }
    public void MakeSpeedDown()
    {
        // Raises Speed 0.01 per frame while below 100, ending just under 100.01.
        if (!Is_Run && Char.transform.parent.GetComponent<CharMovement>().Speed <100f)
            Char.transform.parent.GetComponent<CharMovement>().Speed += 0.01f;
    }
}
