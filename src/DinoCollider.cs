/*
 * Scores the dino's collisions with city props. OnCollisionEnter matches the hit object's tag,
 * adds points and a floating score number, and for most props hands the object to ForceObj.
 * ForceObj gives the object a temporary Rigidbody, retags it and pushes it along the movement
 * vector published by DinoController. Per-category counters are compared with the targets on
 * CityTaskScript; while a counter is still within its target, the shared TargetCountDone and the
 * target text advance and TargetCheck decides whether every target is met. Score, counters and the
 * completion flag live on the instance exposed through myScript.
 */
using UnityEngine;
using UnityEngine.UI;

public class DinoCollider : MonoBehaviour
{


	/// <summary>
	/// Set in Awake, so other scripts can reach the score and counters only after this object has
	/// woken; if several instances exist, the last to wake wins.
	/// </summary>
	public static DinoCollider myScript;
	/// <summary>
	/// Hit counters, one per target category, each compared with the CityTaskScript field of the
	/// same category; Count_Tree is fed by all four tree tags and Count_People by both people tags.
	/// </summary>
	public int Count_Hydrant;
	public int Count_ElectroBox;
	public int Count_Tree;
	public int Count_MailBox;
	public int Count_HouserTrailer;
	public int Count_Vehicles;
	public int Count_Streetlight;
	public int Count_People;
	public int Count_Dumpster;
	public int Count_Electricpole;
	/// <summary>
	/// Running score; the GUIText is refreshed from it inside ForceObj, and directly in the people
	/// branches, which never call ForceObj.
	/// </summary>
	public int ScoreInGame;
	/// <summary>
	/// Only TargetCheck sets this, and nothing in this class sets it back to false.
	/// </summary>
	public bool Is_LeveComplete;
	public GUIText Text_ScoreInGame;

	//Blood Prefab

	public GameObject BloodPart;
	/// <summary>
	/// Holds only the most recent blood clone; each person hit overwrites it.
	/// </summary>
	private GameObject BloodClone;



	//Audios

	public GameObject Sound_HumanSmash;
	public GameObject Sound_Finish;
	public GameObject Sound_Hits;
	public GameObject Sound_Human;
	public GameObject Sound_Car;



	void Awake()
	{
		myScript = this;
	}

