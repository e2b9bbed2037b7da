/*
 * Drives the selected dino from keyboard, joystick and jump-button input. Awake activates the dino
 * chosen in PlayerPrefs. Update turns the vertical axis into a movement vector along the dino's
 * local X, translates and animates the dino, rotates it for horizontal input, and publishes the
 * vector as DinoMovement for DinoCollider's knock force.
 */
using UnityEngine;

public class DinoController : MonoBehaviour
{
	
	private float v;
	private float h;
	public static DinoController myScript;
	private Animation CurrentDinoAnim;
	private Vector3 MoveDir;
	private float MoveSpeed;
	private float RotateSpeed;
	public GameObject[] MyDino;
	public Vector3 DinoMovement;
	private bool Is_Jump;
	public int DinoCount;

	//Audios
	public GameObject Sound_FootStep;
	private AudioSource Sound_FootStepAudio;


	void Awake()
	{
		myScript = this;
		// The stored choice is one-based, with a default of 1: a stored 3 selects MyDino[2], so
		// MyDino needs at least that many entries.
		DinoCount = PlayerPrefs.GetInt (MyGameprefs.SelectedDino, 1) - 1;
		MyDino [DinoCount].gameObject.SetActive (true);

		CurrentDinoAnim = MyDino [DinoCount].gameObject.GetComponent<Animation> ();

		Sound_FootStepAudio = Sound_FootStep.GetComponent<AudioSource>();
		
	}
	
	
	
	void Start()
	{
		MoveSpeed = 10f;
		Is_Jump = false;
		Input.multiTouchEnabled = true;
	}
	
	
	void FootStep()
	{
			Sound_FootStepAudio.Play();
	
	}
	
	
	//Main Update Function 
	void Update()
	{

		// Input stops while the level has failed and mf_LevelCompleteTimer is nonzero.
		if (GameTimerHandler.myScript.Is_LevelFail == true && GameTimerHandler.myScript.mf_LevelCompleteTimer != 0.00f) {
		
			return;

		}


		//Controll Dino MOvement using Keyboard And JoyStick

		MoveDir = CrossPlatformInput.GetAxis ("Vertical") * transform.TransformDirection (Vector3.right) * MoveSpeed;
		
		// Distance comes from MoveDir, which scales with the axis: an axis of 0.5 at MoveSpeed 10
		// walks 0.75 × 5 = 3.75 units per second. The arrow-key checks below pick the branch and
		// the animation, but with a zero axis MoveDir is zero and the dino does not move.
		if (CrossPlatformInput.GetAxis("Vertical") > 0.1f && CrossPlatformInput.GetAxis("Vertical") < 0.9f) {
			
			WalkForward ();
			
			if (!Sound_FootStepAudio.isPlaying) {
				
				Invoke ("FootStep", 0.1f);
				
			}
			
		}
		
		if (Input.GetKey (KeyCode.UpArrow) || CrossPlatformInput.GetAxis("Vertical") > 0.9f) {
			
			RunForward ();
			
		}
		
		if (Input.GetKey (KeyCode.DownArrow)|| CrossPlatformInput.GetAxis("Vertical") < -0.1f) {
			
			WalkBackward ();
			
		}



		if (Input.GetKey (KeyCode.LeftArrow) ||  CrossPlatformInput.GetAxis("Horizontal") < -0.2f) {

			MoveLeft ();
	
			
		}
		
		if (Input.GetKey (KeyCode.RightArrow) || CrossPlatformInput.GetAxis("Horizontal") > 0.2f) {
			
			MoveRight ();
			
		}
		
		
		
		// JumpUp has to run before Is_Jump is set, because it returns at once when Is_Jump is
		// already true.
		if(Input.GetKeyDown(KeyCode.Space)){
			
			JumpUp();
			
			Is_Jump = true;
			
		}
		
		
		
		if (!Input.anyKey) {
			
			CurrentDinoAnim.CrossFade ("IdleNew", 0.5f);
			
		}

		
		
		if (Input.GetMouseButtonDown (0)) {
			
			ButtonEvent_Down(Input.mousePosition);
			
		}
		
		
		
		
		
		if (CrossPlatformInput.GetButtonDown("Jump" )) {
			
			JumpFromButton();
			
		}
		

		// DinoCollider.ForceObj reads this as the push vector; it keeps its last value while the
		// early return above skips input.
		DinoMovement = MoveDir;
		
	}
	
	
	public void MakeIdle()
	{
		
		CurrentDinoAnim.CrossFade ("IdleNew", 0.5f);
		
	}
	
	public void JumpFromButton()
	{
		
		JumpUp();
		
		Is_Jump = true;
		
		
	}
	
	
	
	void ButtonEvent_Down(Vector2 Pos)
	{
		
		
		
	}
	
	
	void ButtonEvent_Up()
	{
		
		
	}
	
	
	
	
	void WalkForward()
	{
		
		transform.Translate(0.75f *  MoveDir * Time.deltaTime, Space.World );
		
		if (!Is_Jump) {
			
			CurrentDinoAnim.CrossFade("WalkNew");
			
			CurrentDinoAnim ["WalkNew"].speed = 1;

		}



		
	}
	
	
	void RunForward()
	{
		
		transform.Translate(1.25f * MoveDir * Time.deltaTime, Space.World );
		
		// Dino index 3 keeps its current animation instead of switching to RunNew.
		if (!Is_Jump && DinoCount != 3) {
			
			CurrentDinoAnim.CrossFade("RunNew");
			
		}else
		{
			
		}
		
		
		
	}
	
	
	void WalkBackward()
	{
		
		transform.Translate(0.5f * MoveDir * Time.deltaTime, Space.World );
		
		CurrentDinoAnim.CrossFade("WalkNew");
		
		// A speed of -1 plays the walk clip in reverse while backing up.
		CurrentDinoAnim ["WalkNew"].speed = -1;
		
	}
	
	
	
	void MoveLeft()
	{
		
		RotateSpeed = 40;
		
		// Turns at 40 degrees per second about Y.
		transform.Rotate(new Vector3(0 , -RotateSpeed *Time.deltaTime , 0));
		
	}
	
	
	
	void MoveRight()
	{
		
		RotateSpeed = 40;
		
		transform.Rotate(new Vector3(0 , RotateSpeed *Time.deltaTime , 0));
		
	}
	
	
	void JumpUp()
	{
		
		
		
		if (Is_Jump == true) {
			
			return;
			
		}
		
		
		
		gameObject.GetComponent<Rigidbody>().AddForce (Vector3.up * 3000, ForceMode.Impulse);
		
		// Is_Jump clears after one second, which ends the block on repeat jumps and on walk and
		// run animations.
		Invoke ("JumpFalse", 1.0f);
		
		
		
	}
	
	
	
	void JumpFalse()
	{
		
		Is_Jump = false;
		
	}
	
	
	void OnCollisionEnter(Collision obj)
	{
		// A wall gets a Rigidbody on first contact and, unlike knocked props, keeps it.
		if (obj.gameObject.tag == "Wall" && !obj.gameObject.GetComponent<Rigidbody> ()) {
			
			obj.gameObject.AddComponent<Rigidbody>();
			
		}
	}
	
	
	public void DieAnimation()
	{
		
		CurrentDinoAnim.CrossFade ("RunNew");
		
	}
	
	
	


}
