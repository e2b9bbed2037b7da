/*
 * Scores and tallies the objects this collider hits, chosen by each object's tag, and decides when
 * the level's targets are met. OnCollisionEnter checks the tag and adds points to ScoreInGame. It
 * bumps the matching counter and, while that counter is still within its target, reports progress
 * to ForestTaskScript and TextForTargets. It then spawns a BloodPart copy on the object, pushes
 * the object along DinoController's DinoMovement and retags it "SecondHit" so later contacts take
 * the second-hit path. TargetCheck compares all ten counters with ForestTaskScript's targets to
 * set Is_LeveComplete, and ForceObj lends an object a Rigidbody for three seconds to push it.
 */
using UnityEngine;

public class DinoCollider_F : MonoBehaviour {
	
	/// <summary>
	/// Reassigned in every Awake, so if several instances exist only the one that woke last is
	/// reachable here.
	/// </summary>
	public static DinoCollider_F myScript;
	
	/// <summary>
	/// Hit counters, one per kind; each is compared with the field of the same name on
	/// ForestTaskScript.myScript, both in OnCollisionEnter's progress check and in TargetCheck. The
	/// DinoChild tags map as 1 to Count_Apatosaurus, 2 to Count_Prasaaurolophs, 3 to
	/// Count_Stegosaurus and 5 to Count_Ankylosaurus.
	/// </summary>
	public int Count_Stag, Count_Zebra, Count_Tree, Count_Sheep, Count_Prasaaurolophs, Count_Ankylosaurus;
    public int Count_Stegosaurus, Count_Apatosaurus, Count_Bear, Count_Cow;
    /// <summary>
    /// Points added per tag: Tree 5, Stag 50, DinoChild1 500, and 100 for every other scoring tag;
    /// the total is written into Text_ScoreInGame after each scoring hit.
    /// </summary>
    public int ScoreInGame;
    /// <summary>
    /// Set to true only inside TargetCheck and never set back to false in this class.
    /// </summary>
    public bool Is_LeveComplete;
	public GUIText Text_ScoreInGame;
	
    /// <summary>
    /// Template cloned on every scoring hit and on every Kong contact; each clone is parented to
    /// the hit object so it follows that object.
    /// </summary>
    public GameObject BloodPart;
    /// <summary>
    /// Holds only the latest clone; each instantiation overwrites it.
    /// </summary>
    private GameObject BloodClone;

    public GameObject Sound_HumanSmash, Sound_Finish, Sound_Hits, Sound_Human, Sound_Car;