	void OnCollisionEnter(Collision Obj)
	{
		

		if (Obj.gameObject.tag == "Hydrant")
		{
			// A missing Rigidbody marks a prop not yet knocked. ForceObj adds one, so a prop
			// already flying is skipped, and after the Rigidbody is removed the tag is SecondHit,
			// so the prop never scores again.
			if (Obj.gameObject.GetComponent<Rigidbody>() == null)
			{
				Count_Hydrant++;
				ScoreInGame = ScoreInGame + 5;
				Text_Up.myScript.TextUpClone(PlayArea.mYScript.Text_Score, 5,Obj.transform.position);
				ForceObj(100,Obj.gameObject);
				// Counts toward the target only while within it. With a target of 3, hits one to
				// three raise TargetCountDone and show 1/3, 2/3 and 3/3; a fourth hydrant still
				// scores 5 but leaves the target display alone. A target of 0 skips this block
				// entirely.
				if(CityTaskScript.myScript.Count_Hydrant>0 && Count_Hydrant<=CityTaskScript.myScript.Count_Hydrant)
				{
					CityTaskScript.myScript.TargetCountDone = CityTaskScript.myScript.TargetCountDone + 1;
					// Text slots are shared between categories: slot 1 with vehicles, 2 with
					// street lights and electric boxes, 3 with trees and people, 4 with mailboxes
					// and dumpsters, 5 with electric poles and house trailers.
					TextForTargets.myScript.LoadText1(Count_Hydrant+"/"+CityTaskScript.myScript.Count_Hydrant);
					TargetCheck();
				}
				print("Count  Hydrant : " + Count_Hydrant);
			}
		}

		if (Obj.gameObject.tag == "ElectroPole")
		{
			if (Obj.gameObject.GetComponent<Rigidbody>() == null)
			{
				Count_Electricpole++;
				ScoreInGame = ScoreInGame + 10;
				Text_Up.myScript.TextUpClone(PlayArea.mYScript.Text_Score,10, Obj.transform.position);
				ForceObj(60,Obj.gameObject);
				if(CityTaskScript.myScript.Count_Electricpole>0 && Count_Electricpole<=CityTaskScript.myScript.Count_Electricpole)
				{
				CityTaskScript.myScript.TargetCountDone = CityTaskScript.myScript.TargetCountDone + 1;
				TextForTargets.myScript.LoadText5(Count_Electricpole+"/"+CityTaskScript.myScript.Count_Electricpole);
				TargetCheck();
				}
			}
		}

		// Scores without a floating number or a counter; the score text is still refreshed inside
		// ForceObj.
		if (Obj.gameObject.tag == "WoodFench")
		{
			if (Obj.gameObject.GetComponent<Rigidbody>() == null)
			{
				ScoreInGame = ScoreInGame + 2;
				ForceObj(50,Obj.gameObject);
			}
		}

		if (Obj.gameObject.tag == "StreetLight")
		{
			if (Obj.gameObject.GetComponent<Rigidbody>() == null)
			{
				Count_Streetlight++;
				ScoreInGame = ScoreInGame + 4;
				Text_Up.myScript.TextUpClone(PlayArea.mYScript.Text_Score, 4, Obj.transform.position);
				ForceObj(100,Obj.gameObject);
				if(CityTaskScript.myScript.Count_StreetLight>0 && Count_Streetlight<=CityTaskScript.myScript.Count_StreetLight)
				{
					CityTaskScript.myScript.TargetCountDone = CityTaskScript.myScript.TargetCountDone + 1;
					TextForTargets.myScript.LoadText2(Count_Streetlight+"/"+CityTaskScript.myScript.Count_StreetLight);
					TargetCheck();
				}
			}
		}

		if (Obj.gameObject.tag == "MailBox")
		{
			if (Obj.gameObject.GetComponent<Rigidbody>() == null)
			{
				Count_MailBox++;
				ScoreInGame = ScoreInGame + 2;
				Text_Up.myScript.TextUpClone(PlayArea.mYScript.Text_Score, 2, Obj.transform.position);
				ForceObj(50,Obj.gameObject);
				if(CityTaskScript.myScript.Count_MailBox>0 && Count_MailBox<=CityTaskScript.myScript.Count_MailBox)
				{
					CityTaskScript.myScript.TargetCountDone = CityTaskScript.myScript.TargetCountDone + 1;
					TextForTargets.myScript.LoadText4(Count_MailBox+"/"+CityTaskScript.myScript.Count_MailBox);
					TargetCheck();
				}
			}
		}

		// All four tree tags feed Count_Tree and text slot 3, differing only in points and push
		// strength.
		if (Obj.gameObject.tag == "Tree_Palm")
		{
			if (Obj.gameObject.GetComponent<Rigidbody>() == null)
			{
				Count_Tree++;
				ScoreInGame = ScoreInGame + 5;
				Text_Up.myScript.TextUpClone(PlayArea.mYScript.Text_Score, 5 , Obj.transform.position);
				ForceObj(50,Obj.gameObject);
				if(CityTaskScript.myScript.Count_Tree>0 && Count_Tree<=CityTaskScript.myScript.Count_Tree)
				{
					CityTaskScript.myScript.TargetCountDone += 1;
					TextForTargets.myScript.LoadText3(Count_Tree+"/"+CityTaskScript.myScript.Count_Tree);
					TargetCheck();
				}
			}
		}

		if (Obj.gameObject.tag == "Tree_Big")
		{
			if (Obj.gameObject.GetComponent<Rigidbody>() == null)
			{
				Count_Tree++;
				ScoreInGame = ScoreInGame + 7;
				Text_Up.myScript.TextUpClone(PlayArea.mYScript.Text_Score, 7, Obj.transform.position);
				ForceObj(15,Obj.gameObject);
				if(CityTaskScript.myScript.Count_Tree>0 && Count_Tree<=CityTaskScript.myScript.Count_Tree)
				{
					CityTaskScript.myScript.TargetCountDone += 1;
					TextForTargets.myScript.LoadText3(Count_Tree+"/"+CityTaskScript.myScript.Count_Tree);
					TargetCheck();
				}
			}
		}

		if (Obj.gameObject.tag == "Tree_Tall")
		{
			if (Obj.gameObject.GetComponent<Rigidbody>() == null)
			{
				ScoreInGame = ScoreInGame + 8;
				Text_Up.myScript.TextUpClone(PlayArea.mYScript.Text_Score, 8, Obj.transform.position);
				ForceObj(20,Obj.gameObject);
				// Counted after ForceObj, so the TargetCheck inside ForceObj sees the old count;
				// the TargetCheck in the block below sees the new one.
				Count_Tree++;
				if(CityTaskScript.myScript.Count_Tree>0 && Count_Tree<=CityTaskScript.myScript.Count_Tree)
				{
					CityTaskScript.myScript.TargetCountDone += 1;
					TextForTargets.myScript.LoadText3(Count_Tree+"/"+CityTaskScript.myScript.Count_Tree);
					TargetCheck();
				}
			}
		}

		if (Obj.gameObject.tag == "Tree_Fat")
		{
			if (Obj.gameObject.GetComponent<Rigidbody>() == null)
			{
				Count_Tree++;
				ScoreInGame = ScoreInGame + 10;
				Text_Up.myScript.TextUpClone(PlayArea.mYScript.Text_Score, 10, Obj.transform.position);
				ForceObj(17,Obj.gameObject);
				if(CityTaskScript.myScript.Count_Tree>0 && Count_Tree<=CityTaskScript.myScript.Count_Tree)
				{
					CityTaskScript.myScript.TargetCountDone += 1;
					TextForTargets.myScript.LoadText3(Count_Tree+"/"+CityTaskScript.myScript.Count_Tree);
					TargetCheck();
				}
			}
		}

		// Counts as a house trailer against CityTaskScript's Count_HouseTrailer.
		if (Obj.gameObject.tag == "Home_Container")
		{
			if (Obj.gameObject.GetComponent<Rigidbody>() == null)
			{
				ScoreInGame = ScoreInGame + 15;
				Text_Up.myScript.TextUpClone(PlayArea.mYScript.Text_Score, 15, Obj.transform.position);
				ForceObj(15,Obj.gameObject);
				Count_HouserTrailer++;
				if(CityTaskScript.myScript.Count_HouseTrailer>0 && Count_HouserTrailer<=CityTaskScript.myScript.Count_HouseTrailer)
				{
					CityTaskScript.myScript.TargetCountDone += 1;
					TextForTargets.myScript.LoadText5(Count_HouserTrailer+"/"+CityTaskScript.myScript.Count_HouseTrailer);
					TargetCheck();
				}
			}
		}

		if (Obj.gameObject.tag == "Dumpster")
		{
			if (Obj.gameObject.GetComponent<Rigidbody>() == null)
			{
				Count_Dumpster++;
				ScoreInGame = ScoreInGame + 5;
				Text_Up.myScript.TextUpClone(PlayArea.mYScript.Text_Score, 5, Obj.transform.position);
				ForceObj(25,Obj.gameObject);
				if(CityTaskScript.myScript.Count_Dumpster>0 && Count_Dumpster<=CityTaskScript.myScript.Count_Dumpster)
				{
					CityTaskScript.myScript.TargetCountDone = CityTaskScript.myScript.TargetCountDone + 1;
					TextForTargets.myScript.LoadText4(Count_Dumpster+"/"+CityTaskScript.myScript.Count_Dumpster);
					TargetCheck();
				}
			}
		}

		// Garbage cans, bags, barriers, sign boards, chairs, benches, paper boxes and iron fences
		// score and get pushed but have no counter or target.
		if (Obj.gameObject.tag == "GarbageCan")
		{
			if (Obj.gameObject.GetComponent<Rigidbody>() == null)
			{
				ForceObj(30,Obj.gameObject);
				ScoreInGame = ScoreInGame + 3;
				Text_ScoreInGame.text =ScoreInGame.ToString();
				Text_Up.myScript.TextUpClone(PlayArea.mYScript.Text_Score, 3, Obj.transform.position);
			}
		}

		if (Obj.gameObject.tag == "GarbageBag")
		{
			if (Obj.gameObject.GetComponent<Rigidbody>() == null)
			{
				ScoreInGame = ScoreInGame + 3;
				Text_Up.myScript.TextUpClone(PlayArea.mYScript.Text_Score, 3, Obj.transform.position);
				ForceObj(45,Obj.gameObject);
			}
		}

		// The push happens before the count here, so ForceObj's TargetCheck runs on the old
		// Count_ElectroBox.
		if (Obj.gameObject.tag == "Electric_Boxes")
		{
			if (Obj.gameObject.GetComponent<Rigidbody>() == null)
			{
				ForceObj(45,Obj.gameObject);
				Count_ElectroBox++;
				ScoreInGame = ScoreInGame + 5;
				Text_ScoreInGame.text =ScoreInGame.ToString();
				Text_Up.myScript.TextUpClone(PlayArea.mYScript.Text_Score, 5, Obj.transform.position);
				if(CityTaskScript.myScript.Count_ElectrcBox>0 && Count_ElectroBox<=CityTaskScript.myScript.Count_ElectrcBox)
				{
					CityTaskScript.myScript.TargetCountDone = CityTaskScript.myScript.TargetCountDone + 1;
					TextForTargets.myScript.LoadText2(Count_ElectroBox+"/"+CityTaskScript.myScript.Count_ElectrcBox);
					TargetCheck();
				}
			}
		}

		if (Obj.gameObject.tag == "RoadBarrier")
		{
			if (Obj.gameObject.GetComponent<Rigidbody>() == null)
			{
				ScoreInGame = ScoreInGame + 3;
				Text_Up.myScript.TextUpClone(PlayArea.mYScript.Text_Score, 3, Obj.transform.position);
				ForceObj(45,Obj.gameObject);
			}
		}

		if (Obj.gameObject.tag == "SignBoard")
		{
			if (Obj.gameObject.GetComponent<Rigidbody>() == null)
			{
				ScoreInGame = ScoreInGame + 10;
				Text_Up.myScript.TextUpClone(PlayArea.mYScript.Text_Score, 10, Obj.transform.position);
				ForceObj(55,Obj.gameObject);
			}
		}

		if (Obj.gameObject.tag == "Chair_Wood")
		{
			if (Obj.gameObject.GetComponent<Rigidbody>() == null)
			{
				ScoreInGame = ScoreInGame + 3;
				Text_Up.myScript.TextUpClone(PlayArea.mYScript.Text_Score, 3, Obj.transform.position);
				ForceObj(60,Obj.gameObject);
			}
		}

		if (Obj.gameObject.tag == "Bench")
		{
			if (Obj.gameObject.GetComponent<Rigidbody>() == null)
			{
				ForceObj(30,Obj.gameObject);
				ScoreInGame = ScoreInGame + 4;
				Text_ScoreInGame.text =ScoreInGame.ToString();
				Text_Up.myScript.TextUpClone(PlayArea.mYScript.Text_Score, 4, Obj.transform.position);
			}
		}

		if (Obj.gameObject.tag == "Box_Paper")
		{
			if (Obj.gameObject.GetComponent<Rigidbody>() == null)
			{
				ScoreInGame = ScoreInGame + 3;
				Text_Up.myScript.TextUpClone(PlayArea.mYScript.Text_Score, 3, Obj.transform.position);
				ForceObj(50,Obj.gameObject);
			}
		}

		if (Obj.gameObject.tag == "Fench_Iron")
		{
			if (Obj.gameObject.GetComponent<Rigidbody>() == null)
			{
				ScoreInGame = ScoreInGame + 5;
				Text_Up.myScript.TextUpClone(PlayArea.mYScript.Text_Score, 5, Obj.transform.position);
				ForceObj(60,Obj.gameObject);
			}
		}

		if (Obj.gameObject.tag == "House")
		{
			if (Obj.gameObject.GetComponent<Rigidbody>() == null)
			{

			}
		}

		// The car must carry an Animator and the Sound_Car object an AudioSource. The Animator is
		// switched off before the push.
		if (Obj.gameObject.tag == "Vehicle")
		{
			if (Obj.gameObject.GetComponent<Rigidbody>() == null)
			{
				Sound_Car.GetComponent<AudioSource>().Play();
				ScoreInGame = ScoreInGame + 20;
				Text_Up.myScript.TextUpClone(PlayArea.mYScript.Text_Score, 20, Obj.transform.position);
				Count_Vehicles++;
				Obj.gameObject.GetComponent<Animator>().enabled = false;
				ForceObj(60,Obj.gameObject);
				if(CityTaskScript.myScript.Count_Vehicles>0 && Count_Vehicles<=CityTaskScript.myScript.Count_Vehicles)
				{
					CityTaskScript.myScript.TargetCountDone = CityTaskScript.myScript.TargetCountDone + 1;
					TextForTargets.myScript.LoadText1(Count_Vehicles+"/"+CityTaskScript.myScript.Count_Vehicles);
					TargetCheck();
				}
			}
		}

		// Scores 15 and is pushed, but adds nothing to Count_Vehicles.
		if (Obj.gameObject.tag == "VehicleOld")
		{
			if (Obj.gameObject.GetComponent<Rigidbody>() == null)
			{
				Sound_Car.GetComponent<AudioSource>().Play();
				ScoreInGame = ScoreInGame + 15;
				Text_Up.myScript.TextUpClone(PlayArea.mYScript.Text_Score, 15, Obj.transform.position);
				ForceObj(60,Obj.gameObject);
			}
		}

		// People get no Rigidbody and are not pushed, so the Rigidbody guard alone would not stop
		// repeat scoring. The retag to People2 at the end does that, since no branch matches
		// People2.
		if (Obj.gameObject.tag == "People")
		{
			if (Obj.gameObject.GetComponent<Rigidbody>() == null)
			{
				// PeopleRunning is optional, but an Animator is required on the person.
				if(Obj.gameObject.GetComponent<PeopleRunning>()!=null)
				{
					Obj.gameObject.GetComponent<PeopleRunning>().enabled = false;
				}
				// Sets CurrentAnimation to 2, while the PeopleNew branch drives a different
				// parameter, CharAnimCount; the two tags use different Animator parameters.
				Obj.gameObject.GetComponent<Animator>().SetInteger("CurrentAnimation", 2);
				ScoreInGame = ScoreInGame + 25;
				Text_Up.myScript.TextUpClone(PlayArea.mYScript.Text_Score, 25, Obj.transform.position);
				// Set directly here because this branch never reaches ForceObj.
				Text_ScoreInGame.text =ScoreInGame.ToString();
				Sound_Human.GetComponent<AudioSource>().Play();
				// Spawns blood at the world origin, then parents it to the person and zeroes its
				// local position, so it sits at the person's pivot and moves with them.
				BloodClone = Instantiate(BloodPart, new Vector3(0, 0, 0), Quaternion.identity) as GameObject;
				BloodClone.transform.parent = Obj.gameObject.transform;
				BloodClone.transform.localPosition = Vector3.zero;
				BloodClone.gameObject.SetActive(true);
				Count_People++;
				if(CityTaskScript.myScript.Count_People>0 && Count_People<=CityTaskScript.myScript.Count_People)
				{
					CityTaskScript.myScript.TargetCountDone += 1;
					TextForTargets.myScript.LoadText3(Count_People+"/"+CityTaskScript.myScript.Count_People);
					TargetCheck();
				}
				Obj.gameObject.tag = "People2";
			}
		}

		// Same as the People branch apart from the Animator parameter; both add to Count_People
		// and text slot 3.
		if (Obj.gameObject.tag == "PeopleNew")
		{
			if (Obj.gameObject.GetComponent<Rigidbody>() == null)
			{
				if(Obj.gameObject.GetComponent<PeopleRunning>()!=null)
				{
					Obj.gameObject.GetComponent<PeopleRunning>().enabled = false;
				}
				Obj.gameObject.GetComponent<Animator>().SetInteger("CharAnimCount", 10);
				ScoreInGame = ScoreInGame + 25;
				Text_Up.myScript.TextUpClone(PlayArea.mYScript.Text_Score, 25, Obj.transform.position);
				Text_ScoreInGame.text =ScoreInGame.ToString();
				Sound_Human.GetComponent<AudioSource>().Play();
				BloodClone = Instantiate(BloodPart, new Vector3(0, 0, 0), Quaternion.identity) as GameObject;
				BloodClone.transform.parent = Obj.gameObject.transform;
				BloodClone.transform.localPosition = Vector3.zero;
				BloodClone.gameObject.SetActive(true);
				Count_People++;
				if(CityTaskScript.myScript.Count_People>0 && Count_People<=CityTaskScript.myScript.Count_People)
				{
					CityTaskScript.myScript.TargetCountDone += 1;
					TextForTargets.myScript.LoadText3(Count_People+"/"+CityTaskScript.myScript.Count_People);
					TargetCheck();
				}
				Obj.gameObject.tag = "People2";
			}
		}

		// Reached by props knocked earlier whose Rigidbody has since been removed; they are pushed
		// again at strength 60 with no score. In the same call that first knocks a prop, the newly
		// added Rigidbody makes this guard fail, so the fresh SecondHit tag does not cause a
		// second push.
		if (Obj.gameObject.tag == "SecondHit")
		{
			if (Obj.gameObject.GetComponent<Rigidbody>() == null)
			{
				ForceObj(60,Obj.gameObject);
			}
		}

	}

