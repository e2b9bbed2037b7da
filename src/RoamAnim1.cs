/*
 * Moves an animal while it is within DistanceToFind of the object tagged "Dino", turning and
 * translating it according to TowardsDino and Is_ToFixAngle, and playing a walk or run clip.
 * Hitting an object tagged "Dinos" plays the death clip once and freezes all further updates.
 */
using UnityEngine;

public class RoamAnim1 : MonoBehaviour {

	public GameObject Animal1;
	public float Animal1Speed;
	public GameObject Dinos;
	float DistanceBt;
	float SpeedToLook;
	public int DistanceToFind;
	public bool TowardsDino;
	public bool Is_ToFixAngle;
	public bool Is_Died;
	public bool Is_Hunt;

	void Start () {
		// The target is looked up once here, and Update then measures distance to it every frame.
		Dinos=GameObject.FindWithTag("Dino").gameObject;
		Is_Died = false;
		if(GetComponent<AudioSource>()!=null)
		{
			GetComponent<AudioSource>().loop = true;
		}
	}
	
	// Update is called once per frame
	void Update () {
		// Is_Died is only ever set to true, so after a death this whole block stops running for
		// good.
		if(!Is_Died)
		{
			FindDist();
			if(DistanceBt<=DistanceToFind)
			{
				LookingToDino();
				// These four branches reduce to one rule: Move1 (local forward) runs whenever
				// Is_ToFixAngle is set, and Move (local back) runs otherwise.
				if(TowardsDino && Is_ToFixAngle==false)
				{
					Move();
				}
				else if(Is_ToFixAngle && TowardsDino)
				{
					Move1();
				}
				else if(TowardsDino==false && Is_ToFixAngle)
				{
					Move1();
				}
				else
				{
					Move();
				}
	
				if(Is_Hunt)
				{
					// In range, SpeedToLook gains 0.01 here and again at the end of the block, so
					// 0.02 a frame in all. Starting from 0, it reaches 1.0 after 50 frames and
					// stops just above 2.
					if(SpeedToLook<=2f)SpeedToLook+=0.01f;
					Animal1.GetComponent<Animation>().CrossFade("RunNew");
					// Hunting overwrites the speed with 5 each frame, replacing any value set in
					// the Inspector.
					Animal1Speed = 5f;
				}
				else
				{
					if(SpeedToLook<=2f)SpeedToLook+=0.01f;
					Animal1.GetComponent<Animation>().CrossFade("WalkNew");
				}
				if(SpeedToLook<=2f)SpeedToLook+=0.01f;
			}
			else
			{
				// Out of range the animal stands still, and SpeedToLook decays by 0.01 a frame
				// toward 0.
				if(SpeedToLook>0f)SpeedToLook-=0.01f;
	
			}
		}
	}
	void Move()
	{
		Animal1.transform.Translate(Vector3.back*Time.deltaTime*Animal1Speed);
	}
	void Move1()
	{
		Animal1.transform.Translate(Vector3.forward*Time.deltaTime*Animal1Speed);
	}
	void FindDist()
	{
		DistanceBt=Vector3.Distance(Animal1.transform.position,Dinos.gameObject.transform.position);
	}
	void LookingToDino()
	{
		if(TowardsDino && Is_ToFixAngle==false)
		{
			// The look target is the animal position scaled by SpeedToLook minus the target
			// position. This turns this component's transform, while movement is applied to
			// Animal1.
			transform.LookAt(SpeedToLook*Animal1.transform.position-Dinos.transform.position);
		}
		else if(TowardsDino && Is_ToFixAngle)
		{
			transform.LookAt(SpeedToLook*Animal1.transform.position+Dinos.transform.position);
		}
		else if(TowardsDino==false && Is_ToFixAngle)
		{
			transform.LookAt(SpeedToLook*Animal1.transform.position-Dinos.transform.position);
		}
		else
		{
			Animal1.transform.LookAt(Dinos.transform);
		}
	}
	void OnCollisionEnter(Collision Obj)
	{
		if(Obj.gameObject.tag == "Tree")
		{
			
			if(TowardsDino)
			{
				TowardsDino = false;
			}
			else
			{
				TowardsDino = true;
	
			}
		}
		if(Obj.gameObject.tag == "Dinos" && Is_Died==false)
		{
			// Death plays DieNew, stops the looping sound and sets Is_Died, so this branch and
			// Update never run again.
			Animal1.GetComponent<Animation>().Play("DieNew");
			print("Dino");
			if(GetComponent<AudioSource>() != null)
			{
				GetComponent<AudioSource>().loop = false;
			}
			Is_Died = true;
	
		}
	}
}