    /// <summary>
    /// Read once in Start; TargetCheck skips its completion test when this is 3, 6 or 9.
    /// PlayerPrefs.GetInt returns 0 for a missing key, and 0 is not a skipped value.
    /// </summary>
    private int levelnum;
	void Awake()
	{
		// Set in Awake so the static reference exists before any Start or collision callback runs.
		myScript = this;
	}
	// Use this for initialization
	void Start () {
        levelnum = PlayerPrefs.GetInt("Konglevel");
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	/// <summary>
	/// Completion test: every counter must be at least its target, so a target of 0 is met from the
	/// start, because counters begin at 0 and only go up. For example, with targets Stag 3 and Tree
	/// 2 and all others 0, counts of Stag 3 and Tree 1 leave the level incomplete, and the next
	/// counted tree completes it. It is called from the counted-hit branches and from ForceObj
	/// unless GameMode is 1.
	/// </summary>
	void TargetCheck()
    {
        print("");
        print("This is Target Check");
        // On levels 3, 6 and 9 Is_LeveComplete is never set here, whatever the counts are.
        if (levelnum != 3 && levelnum != 6 && levelnum != 9)
        {
            print("This is Target Check");
            if (Count_Stag >= ForestTaskScript.myScript.Count_Stag && Count_Zebra >= ForestTaskScript.myScript.Count_Zebra && Count_Tree >= ForestTaskScript.myScript.Count_Tree && Count_Sheep >= ForestTaskScript.myScript.Count_Sheep && Count_Prasaaurolophs >= ForestTaskScript.myScript.Count_Prasaaurolophs && Count_Ankylosaurus >= ForestTaskScript.myScript.Count_Ankylosaurus && Count_Stegosaurus >= ForestTaskScript.myScript.Count_Stegosaurus && Count_Apatosaurus >= ForestTaskScript.myScript.Count_Apatosaurus && Count_Bear >= ForestTaskScript.myScript.Count_Bear && Count_Cow >= ForestTaskScript.myScript.Count_Cow)
            {
                Debug.Log("Level Complete");
                Debug.Log("Count  Hydrant : " + Count_Stag);

                // Once set, this flag stays true for the life of the component, even though later
                // hits call TargetCheck again.
                Is_LeveComplete = true;
                print(Is_LeveComplete);
            }
        }

    }
    /// <summary>
    /// The tag tests are separate ifs, not else-ifs, and scoring blocks rewrite the tag to
    /// "SecondHit". One contact can therefore run a scoring block and then be tested again by the
    /// SecondHit block near the end of the same call. That block only acts when the object has no
    /// Rigidbody. Objects that went through ForceObj already have one at that point, because its
    /// removal is delayed by three seconds.
    /// </summary>
    void OnCollisionEnter(Collision Obj)
	{
        // A tree scores only while it has no Rigidbody. ForceObj gives it one and retags it, so
        // the same tree cannot score twice.
        if (Obj.gameObject.tag == "Tree" && Obj.gameObject.GetComponent<Rigidbody>() == null)
        {
            ScoreInGame = ScoreInGame + 5;
            Text_Up.myScript.TextUpClone(PlayArea.mYScript.Text_Score, 5, Obj.transform.position);
            Count_Tree++;
            // ForceObj runs before the score text and the progress update. When it calls
            // TargetCheck, Count_Tree has already been increased, so the check sees the new count.
            ForceObj(50, Obj.gameObject);
            Text_ScoreInGame.text = ScoreInGame.ToString();


            // Progress counts only while the target is positive and the count has not passed it.
            // With a target of 2, hits one and two raise TargetCountDone and show "1/2" and "2/2";
            // a third hit still scores but adds no progress. This branch has no direct TargetCheck
            // and relies on the one inside ForceObj.
            if (ForestTaskScript.myScript.Count_Tree > 0 && Count_Tree <= ForestTaskScript.myScript.Count_Tree)
            {
                ForestTaskScript.myScript.TargetCountDone++;
                TextForTargets.myScript.LoadText3(Count_Tree + "/" + ForestTaskScript.myScript.Count_Tree);
            }
            Obj.gameObject.tag = "SecondHit";
        }

        // Stag is pushed through the Rigidbody that the Collision reports, not through ForceObj,
        // so no component is added to it or removed from it.
        if (Obj.gameObject.tag == "Stag")
        {
            ScoreInGame = ScoreInGame + 50;
            Text_ScoreInGame.text = ScoreInGame.ToString();
            Text_Up.myScript.TextUpClone(PlayArea.mYScript.Text_Score, 50, Obj.transform.position);
            Count_Stag++;
            // The force is DinoMovement scaled by 50 here, against 30 for the other animals; a
            // DinoMovement of (0, 0, 2) gives a force of (0, 0, 100).
            Obj.rigidbody.AddForce((new Vector3(DinoController.myScript.DinoMovement.x,
                       DinoController.myScript.DinoMovement.y, DinoController.myScript.DinoMovement.z)) * 50);
            // TargetCheck runs only inside this guard, so hits beyond the target do not test
            // completion again.
            if (ForestTaskScript.myScript.Count_Stag > 0 && Count_Stag <= ForestTaskScript.myScript.Count_Stag)
            {
                ForestTaskScript.myScript.TargetCountDone++;
                TextForTargets.myScript.LoadText1(Count_Stag + "/" + ForestTaskScript.myScript.Count_Stag);
                TargetCheck();
            }
            // The clone is created at the world origin and then parented with localPosition zero,
            // which puts it at the hit object's pivot; SetActive(true) makes it show even if the
            // template is inactive.
            BloodClone = Instantiate(BloodPart, new Vector3(0, 0, 0), Quaternion.identity) as GameObject;
            BloodClone.transform.parent = Obj.gameObject.transform;
            BloodClone.transform.localPosition = Vector3.zero;
            BloodClone.gameObject.SetActive(true);
            // Retagging stops later contacts from entering the Stag block again; because the
            // object keeps its Rigidbody, the SecondHit block below does not act on it either.
            Obj.gameObject.tag = "SecondHit";

        }
        // Zebra: 100 points, force times 30, progress shown through LoadText2.
        if (Obj.gameObject.tag == "Zebra")
        {
            ScoreInGame = ScoreInGame + 100;
            Text_ScoreInGame.text = ScoreInGame.ToString();
            Text_Up.myScript.TextUpClone(PlayArea.mYScript.Text_Score, 100, Obj.transform.position);
            Count_Zebra++;
            Obj.rigidbody.AddForce((new Vector3(DinoController.myScript.DinoMovement.x,
                       DinoController.myScript.DinoMovement.y, DinoController.myScript.DinoMovement.z)) * 30);
            if (ForestTaskScript.myScript.Count_Zebra > 0 && Count_Zebra <= ForestTaskScript.myScript.Count_Zebra)
            {
                ForestTaskScript.myScript.TargetCountDone++;
                TextForTargets.myScript.LoadText2(Count_Zebra + "/" + ForestTaskScript.myScript.Count_Zebra);
                TargetCheck();
            }
            BloodClone = Instantiate(BloodPart, new Vector3(0, 0, 0), Quaternion.identity) as GameObject;
            BloodClone.transform.parent = Obj.gameObject.transform;
            BloodClone.transform.localPosition = Vector3.zero;
            BloodClone.gameObject.SetActive(true);
            Obj.gameObject.tag = "SecondHit";

        }
        // Sheep: 100 points, force times 30, progress shown through LoadText4.
        if (Obj.gameObject.tag == "Sheep")
        {
            ScoreInGame = ScoreInGame + 100;
            Text_ScoreInGame.text = ScoreInGame.ToString();
            Text_Up.myScript.TextUpClone(PlayArea.mYScript.Text_Score, 100, Obj.transform.position);
            Count_Sheep++;
            Obj.rigidbody.AddForce((new Vector3(DinoController.myScript.DinoMovement.x,
                       DinoController.myScript.DinoMovement.y, DinoController.myScript.DinoMovement.z)) * 30);

            if (ForestTaskScript.myScript.Count_Sheep > 0 && Count_Sheep <= ForestTaskScript.myScript.Count_Sheep)
            {
                ForestTaskScript.myScript.TargetCountDone++;
                TextForTargets.myScript.LoadText4(Count_Sheep + "/" + ForestTaskScript.myScript.Count_Sheep);
                TargetCheck();
            }
            BloodClone = Instantiate(BloodPart, new Vector3(0, 0, 0), Quaternion.identity) as GameObject;
            BloodClone.transform.parent = Obj.gameObject.transform;
            BloodClone.transform.localPosition = Vector3.zero;
            BloodClone.gameObject.SetActive(true);
            Obj.gameObject.tag = "SecondHit";

        }
        // DinoChild2 takes one of two paths depending on whether the object already has a
        // Rigidbody. Without one, this block does not retag, and ForceObj both adds the temporary
        // Rigidbody and sets "SecondHit". With one, the object is pushed directly and retagged.
        if (Obj.gameObject.tag == "DinoChild2" )
        {
            if ( Obj.gameObject.GetComponent<Rigidbody>() == null)
            {
                ScoreInGame = ScoreInGame + 100;
                Text_ScoreInGame.text = ScoreInGame.ToString();
                Text_Up.myScript.TextUpClone(PlayArea.mYScript.Text_Score, 100, Obj.transform.position);
                Count_Prasaaurolophs++;

                if (ForestTaskScript.myScript.Count_Prasaaurolophs > 0 && Count_Prasaaurolophs <= ForestTaskScript.myScript.Count_Prasaaurolophs)
                {
                    ForestTaskScript.myScript.TargetCountDone++;
                    TextForTargets.myScript.LoadText5(Count_Prasaaurolophs + "/" + ForestTaskScript.myScript.Count_Prasaaurolophs);
                    TargetCheck();
                }
                BloodClone = Instantiate(BloodPart, new Vector3(0, 0, 0), Quaternion.identity) as GameObject;
                BloodClone.transform.parent = Obj.gameObject.transform;
                BloodClone.transform.localPosition = Vector3.zero;
                BloodClone.gameObject.SetActive(true);
                // ForceObj comes last so that, unless GameMode is 1, its TargetCheck sees the
                // updated Count_Prasaaurolophs.
                ForceObj(50, Obj.gameObject);
            }

            else
            {
                ScoreInGame = ScoreInGame + 100;
                Text_ScoreInGame.text = ScoreInGame.ToString();
                Text_Up.myScript.TextUpClone(PlayArea.mYScript.Text_Score, 100, Obj.transform.position);
                Count_Prasaaurolophs++;
                Obj.rigidbody.AddForce((new Vector3(DinoController.myScript.DinoMovement.x,
                       DinoController.myScript.DinoMovement.y, DinoController.myScript.DinoMovement.z)) * 30);
                // When this hit counts toward the target, two BloodPart clones end up on the
                // object: one inside this block and one after it.
                if (ForestTaskScript.myScript.Count_Prasaaurolophs > 0 && Count_Prasaaurolophs <= ForestTaskScript.myScript.Count_Prasaaurolophs)
                {
                    ForestTaskScript.myScript.TargetCountDone++;
                    TextForTargets.myScript.LoadText5(Count_Prasaaurolophs + "/" + ForestTaskScript.myScript.Count_Prasaaurolophs);
                    BloodClone = Instantiate(BloodPart, new Vector3(0, 0, 0), Quaternion.identity) as GameObject;
                    BloodClone.transform.parent = Obj.gameObject.transform;
                    BloodClone.transform.localPosition = Vector3.zero;
                    BloodClone.gameObject.SetActive(true);
                    TargetCheck();
                }
                BloodClone = Instantiate(BloodPart, new Vector3(0, 0, 0), Quaternion.identity) as GameObject;
                BloodClone.transform.parent = Obj.gameObject.transform;
                BloodClone.transform.localPosition = Vector3.zero;
                BloodClone.gameObject.SetActive(true);
                Obj.gameObject.tag = "SecondHit";
            } 
        }


        //***************Ankylo*******************
        if (Obj.gameObject.tag == "DinoChild5" )
        {
            // On this path a counted hit calls TargetCheck inside the guard and, through ForceObj,
            // once more unless GameMode is 1. It also gets two blood clones.
            if (Obj.gameObject.GetComponent<Rigidbody>() == null)
            {
                ScoreInGame = ScoreInGame + 100;
                Text_ScoreInGame.text = ScoreInGame.ToString();
                Text_Up.myScript.TextUpClone(PlayArea.mYScript.Text_Score, 100, Obj.transform.position);
                Count_Ankylosaurus++;

                if (ForestTaskScript.myScript.Count_Ankylosaurus > 0 && Count_Ankylosaurus <= ForestTaskScript.myScript.Count_Ankylosaurus)
                {
                    ForestTaskScript.myScript.TargetCountDone++;
                    TextForTargets.myScript.LoadText1(Count_Ankylosaurus + "/" + ForestTaskScript.myScript.Count_Ankylosaurus);
                    BloodClone = Instantiate(BloodPart, new Vector3(0, 0, 0), Quaternion.identity) as GameObject;
                    BloodClone.transform.parent = Obj.gameObject.transform;
                    BloodClone.transform.localPosition = Vector3.zero;
                    BloodClone.gameObject.SetActive(true);
                    TargetCheck();
                }
                BloodClone = Instantiate(BloodPart, new Vector3(0, 0, 0), Quaternion.identity) as GameObject;
                BloodClone.transform.parent = Obj.gameObject.transform;
                BloodClone.transform.localPosition = Vector3.zero;
                BloodClone.gameObject.SetActive(true);
                ForceObj(50, Obj.gameObject);
            }

            else
            {
                ScoreInGame = ScoreInGame + 100;
                Text_ScoreInGame.text = ScoreInGame.ToString();
                Text_Up.myScript.TextUpClone(PlayArea.mYScript.Text_Score, 100, Obj.transform.position);
                Count_Ankylosaurus++;
                Obj.rigidbody.AddForce((new Vector3(DinoController.myScript.DinoMovement.x,
                       DinoController.myScript.DinoMovement.y, DinoController.myScript.DinoMovement.z)) * 30);
                if (ForestTaskScript.myScript.Count_Ankylosaurus > 0 && Count_Ankylosaurus <= ForestTaskScript.myScript.Count_Ankylosaurus)
                {
                    // Same as ++; TargetCountDone rises by one per counted hit, whatever the kind.
                    ForestTaskScript.myScript.TargetCountDone += 1;
                    TextForTargets.myScript.LoadText1(Count_Ankylosaurus + "/" + ForestTaskScript.myScript.Count_Ankylosaurus);
                    BloodClone = Instantiate(BloodPart, new Vector3(0, 0, 0), Quaternion.identity) as GameObject;
                    BloodClone.transform.parent = Obj.gameObject.transform;
                    BloodClone.transform.localPosition = Vector3.zero;
                    BloodClone.gameObject.SetActive(true);
                    TargetCheck();
                }
                BloodClone = Instantiate(BloodPart, new Vector3(0, 0, 0), Quaternion.identity) as GameObject;
                BloodClone.transform.parent = Obj.gameObject.transform;
                BloodClone.transform.localPosition = Vector3.zero;
                BloodClone.gameObject.SetActive(true);
                Obj.gameObject.tag = "SecondHit";
                print("This is");
            }
        }

        //***************Stegos*************
         if (Obj.gameObject.tag == "DinoChild3" )
        {
            if (Obj.gameObject.GetComponent<Rigidbody>() == null)
            {
                ScoreInGame = ScoreInGame + 100;
                Text_ScoreInGame.text = ScoreInGame.ToString();
                Text_Up.myScript.TextUpClone(PlayArea.mYScript.Text_Score, 100, Obj.transform.position);
                Count_Stegosaurus++;

                if (ForestTaskScript.myScript.Count_Stegosaurus > 0 && Count_Stegosaurus <= ForestTaskScript.myScript.Count_Stegosaurus)
                {
                    ForestTaskScript.myScript.TargetCountDone += 1;
                    TextForTargets.myScript.LoadText2(Count_Stegosaurus + "/" + ForestTaskScript.myScript.Count_Stegosaurus);
                    BloodClone = Instantiate(BloodPart, new Vector3(0, 0, 0), Quaternion.identity) as GameObject;
                    BloodClone.transform.parent = Obj.gameObject.transform;
                    BloodClone.transform.localPosition = Vector3.zero;
                    BloodClone.gameObject.SetActive(true);
                    TargetCheck();
                }
                BloodClone = Instantiate(BloodPart, new Vector3(0, 0, 0), Quaternion.identity) as GameObject;
                BloodClone.transform.parent = Obj.gameObject.transform;
                BloodClone.transform.localPosition = Vector3.zero;
                BloodClone.gameObject.SetActive(true);
                ForceObj(50, Obj.gameObject);
            }

            else
            {
                ScoreInGame = ScoreInGame + 100;
                Text_ScoreInGame.text = ScoreInGame.ToString();
                Text_Up.myScript.TextUpClone(PlayArea.mYScript.Text_Score, 100, Obj.transform.position);
                Count_Stegosaurus++;
                Obj.rigidbody.AddForce((new Vector3(DinoController.myScript.DinoMovement.x,
                       DinoController.myScript.DinoMovement.y, DinoController.myScript.DinoMovement.z)) * 30);
                if (ForestTaskScript.myScript.Count_Stegosaurus > 0 && Count_Stegosaurus <= ForestTaskScript.myScript.Count_Stegosaurus)
                {
                    ForestTaskScript.myScript.TargetCountDone += 1;
                    TextForTargets.myScript.LoadText2(Count_Stegosaurus + "/" + ForestTaskScript.myScript.Count_Stegosaurus);
                    BloodClone = Instantiate(BloodPart, new Vector3(0, 0, 0), Quaternion.identity) as GameObject;
                    BloodClone.transform.parent = Obj.gameObject.transform;
                    BloodClone.transform.localPosition = Vector3.zero;
                    BloodClone.gameObject.SetActive(true);
                    TargetCheck();
                }
                BloodClone = Instantiate(BloodPart, new Vector3(0, 0, 0), Quaternion.identity) as GameObject;
                BloodClone.transform.parent = Obj.gameObject.transform;
                BloodClone.transform.localPosition = Vector3.zero;
                BloodClone.gameObject.SetActive(true);
                Obj.gameObject.tag = "SecondHit";
                print("This is");
            }
        }


        //***************Apatosaurus*************
        if (Obj.gameObject.tag == "DinoChild1" )
        {
            if (Obj.gameObject.GetComponent<Rigidbody>() == null)
            {
                ScoreInGame = ScoreInGame + 500;
                Text_ScoreInGame.text = ScoreInGame.ToString();
                Text_Up.myScript.TextUpClone(PlayArea.mYScript.Text_Score, 500, Obj.transform.position);
                Count_Apatosaurus++;

                if (ForestTaskScript.myScript.Count_Apatosaurus > 0 && Count_Apatosaurus <= ForestTaskScript.myScript.Count_Apatosaurus)
                {
                    ForestTaskScript.myScript.TargetCountDone += 1;
                    TextForTargets.myScript.LoadText3(Count_Apatosaurus + "/" + ForestTaskScript.myScript.Count_Apatosaurus);
                    BloodClone = Instantiate(BloodPart, new Vector3(0, 0, 0), Quaternion.identity) as GameObject;
                    BloodClone.transform.parent = Obj.gameObject.transform;
                    BloodClone.transform.localPosition = Vector3.zero;
                    BloodClone.gameObject.SetActive(true);
                    TargetCheck();
                }
                BloodClone = Instantiate(BloodPart, new Vector3(0, 0, 0), Quaternion.identity) as GameObject;
                BloodClone.transform.parent = Obj.gameObject.transform;
                BloodClone.transform.localPosition = Vector3.zero;
                BloodClone.gameObject.SetActive(true);
                ForceObj(50, Obj.gameObject);
            }

            else
            {
                ScoreInGame = ScoreInGame + 500;
                Text_ScoreInGame.text = ScoreInGame.ToString();
                Text_Up.myScript.TextUpClone(PlayArea.mYScript.Text_Score, 500, Obj.transform.position);
                Count_Apatosaurus++;
                Obj.rigidbody.AddForce((new Vector3(DinoController.myScript.DinoMovement.x,
                       DinoController.myScript.DinoMovement.y, DinoController.myScript.DinoMovement.z)) * 30);
                if (ForestTaskScript.myScript.Count_Apatosaurus > 0 && Count_Apatosaurus <= ForestTaskScript.myScript.Count_Apatosaurus)
                {
                    ForestTaskScript.myScript.TargetCountDone += 1;
                    TextForTargets.myScript.LoadText3(Count_Apatosaurus + "/" + ForestTaskScript.myScript.Count_Apatosaurus);
                    BloodClone = Instantiate(BloodPart, new Vector3(0, 0, 0), Quaternion.identity) as GameObject;
                    BloodClone.transform.parent = Obj.gameObject.transform;
                    BloodClone.transform.localPosition = Vector3.zero;
                    BloodClone.gameObject.SetActive(true);
                    TargetCheck();
                }
                BloodClone = Instantiate(BloodPart, new Vector3(0, 0, 0), Quaternion.identity) as GameObject;
                BloodClone.transform.parent = Obj.gameObject.transform;
                BloodClone.transform.localPosition = Vector3.zero;
                BloodClone.gameObject.SetActive(true);
                Obj.gameObject.tag = "SecondHit";
                print("This is");
            }
        }


        // Bear reports through LoadText4 like Sheep, but spawns its first blood clone inside the
        // progress guard as well, so a counted hit gets two clones.
        if (Obj.gameObject.tag == "Bear")
        {
            ScoreInGame = ScoreInGame + 100;
            Text_ScoreInGame.text = ScoreInGame.ToString();
            Text_Up.myScript.TextUpClone(PlayArea.mYScript.Text_Score, 100, Obj.transform.position);
            Count_Bear++;
            Obj.rigidbody.AddForce((new Vector3(DinoController.myScript.DinoMovement.x,
                       DinoController.myScript.DinoMovement.y, DinoController.myScript.DinoMovement.z)) * 30);

            if (ForestTaskScript.myScript.Count_Bear > 0 && Count_Bear <= ForestTaskScript.myScript.Count_Bear)
            {
                ForestTaskScript.myScript.TargetCountDone++;
                TextForTargets.myScript.LoadText4(Count_Bear + "/" + ForestTaskScript.myScript.Count_Bear);
                BloodClone = Instantiate(BloodPart, new Vector3(0, 0, 0), Quaternion.identity) as GameObject;
                BloodClone.transform.parent = Obj.gameObject.transform;
                BloodClone.transform.localPosition = Vector3.zero;
                BloodClone.gameObject.SetActive(true);
                TargetCheck();
            }
            BloodClone = Instantiate(BloodPart, new Vector3(0, 0, 0), Quaternion.identity) as GameObject;
            BloodClone.transform.parent = Obj.gameObject.transform;
            BloodClone.transform.localPosition = Vector3.zero;
            BloodClone.gameObject.SetActive(true);
            Obj.gameObject.tag = "SecondHit";

        }
        // Cow reports through LoadText5, the same slot DinoChild2 uses, with the same two-clone
        // pattern as Bear.
        if (Obj.gameObject.tag == "Cow")
        {
            ScoreInGame = ScoreInGame + 100;
            Text_ScoreInGame.text = ScoreInGame.ToString();
            Text_Up.myScript.TextUpClone(PlayArea.mYScript.Text_Score, 100, Obj.transform.position);
            Count_Cow++;
            Obj.rigidbody.AddForce((new Vector3(DinoController.myScript.DinoMovement.x,
                       DinoController.myScript.DinoMovement.y, DinoController.myScript.DinoMovement.z)) * 30);

            if (ForestTaskScript.myScript.Count_Cow > 0 && Count_Cow <= ForestTaskScript.myScript.Count_Cow)
            {
                ForestTaskScript.myScript.TargetCountDone++;
                TextForTargets.myScript.LoadText5(Count_Cow + "/" + ForestTaskScript.myScript.Count_Cow);
                BloodClone = Instantiate(BloodPart, new Vector3(0, 0, 0), Quaternion.identity) as GameObject;
                BloodClone.transform.parent = Obj.gameObject.transform;
                BloodClone.transform.localPosition = Vector3.zero;
                BloodClone.gameObject.SetActive(true);
                TargetCheck();
            }
            BloodClone = Instantiate(BloodPart, new Vector3(0, 0, 0), Quaternion.identity) as GameObject;
            BloodClone.transform.parent = Obj.gameObject.transform;
            BloodClone.transform.localPosition = Vector3.zero;
            BloodClone.gameObject.SetActive(true);
            Obj.gameObject.tag = "SecondHit";

        }

        // Handles objects already tagged "SecondHit" that no longer have a Rigidbody, for example
        // once ForceObj's three-second Rigidbody has been destroyed. Such an object is pushed once
        // more and then excluded from this collider.
        if (Obj.gameObject.tag == "SecondHit" && Obj.gameObject.GetComponent<Rigidbody>() == null)
        {
            // From here on this pair of colliders no longer collides, so this object cannot raise
            // OnCollisionEnter on this collider again. Both objects need a Collider for the call.
            Physics.IgnoreCollision(Obj.gameObject.GetComponent<Collider>(), GetComponent<Collider>());
            ForceObj(50, Obj.gameObject);
        }
        // Kong contacts give no points and change no counter; each lowers the health bar fill by
        // 0.04, so starting from 1 it takes 25 contacts to reach 0.
        if (Obj.gameObject.tag == "Kong")
        {
            BloodClone = Instantiate(BloodPart, new Vector3(0, 0, 0), Quaternion.identity) as GameObject;
            BloodClone.transform.parent = Obj.gameObject.transform;
            BloodClone.transform.localPosition = Vector3.zero;
            BloodClone.gameObject.SetActive(true);
            KongHealthBar.Instance.barz.fillAmount -= 0.04f;

        }
    }
	/// <summary>
	/// Lends obj a Rigidbody, may run TargetCheck, retags the object, pushes it by DinoMovement
	/// times speed and removes the Rigidbody after three seconds. Every caller passes 50 and first
	/// checks that obj has no Rigidbody, because Unity does not allow a second one on the same
	/// object.
	/// </summary>
	void ForceObj( float speed , GameObject obj)
	{
        obj.AddComponent<Rigidbody>();
        // When the stored GameMode value is 1 the completion test is skipped; for any other value,
        // including a missing key read as 0, TargetCheck runs.
        if (PlayerPrefs.GetInt(MyGameprefs.GameMode) == 1)
        {
            
        }
        else
        {
            TargetCheck();
        }
        // The tag is set before the push, so if the object touches this collider again after the
        // Rigidbody is gone, it reaches the SecondHit block.
        obj.tag = "SecondHit";
        // With speed 50 and a DinoMovement of (1, 0, 0), the force applied is (50, 0, 0).
        obj.GetComponent<Rigidbody>().AddForce((new Vector3(DinoController.myScript.DinoMovement.x,
                       DinoController.myScript.DinoMovement.y, DinoController.myScript.DinoMovement.z)) * speed);
                       
         
        // Only the Rigidbody is destroyed, after three seconds; the object itself stays in the
        // scene and keeps the "SecondHit" tag.
        Destroy(obj.GetComponent<Rigidbody>(), 3);
	}
}