	/// <summary>
	/// The force is DinoMovement times speed, in the default continuous mode. At full forward stick
	/// DinoMovement has length 10 along the dino's local X, so speed 100 gives a force of 1000; a
	/// standing dino has a zero DinoMovement, and the prop gets a Rigidbody but no push.
	/// </summary>
	void ForceObj(float speed , GameObject obj)
	{
		// Outside game mode 1, every knock runs TargetCheck, including knocks of props that have
		// no counter.
		if (PlayerPrefs.GetInt(MyGameprefs.GameMode) == 1) {
		} else {
			TargetCheck ();
		}

		Sound_Hits.GetComponent<AudioSource>().Play();
		// The Rigidbody is added before the retag and the push; it is what the guards in
		// OnCollisionEnter test.
		obj.AddComponent<Rigidbody>();
		obj.tag = "SecondHit";
		obj.GetComponent<Rigidbody>().AddForce(new Vector3(DinoController.myScript.DinoMovement.x,DinoController.myScript.DinoMovement.y,DinoController.myScript.DinoMovement.z) * speed);
		// After three seconds the Rigidbody is removed and the prop stays wherever it came to
		// rest, still tagged SecondHit.
		Destroy(obj.GetComponent<Rigidbody>() , 3);
		Text_ScoreInGame.text =ScoreInGame.ToString();
	}

	/// <summary>
	/// Adds a Rigidbody with the given mass for three seconds, without a tag change, score or push.
	/// </summary>
	void AddWeight (float Weight, GameObject obj){
		obj.AddComponent<Rigidbody>();
		obj.GetComponent<Rigidbody>().mass = Weight;
		Destroy(obj.GetComponent<Rigidbody>() , 3);
	}

	/// <summary>
	/// Completion needs every counter at or above its target, so a category whose target is 0
	/// counts as met from the start; if all targets are 0, the first knock completes the level. In
	/// game mode 1 this method does nothing.
	/// </summary>
	void TargetCheck()
	{
		if(PlayerPrefs.GetInt(MyGameprefs.GameMode) == 1)
		{
		}else
		{
			if (Count_Hydrant >= CityTaskScript.myScript.Count_Hydrant && 
				Count_ElectroBox >= CityTaskScript.myScript.Count_ElectrcBox && 
				Count_Tree >= CityTaskScript.myScript.Count_Tree && 
				Count_MailBox >= CityTaskScript.myScript.Count_MailBox && 
				Count_HouserTrailer >= CityTaskScript.myScript.Count_HouseTrailer && 
				Count_Vehicles >= CityTaskScript.myScript.Count_Vehicles && 
				Count_Streetlight >= CityTaskScript.myScript.Count_StreetLight && 
				Count_People >= CityTaskScript.myScript.Count_People && 
				Count_Dumpster >= CityTaskScript.myScript.Count_Dumpster && 
				Count_Electricpole >= CityTaskScript.myScript.Count_Electricpole) {
				print ("Level Complete");
				print ("Count  Hydrant : " + Count_Hydrant);
				Is_LeveComplete = true;
			}
		}
	}

}
