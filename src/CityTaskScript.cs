/*
 * Sets up and tears down the mission briefing for a city level. Awake stores the instance in the
 * static myScript. When the PlayerPrefs key MyGameprefs.Is_GameNew is absent, Awake reads the
 * saved level and calls TaskIn. TaskIn shows the title and panel, lays out ten label GUITexts on
 * one row, and then runs AssignTask. AssignTask picks the branch for CurrentLevel, which sets the
 * per-kind counts and TargetCount, copies LevelTime into GameTimerHandler, fills the labels
 * through languageSetup, and gives TextForTargets one "progress/needed" string and icon per kind.
 * TaskIn2 repeats the layout without assigning anything, and TaskOut hides the briefing again.
 */
using UnityEngine;

/// <summary>
/// Each Awake overwrites the static myScript, so if a scene holds several instances, myScript
/// points at whichever one woke last.
/// </summary>
public class CityTaskScript : MonoBehaviour 
{
	/// <summary>
	/// Null until this object's Awake runs. Awake then sets it unconditionally, even when the
	/// briefing is skipped.
	/// </summary>
	public static CityTaskScript myScript;
	/// <summary>
	/// The panel and the title are turned on by TaskIn or TaskIn2 and off by TaskOut through
	/// SetActive. Those methods also give both the colour (0.5, 0.5, 0.5, 0.5).
	/// </summary>
	public GUITexture PanelTask;
	public GUITexture Ttl_missions;
	/// <summary>
	/// The backdrop is never deactivated here. It is faded by alpha only: 0.4 while the briefing
	/// shows and 0 after TaskOut.
	/// </summary>
	public GUITexture BlackPng;
	/// <summary>
	/// Selects the AssignTask branch. Only 1 to 25 match a branch. Any other value, such as the 0
	/// that PlayerPrefs.GetInt returns for a missing key, leaves the counts, TargetCount and the
	/// timer untouched.
	/// </summary>
	public int CurrentLevel;

	/// <summary>
	/// Required amount of each object kind for the level. AssignTask passes each count to
	/// languageSetup for the label wording and uses it as the right-hand number of the
	/// TextForTargets string. A branch writes only the kinds it uses, so the other counts keep
	/// their earlier values, which are 0 on a fresh instance.
	/// </summary>
	public int Count_Hydrant = 0;
	public int Count_ElectrcBox = 0;
	public int Count_Tree = 0;
	public int Count_MailBox = 0;
	public int Count_HouseTrailer = 0;
	public int Count_Vehicles = 0;
	public int Count_StreetLight = 0;
	public int Count_People = 0;
	public int Count_Dumpster = 0;
	public int Count_Electricpole = 0;

	/// <summary>
	/// Icons on the briefing panel. AssignTask gives only the current level's kinds the colour
	/// (0.5, 0.5, 0.5, 0.5). TaskOut sets the alpha of every icon to 0 without deactivating it.
	/// </summary>
	public GUITexture Tex_Hydrant;
	public GUITexture Tex_ElectrcBox;
	public GUITexture Tex_Tree;
	public GUITexture Tex_MailBox;
	public GUITexture Tex_HouseTrailer;
	public GUITexture Tex_Vehicles;
	public GUITexture Tex_StreetLight;
	public GUITexture Tex_People;
	public GUITexture Tex_Dumpster;
	public GUITexture Tex_Electricpole;

	/// <summary>
	/// One label per kind. TaskIn parks each label on the row at viewport y 0.3, and TaskOut moves
	/// all of them to 1.5 on every axis. AssignTask activates and fills only the labels of the
	/// level's kinds, and no method here deactivates a label.
	/// </summary>
	public GUIText Text_Hydrant;
	public GUIText Text_ElectrcBox;
	public GUIText Text_Tree;
	public GUIText Text_MailBox;
	public GUIText Text_HouseTrailer;
	public GUIText Text_Vehicles;
	public GUIText Text_StreetLight;
	public GUIText Text_People;
	public GUIText Text_Dumpster;
	public GUIText Text_Electricpole;
	/// <summary>
	/// Time value that each branch copies into GameTimerHandler.myScript.mf_LevelCompleteTimer.
	/// When no branch matches, this class copies it nowhere, so the initial 60 goes unused.
	/// </summary>
	public int LevelTime =60;
	/// <summary>
	/// In every branch it equals the sum of the counts that branch sets. For example, level 8 gives
	/// 3 vehicles + 2 street lights + 1 person = 6. If you change a count in a branch, update this
	/// total with it.
	/// </summary>
	public int TargetCount =0;
	public int TargetCountDone =0;
	/// <summary>
	/// Runs before this object's Start, so TaskIn and AssignTask execute before Start sets the font
	/// sizes. Only the presence of the Is_GameNew key is checked, not its value. By this point
	/// AssignTask needs GameTimerHandler.myScript, TextForTargets.myScript, DinoCollider.myScript
	/// and languageSetup.Instance to be non-null, or it throws a NullReferenceException.
	/// </summary>
	private void Awake()
	{
		myScript = this;


		if(!PlayerPrefs.HasKey(MyGameprefs.Is_GameNew))
		{
			// GetInt returns 0 when Current1Level was never saved. Level 0 matches no branch, so
			// the panel and labels still appear but no task data is assigned.
			CurrentLevel  = PlayerPrefs.GetInt(MyGameprefs.Current1Level);
			TaskIn();
			print ("This is");
		}
	}


	// Use this for initialization
	void Start () 
	{
		// Integer division scales the label text with the screen width. A 1920-pixel screen gives
		// 25 (25.6 truncated), 1280 pixels gives 17, and any width under 75 gives 0. The width is
		// read once here, so a later resolution change is not picked up.
		Text_Hydrant.fontSize = Screen.width/75;
		Text_ElectrcBox.fontSize = Screen.width/75;
		Text_Tree.fontSize = Screen.width/75;
		Text_MailBox.fontSize = Screen.width/75;
		Text_HouseTrailer.fontSize = Screen.width/75;
		Text_Vehicles.fontSize = Screen.width/75;
		Text_People.fontSize = Screen.width/75;
		Text_StreetLight.fontSize = Screen.width/75;
		Text_Dumpster.fontSize = Screen.width/75;
		Text_Electricpole.fontSize = Screen.width/75;
	}

	// Update is called once per frame
	void Update () 
	{

	}

	/// <summary>
	/// Public entry to a full briefing: show the title and panel, fade in the backdrop, lay out the
	/// labels, then call AssignTask. AssignTask is private and reached only through here. Calling
	/// TaskIn again re-runs the level setup and overwrites the counts that the branch names.
	/// </summary>
	public void TaskIn()
	{
		
		// Both objects are re-activated because TaskOut deactivates them, so the panel can be
		// reopened after being closed.
		Ttl_missions.gameObject.SetActive(true);
		PanelTask.gameObject.SetActive(true);
		// GetComponent on a GUITexture field returns the GUITexture on the same GameObject. Alpha
		// 0.5 on the title and panel and 0.4 on the backdrop are the shown states; TaskOut's alpha
		// 0 on the backdrop is the hidden state.
		Ttl_missions.GetComponent<GUITexture>().color = new Color(0.5f,0.5f,0.5f,0.5f);
		PanelTask.GetComponent<GUITexture>().color = new Color(0.5f,0.5f,0.5f,0.5f);
		BlackPng.GetComponent<GUITexture>().color = new Color(0.5f,0.5f,0.5f,0.4f);
		// Positions are viewport coordinates, with z 10 for layering among legacy GUI elements.
		// Two layouts share y 0.3. The first set is HouseTrailer 0.25, Tree 0.38, Hydrant 0.5,
		// ElectrcBox 0.64, MailBox 0.78. The second set is Electricpole 0.175, People 0.325,
		// Vehicles 0.5, StreetLight 0.675, Dumpster 0.82.
		Text_Hydrant.transform.position = new Vector3(0.5f,0.3f,10);
		Text_ElectrcBox.transform.position = new Vector3(0.64f,0.3f,10);
		Text_Tree.transform.position = new Vector3(0.38f,0.3f,10);
		Text_MailBox.transform.position = new Vector3(0.78f,0.3f,10);
		Text_HouseTrailer.transform.position = new Vector3(0.25f,0.3f,10);
		// Vehicles shares x 0.5 with Hydrant. They never appear together, because every AssignTask
		// branch uses kinds from only one of the two sets.
		Text_Vehicles.transform.position = new Vector3(0.5f,0.3f,10);
		Text_StreetLight.transform.position = new Vector3(0.675f,0.3f,10);
		Text_People.transform.position = new Vector3(0.325f,0.3f,10);
		Text_Dumpster.transform.position = new Vector3(0.82f,0.3f,10);
		Text_Electricpole.transform.position = new Vector3(0.175f,0.3f,10);
		// Runs last, after every label has a position. Any label the branch activates is therefore
		// already in its slot on the row.
		AssignTask();
	}
	/// <summary>
	/// Same show-and-layout steps as TaskIn but without AssignTask, so counts, label text and
	/// TextForTargets keep what the last assignment left. After a TaskOut the icons still have
	/// alpha 0, because only AssignTask restores them. This method therefore brings back the panel,
	/// title, backdrop and labels, but not the icons.
	/// </summary>
	public void TaskIn2()
	{
		Ttl_missions.gameObject.SetActive(true);
		PanelTask.gameObject.SetActive(true);
		Ttl_missions.GetComponent<GUITexture>().color = new Color(0.5f,0.5f,0.5f,0.5f);
		PanelTask.GetComponent<GUITexture>().color = new Color(0.5f,0.5f,0.5f,0.5f);
		BlackPng.GetComponent<GUITexture>().color = new Color(0.5f,0.5f,0.5f,0.4f);
		// These positions duplicate the ones in TaskIn. Edit both lists together, or the labels
		// land in different places depending on which method opened the panel.
		Text_Hydrant.transform.position = new Vector3(0.5f,0.3f,10);
		Text_ElectrcBox.transform.position = new Vector3(0.64f,0.3f,10);
		Text_Tree.transform.position = new Vector3(0.38f,0.3f,10);
		Text_MailBox.transform.position = new Vector3(0.78f,0.3f,10);
		Text_HouseTrailer.transform.position = new Vector3(0.25f,0.3f,10);
		Text_Vehicles.transform.position = new Vector3(0.5f,0.3f,10);
		Text_StreetLight.transform.position = new Vector3(0.675f,0.3f,10);
		Text_People.transform.position = new Vector3(0.325f,0.3f,10);
		Text_Dumpster.transform.position = new Vector3(0.82f,0.3f,10);
		Text_Electricpole.transform.position = new Vector3(0.175f,0.3f,10);

	}
	/// <summary>
	/// Hides the briefing without deactivating the icons or labels, and without touching the
	/// counts, TargetCount or label text. Icons go to alpha 0, labels move off-screen, the title
	/// and panel are deactivated, and the backdrop fades to alpha 0.
	/// </summary>
	public void TaskOut()
	{
		// Only the alpha matters here. AssignTask sets alpha 0.5 again for the kinds of the next
		// level it assigns.
		Tex_Hydrant.GetComponent<GUITexture>().color = new Color(0.5f,0.5f,0.5f,0);
		Tex_ElectrcBox.GetComponent<GUITexture>().color = new Color(0.5f,0.5f,0.5f,0);
		Tex_Tree.GetComponent<GUITexture>().color = new Color(0.5f,0.5f,0.5f,0);
		Tex_MailBox.GetComponent<GUITexture>().color = new Color(0.5f,0.5f,0.5f,0);
		Tex_HouseTrailer.GetComponent<GUITexture>().color = new Color(0.5f,0.5f,0.5f,0);
		Tex_Vehicles.GetComponent<GUITexture>().color = new Color(0.5f,0.5f,0.5f,0);
		Tex_StreetLight.GetComponent<GUITexture>().color = new Color(0.5f,0.5f,0.5f,0);
		Tex_People.GetComponent<GUITexture>().color = new Color(0.5f,0.5f,0.5f,0);
		Tex_Dumpster.GetComponent<GUITexture>().color = new Color(0.5f,0.5f,0.5f,0);
		Tex_Electricpole.GetComponent<GUITexture>().color = new Color(0.5f,0.5f,0.5f,0);
		// 1.5 lies outside the 0 to 1 viewport range on both axes. This moves each label
		// off-screen while it stays active and keeps its text, which is why TaskIn2 can bring it
		// back just by restoring the position.
		Text_Hydrant.transform.position = new Vector3(1.5f,1.5f,1.5f);
		Text_ElectrcBox.transform.position = new Vector3(1.5f,1.5f,1.5f);
		Text_Tree.transform.position = new Vector3(1.5f,1.5f,1.5f);
		Text_MailBox.transform.position = new Vector3(1.5f,1.5f,1.5f);
		Text_HouseTrailer.transform.position = new Vector3(1.5f,1.5f,1.5f);
		Text_Vehicles.transform.position = new Vector3(1.5f,1.5f,1.5f);
		Text_StreetLight.transform.position = new Vector3(1.5f,1.5f,1.5f);
		Text_People.transform.position = new Vector3(1.5f,1.5f,1.5f);
		Text_Dumpster.transform.position = new Vector3(1.5f,1.5f,1.5f);
		Text_Electricpole.transform.position = new Vector3(1.5f,1.5f,1.5f);
		// Deactivating the title and panel here is undone by the SetActive(true) calls at the top
		// of TaskIn and TaskIn2.
		Ttl_missions.gameObject.SetActive(false);
		PanelTask.gameObject.SetActive(false);
		BlackPng.GetComponent<GUITexture>().color = new Color(0.5f,0.5f,0.5f,0);
	}

	/// <summary>
	/// A chain of branches keyed on CurrentLevel. Each branch sets LevelTime and copies it to the
	/// timer, sets its counts, shows and fills those kinds' icons and labels, and sets TargetCount
	/// to the sum. It then fills TextForTargets slots 0 to n-1 and calls SetPanelPos(n). Levels 1-5
	/// and 11-15 use a prefix of Hydrant, ElectrcBox, Tree, MailBox, HouseTrailer with Icons 0-4.
	/// Levels 6-10 and 16-25 use a prefix of Vehicles, StreetLight, People, Dumpster, Electricpole
	/// with Icons 5-9.
	/// </summary>
	void AssignTask()
	{
		if(CurrentLevel == 1)
		{
			// Level 1 has one kind, 2 hydrants, with a time of 45. TargetCount is therefore 2,
			// with one panel slot.
			LevelTime = 45;
			TargetCount = 2;
			// The timer gets the value LevelTime holds at this point. A later change to LevelTime
			// inside the branch would not reach the timer.
			GameTimerHandler.myScript.mf_LevelCompleteTimer = LevelTime;
			Count_Hydrant = 2;
			// Alpha 0.5 makes the icon visible again after TaskOut zeroed it. Only this level's
			// kinds are restored; every other icon keeps whatever alpha it had.
			Tex_Hydrant.GetComponent<GUITexture>().color = new Color(0.5f,0.5f,0.5f,0.5f);
			// Activated here because the label may start inactive. Nothing in this class
			// deactivates it again; TaskOut hides it by moving it off-screen.
			Text_Hydrant.gameObject.SetActive (true);
			// The wording comes from languageSetup with the count passed in, so the label follows
			// both the active language and the number.
			Text_Hydrant.text = languageSetup.Instance.getHydrants (Count_Hydrant);
			// String.Concat joins the values, so a hydrant counter of 0 gives "0/2". The left
			// number is read once, when the level is assigned, and AssignTask does not refresh it.
			TextForTargets.myScript.LoadText1 ( System.String.Concat(DinoCollider.myScript.Count_Hydrant ,"/" ,  Count_Hydrant));
			// Slot k on the TextForTargets panel pairs with LoadText(k+1). Here slot 0 receives
			// Icons[0] next to the hydrant text.
			TextForTargets.myScript.Tex_Panels [0].GetComponent<GUITexture> ().texture = TextForTargets.myScript.Icons[0];
			// The argument is the number of slots filled above: 1 for this level.
			TextForTargets.myScript.SetPanelPos (1);
			print ("This is level 1");
		}

		else if(CurrentLevel == 2)
		{
			// Level 2 has 2 hydrants + 1 electric box = 3, with a time of 45. TargetCount is set
			// at the end of the branch here, and the order makes no difference because nothing in
			// between reads it.
			LevelTime = 45;
			GameTimerHandler.myScript.mf_LevelCompleteTimer = LevelTime;
			Count_Hydrant = 2;
			// Only hydrant and electric-box counts are written. The other kinds keep their prior
			// values, but TargetCount counts only these two.
			Count_ElectrcBox =1;

			Tex_Hydrant.GetComponent<GUITexture>().color = new Color(0.5f,0.5f,0.5f,0.5f);
			Tex_ElectrcBox.GetComponent<GUITexture>().color = new Color(0.5f,0.5f,0.5f,0.5f);

			Text_Hydrant.gameObject.SetActive (true);
			Text_Hydrant.text = languageSetup.Instance.getHydrants (Count_Hydrant);

			Text_ElectrcBox.gameObject.SetActive (true);
			Text_ElectrcBox.text = languageSetup.Instance.getElectrcBox (Count_ElectrcBox);

			// DinoCollider's counter names differ from the ones here: Count_ElectroBox on
			// DinoCollider against Count_ElectrcBox in this class. Keep each pair matched when
			// adding or editing a kind.
			TextForTargets.myScript.LoadText1 ( System.String.Concat(DinoCollider.myScript.Count_Hydrant ,"/" ,  Count_Hydrant));
			TextForTargets.myScript.LoadText2 ( System.String.Concat(DinoCollider.myScript.Count_ElectroBox ,"/" ,  Count_ElectrcBox));

			TextForTargets.myScript.Tex_Panels [0].GetComponent<GUITexture> ().texture = TextForTargets.myScript.Icons[0];
			TextForTargets.myScript.Tex_Panels [1].GetComponent<GUITexture> ().texture = TextForTargets.myScript.Icons[1];
			// Two slots were filled above, so SetPanelPos gets 2. Passing a number different from
			// the slots filled would mismatch the panel layout and its contents.
			TextForTargets.myScript.SetPanelPos (2);
			TargetCount = 3;
		}

		else if(CurrentLevel == 3)
		{
			// Level 3 has 2 + 1 + 1 = 4 over hydrant, electric box and tree, with a time of 50.
			LevelTime = 50;

			GameTimerHandler.myScript.mf_LevelCompleteTimer = LevelTime;
			Count_Hydrant = 2;
			Count_ElectrcBox =1;
			Count_Tree =1;


			Tex_Hydrant.GetComponent<GUITexture>().color = new Color(0.5f,0.5f,0.5f,0.5f);
			Tex_ElectrcBox.GetComponent<GUITexture>().color = new Color(0.5f,0.5f,0.5f,0.5f);
			Tex_Tree.GetComponent<GUITexture>().color = new Color(0.5f,0.5f,0.5f,0.5f);

			Text_Hydrant.gameObject.SetActive (true);
			Text_Hydrant.text = languageSetup.Instance.getHydrants (Count_Hydrant);

			Text_ElectrcBox.gameObject.SetActive (true);
			Text_ElectrcBox.text = languageSetup.Instance.getElectrcBox (Count_ElectrcBox);

			Text_Tree.gameObject.SetActive (true);
			Text_Tree.text = languageSetup.Instance.getTree (Count_Tree);
			// This branch sets TargetCount before the TextForTargets calls. Either order works,
			// since the strings read only the per-kind counts.
			TargetCount = 4;
			TextForTargets.myScript.LoadText1 ( System.String.Concat(DinoCollider.myScript.Count_Hydrant ,"/" ,  Count_Hydrant));
			TextForTargets.myScript.LoadText2 ( System.String.Concat(DinoCollider.myScript.Count_ElectroBox ,"/" ,  Count_ElectrcBox));
			// The third slot pairs the tree counter with Icons[2] below. The first set's icon
			// index equals the slot index.
			TextForTargets.myScript.LoadText3 ( System.String.Concat(DinoCollider.myScript.Count_Tree ,"/" ,  Count_Tree));

			TextForTargets.myScript.Tex_Panels [0].GetComponent<GUITexture> ().texture = TextForTargets.myScript.Icons[0];
			TextForTargets.myScript.Tex_Panels [1].GetComponent<GUITexture> ().texture = TextForTargets.myScript.Icons[1];
			TextForTargets.myScript.Tex_Panels [2].GetComponent<GUITexture> ().texture = TextForTargets.myScript.Icons[2];
			TextForTargets.myScript.SetPanelPos (3);
		}

		else if(CurrentLevel == 4)
		{
			// Level 4 adds 1 mailbox: 2 + 1 + 1 + 1 = 5, with a time of 60, filling four slots.
			LevelTime = 60;
			GameTimerHandler.myScript.mf_LevelCompleteTimer = LevelTime;
			Count_Hydrant = 2;
			Count_ElectrcBox =1;
			Count_Tree =1;
			Count_MailBox=1;


			Tex_Hydrant.GetComponent<GUITexture>().color = new Color(0.5f,0.5f,0.5f,0.5f);
			Tex_ElectrcBox.GetComponent<GUITexture>().color = new Color(0.5f,0.5f,0.5f,0.5f);
			Tex_Tree.GetComponent<GUITexture>().color = new Color(0.5f,0.5f,0.5f,0.5f);
			Tex_MailBox.GetComponent<GUITexture>().color = new Color(0.5f,0.5f,0.5f,0.5f);

			Text_Hydrant.gameObject.SetActive (true);
			Text_Hydrant.text = languageSetup.Instance.getHydrants (Count_Hydrant);

			Text_ElectrcBox.gameObject.SetActive (true);
			Text_ElectrcBox.text = languageSetup.Instance.getElectrcBox (Count_ElectrcBox);

			Text_Tree.gameObject.SetActive (true);
			Text_Tree.text = languageSetup.Instance.getTree (Count_Tree);

			Text_MailBox.gameObject.SetActive (true);
			Text_MailBox.text = languageSetup.Instance.getMailBox (Count_MailBox);

			TargetCount = 5;
			TextForTargets.myScript.LoadText1 ( System.String.Concat(DinoCollider.myScript.Count_Hydrant ,"/" ,  Count_Hydrant));
			TextForTargets.myScript.LoadText2 ( System.String.Concat(DinoCollider.myScript.Count_ElectroBox ,"/" ,  Count_ElectrcBox));
			TextForTargets.myScript.LoadText3 ( System.String.Concat(DinoCollider.myScript.Count_Tree ,"/" ,  Count_Tree));
			TextForTargets.myScript.LoadText4 ( System.String.Concat(DinoCollider.myScript.Count_MailBox ,"/" ,  Count_MailBox));

			TextForTargets.myScript.Tex_Panels [0].GetComponent<GUITexture> ().texture = TextForTargets.myScript.Icons[0];
			TextForTargets.myScript.Tex_Panels [1].GetComponent<GUITexture> ().texture = TextForTargets.myScript.Icons[1];
			TextForTargets.myScript.Tex_Panels [2].GetComponent<GUITexture> ().texture = TextForTargets.myScript.Icons[2];
			TextForTargets.myScript.Tex_Panels [3].GetComponent<GUITexture> ().texture = TextForTargets.myScript.Icons[3];
			TextForTargets.myScript.SetPanelPos (4);
		}

		else if(CurrentLevel == 5)
		{
			// Level 5 uses all five kinds of the first set: 2 + 1 + 1 + 1 + 1 = 6, with a time of
			// 90. This is the most slots the panel is given.
			LevelTime = 90;
			GameTimerHandler.myScript.mf_LevelCompleteTimer = LevelTime;
			Count_Hydrant = 2;
			Count_ElectrcBox =1;
			Count_Tree =1;
			Count_MailBox=1;
			Count_HouseTrailer = 1;


			Tex_Hydrant.GetComponent<GUITexture>().color = new Color(0.5f,0.5f,0.5f,0.5f);
			Tex_ElectrcBox.GetComponent<GUITexture>().color = new Color(0.5f,0.5f,0.5f,0.5f);
			Tex_Tree.GetComponent<GUITexture>().color = new Color(0.5f,0.5f,0.5f,0.5f);
			Tex_MailBox.GetComponent<GUITexture>().color = new Color(0.5f,0.5f,0.5f,0.5f);
			Tex_HouseTrailer.GetComponent<GUITexture>().color = new Color(0.5f,0.5f,0.5f,0.5f);

			Text_Hydrant.gameObject.SetActive (true);
			Text_Hydrant.text = languageSetup.Instance.getHydrants (Count_Hydrant);

			Text_ElectrcBox.gameObject.SetActive (true);
			Text_ElectrcBox.text = languageSetup.Instance.getElectrcBox (Count_ElectrcBox);

			Text_Tree.gameObject.SetActive (true);
			Text_Tree.text = languageSetup.Instance.getTree (Count_Tree);

			Text_MailBox.gameObject.SetActive (true);
			Text_MailBox.text = languageSetup.Instance.getMailBox (Count_MailBox);

			Text_HouseTrailer.gameObject.SetActive (true);
			Text_HouseTrailer.text = languageSetup.Instance.getHouseTrailer (Count_HouseTrailer);

			TargetCount = 6;
			TextForTargets.myScript.LoadText1 ( System.String.Concat(DinoCollider.myScript.Count_Hydrant ,"/" ,  Count_Hydrant));
			TextForTargets.myScript.LoadText2 ( System.String.Concat(DinoCollider.myScript.Count_ElectroBox ,"/" ,  Count_ElectrcBox));
			TextForTargets.myScript.LoadText3 ( System.String.Concat(DinoCollider.myScript.Count_Tree ,"/" ,  Count_Tree));
			TextForTargets.myScript.LoadText4 ( System.String.Concat(DinoCollider.myScript.Count_MailBox ,"/" ,  Count_MailBox));
			// Trailer progress comes from DinoCollider.Count_HouserTrailer, spelled differently
			// from Count_HouseTrailer in this class.
			TextForTargets.myScript.LoadText5 ( System.String.Concat(DinoCollider.myScript.Count_HouserTrailer ,"/" ,  Count_HouseTrailer));

			TextForTargets.myScript.Tex_Panels [0].GetComponent<GUITexture> ().texture = TextForTargets.myScript.Icons[0];
			TextForTargets.myScript.Tex_Panels [1].GetComponent<GUITexture> ().texture = TextForTargets.myScript.Icons[1];
			TextForTargets.myScript.Tex_Panels [2].GetComponent<GUITexture> ().texture = TextForTargets.myScript.Icons[2];
			TextForTargets.myScript.Tex_Panels [3].GetComponent<GUITexture> ().texture = TextForTargets.myScript.Icons[3];
			TextForTargets.myScript.Tex_Panels [4].GetComponent<GUITexture> ().texture = TextForTargets.myScript.Icons[4];
			// Five slots were filled, so SetPanelPos gets 5. Every branch ends with a value from 1
			// to 5.
			TextForTargets.myScript.SetPanelPos (5);
		}

		else if(CurrentLevel == 6)
		{
			// Level 6 switches to the second set with 2 vehicles and a time of 60. The hydrant and
			// other first-set counts are not reset here, so they keep any earlier values on this
			// instance.
			LevelTime = 60;
			GameTimerHandler.myScript.mf_LevelCompleteTimer = LevelTime;
			Count_Vehicles = 2;

			Tex_Vehicles.GetComponent<GUITexture>().color = new Color(0.5f,0.5f,0.5f,0.5f);

			Text_Vehicles.gameObject.SetActive (true);
			Text_Vehicles.text = languageSetup.Instance.getVehicles (Count_Vehicles);

			TargetCount = 2;
			TextForTargets.myScript.LoadText1 ( System.String.Concat(DinoCollider.myScript.Count_Vehicles ,"/" ,  Count_Vehicles));

			// The second set's icons start at index 5, while slot numbering and LoadText numbering
			// restart at 0 and 1. Vehicles therefore goes to slot 0 with Icons[5].
			TextForTargets.myScript.Tex_Panels [0].GetComponent<GUITexture> ().texture = TextForTargets.myScript.Icons[5];
			TextForTargets.myScript.SetPanelPos (1);
		}

		else if(CurrentLevel == 7)
		{
			// Level 7 has 2 vehicles + 1 street light = 3, with a time of 65.
			LevelTime = 65;
			GameTimerHandler.myScript.mf_LevelCompleteTimer = LevelTime;
			Count_Vehicles = 2;
			Count_StreetLight =1;

			Tex_Vehicles.GetComponent<GUITexture>().color = new Color(0.5f,0.5f,0.5f,0.5f);
			Tex_StreetLight.GetComponent<GUITexture>().color = new Color(0.5f,0.5f,0.5f,0.5f);

			Text_Vehicles.gameObject.SetActive (true);
			Text_Vehicles.text = languageSetup.Instance.getVehicles (Count_Vehicles);

			Text_StreetLight.gameObject.SetActive (true);
			Text_StreetLight.text = languageSetup.Instance.getStreetLight (Count_StreetLight);

			TargetCount = 3;
			TextForTargets.myScript.LoadText1 ( System.String.Concat(DinoCollider.myScript.Count_Vehicles ,"/" ,  Count_Vehicles));
			// The street-light progress field on DinoCollider is Count_Streetlight, with a
			// lower-case l, unlike Count_StreetLight here.
			TextForTargets.myScript.LoadText2 ( System.String.Concat(DinoCollider.myScript.Count_Streetlight, "/" ,  Count_StreetLight));

			TextForTargets.myScript.Tex_Panels [0].GetComponent<GUITexture> ().texture = TextForTargets.myScript.Icons[5];
			TextForTargets.myScript.Tex_Panels [1].GetComponent<GUITexture> ().texture = TextForTargets.myScript.Icons[6];
			TextForTargets.myScript.SetPanelPos (2);
		}

		else if(CurrentLevel == 8)
		{
			// Level 8 has 3 vehicles + 2 street lights + 1 person = 6, with a time of 70.
			LevelTime = 70;
			GameTimerHandler.myScript.mf_LevelCompleteTimer = LevelTime;
			Count_Vehicles = 3;
			Count_StreetLight =2;
			Count_People = 1;

			Tex_Vehicles.GetComponent<GUITexture>().color = new Color(0.5f,0.5f,0.5f,0.5f);
			Tex_StreetLight.GetComponent<GUITexture>().color = new Color(0.5f,0.5f,0.5f,0.5f);
			Tex_People.GetComponent<GUITexture>().color = new Color(0.5f,0.5f,0.5f,0.5f);

			Text_Vehicles.gameObject.SetActive (true);
			Text_Vehicles.text = languageSetup.Instance.getVehicles (Count_Vehicles);

			Text_StreetLight.gameObject.SetActive (true);
			Text_StreetLight.text = languageSetup.Instance.getStreetLight (Count_StreetLight);

			Text_People.gameObject.SetActive (true);
			Text_People.text = languageSetup.Instance.getPeople (Count_People);

			TargetCount = 6;
			TextForTargets.myScript.LoadText1 ( System.String.Concat(DinoCollider.myScript.Count_Vehicles ,"/" ,  Count_Vehicles));
			TextForTargets.myScript.LoadText2 ( System.String.Concat(DinoCollider.myScript.Count_Streetlight, "/" ,  Count_StreetLight));
			TextForTargets.myScript.LoadText3 ( System.String.Concat(DinoCollider.myScript.Count_People, "/" ,  Count_People));

			TextForTargets.myScript.Tex_Panels [0].GetComponent<GUITexture> ().texture = TextForTargets.myScript.Icons[5];
			TextForTargets.myScript.Tex_Panels [1].GetComponent<GUITexture> ().texture = TextForTargets.myScript.Icons[6];
			// People uses slot 2 with Icons[7]: slot index + 5 is the icon index throughout the
			// second set.
			TextForTargets.myScript.Tex_Panels [2].GetComponent<GUITexture> ().texture = TextForTargets.myScript.Icons[7];
			TextForTargets.myScript.SetPanelPos (3);
		}

		else if(CurrentLevel == 9)
		{
			// Level 9 has 2 + 1 + 2 + 1 = 6 over vehicles, street lights, people and a dumpster,
			// with a time of 65. It adds a kind but keeps level 8's total.
			LevelTime = 65;
			GameTimerHandler.myScript.mf_LevelCompleteTimer = LevelTime;
			Count_Vehicles = 2;
			Count_StreetLight =1;
			Count_People = 2;
			Count_Dumpster = 1;

			Tex_Vehicles.GetComponent<GUITexture>().color = new Color(0.5f,0.5f,0.5f,0.5f);
			Tex_StreetLight.GetComponent<GUITexture>().color = new Color(0.5f,0.5f,0.5f,0.5f);
			Tex_People.GetComponent<GUITexture>().color = new Color(0.5f,0.5f,0.5f,0.5f);
			Tex_Dumpster.GetComponent<GUITexture>().color = new Color(0.5f,0.5f,0.5f,0.5f);

			Text_Vehicles.gameObject.SetActive (true);
			Text_Vehicles.text = languageSetup.Instance.getVehicles (Count_Vehicles);

			Text_StreetLight.gameObject.SetActive (true);
			Text_StreetLight.text = languageSetup.Instance.getStreetLight (Count_StreetLight);

			Text_People.gameObject.SetActive (true);
			Text_People.text = languageSetup.Instance.getPeople (Count_People);

			Text_Dumpster.gameObject.SetActive (true);
			Text_Dumpster.text = languageSetup.Instance.getDumpster (Count_Dumpster);

			TargetCount = 6;
			TextForTargets.myScript.LoadText1 ( System.String.Concat(DinoCollider.myScript.Count_Vehicles ,"/" ,  Count_Vehicles));
			TextForTargets.myScript.LoadText2 ( System.String.Concat(DinoCollider.myScript.Count_Streetlight, "/" ,  Count_StreetLight));
			TextForTargets.myScript.LoadText3 ( System.String.Concat(DinoCollider.myScript.Count_People, "/" ,  Count_People));
			TextForTargets.myScript.LoadText4 ( System.String.Concat(DinoCollider.myScript.Count_Dumpster, "/" ,  Count_Dumpster));

			TextForTargets.myScript.Tex_Panels [0].GetComponent<GUITexture> ().texture = TextForTargets.myScript.Icons[5];
			TextForTargets.myScript.Tex_Panels [1].GetComponent<GUITexture> ().texture = TextForTargets.myScript.Icons[6];
			TextForTargets.myScript.Tex_Panels [2].GetComponent<GUITexture> ().texture = TextForTargets.myScript.Icons[7];
			TextForTargets.myScript.Tex_Panels [3].GetComponent<GUITexture> ().texture = TextForTargets.myScript.Icons[8];
			TextForTargets.myScript.SetPanelPos (4);
		}

		else if(CurrentLevel == 10)
		{
			// Level 10 uses all five kinds of the second set: 2 + 2 + 2 + 1 + 1 = 8, with a time
			// of 70.
			LevelTime = 70;
			GameTimerHandler.myScript.mf_LevelCompleteTimer = LevelTime;
			Count_Vehicles = 2;
			Count_StreetLight =2;
			Count_People = 2;
			Count_Dumpster = 1;
			Count_Electricpole = 1;

			Tex_Vehicles.GetComponent<GUITexture>().color = new Color(0.5f,0.5f,0.5f,0.5f);
			Tex_StreetLight.GetComponent<GUITexture>().color = new Color(0.5f,0.5f,0.5f,0.5f);
			Tex_People.GetComponent<GUITexture>().color = new Color(0.5f,0.5f,0.5f,0.5f);
			Tex_Dumpster.GetComponent<GUITexture>().color = new Color(0.5f,0.5f,0.5f,0.5f);
			Tex_Electricpole.GetComponent<GUITexture>().color = new Color(0.5f,0.5f,0.5f,0.5f);

			Text_Vehicles.gameObject.SetActive (true);
			Text_Vehicles.text = languageSetup.Instance.getVehicles (Count_Vehicles);

			Text_StreetLight.gameObject.SetActive (true);
			Text_StreetLight.text = languageSetup.Instance.getStreetLight (Count_StreetLight);

			Text_People.gameObject.SetActive (true);
			Text_People.text = languageSetup.Instance.getPeople (Count_People);

			Text_Dumpster.gameObject.SetActive (true);
			Text_Dumpster.text = languageSetup.Instance.getDumpster (Count_Dumpster);

			Text_Electricpole.gameObject.SetActive (true);
			Text_Electricpole.text = languageSetup.Instance.getElectricpole (Count_Electricpole);


			TargetCount = 8;
			TextForTargets.myScript.LoadText1 ( System.String.Concat(DinoCollider.myScript.Count_Vehicles ,"/" ,  Count_Vehicles));
			TextForTargets.myScript.LoadText2 ( System.String.Concat(DinoCollider.myScript.Count_Streetlight, "/" ,  Count_StreetLight));
			TextForTargets.myScript.LoadText3 ( System.String.Concat(DinoCollider.myScript.Count_People, "/" ,  Count_People));
			TextForTargets.myScript.LoadText4 ( System.String.Concat(DinoCollider.myScript.Count_Dumpster, "/" ,  Count_Dumpster));
			TextForTargets.myScript.LoadText5 ( System.String.Concat(DinoCollider.myScript.Count_Electricpole, "/" ,  Count_Electricpole));

			TextForTargets.myScript.Tex_Panels [0].GetComponent<GUITexture> ().texture = TextForTargets.myScript.Icons[5];
			TextForTargets.myScript.Tex_Panels [1].GetComponent<GUITexture> ().texture = TextForTargets.myScript.Icons[6];
			TextForTargets.myScript.Tex_Panels [2].GetComponent<GUITexture> ().texture = TextForTargets.myScript.Icons[7];
			TextForTargets.myScript.Tex_Panels [3].GetComponent<GUITexture> ().texture = TextForTargets.myScript.Icons[8];
			// Slot 4 gets Icons[9] beside the electric-pole progress, the highest icon index any
			// branch uses.
			TextForTargets.myScript.Tex_Panels [4].GetComponent<GUITexture> ().texture = TextForTargets.myScript.Icons[9];

			TextForTargets.myScript.SetPanelPos (5);
		}

		if(CurrentLevel == 11)
		{
			// Level 11 returns to the first set: 10 hydrants alone, with a time of 75. TargetCount
			// is 10 with one slot.
			LevelTime = 75;
			GameTimerHandler.myScript.mf_LevelCompleteTimer = LevelTime;
			Count_Hydrant = 10;


			Tex_Hydrant.GetComponent<GUITexture>().color = new Color(0.5f,0.5f,0.5f,0.5f);

			Text_Hydrant.gameObject.SetActive (true);
			Text_Hydrant.text = languageSetup.Instance.getHydrants (Count_Hydrant);
			TargetCount = 10;
			TextForTargets.myScript.LoadText1 ( System.String.Concat(DinoCollider.myScript.Count_Hydrant ,"/" ,  Count_Hydrant));
			TextForTargets.myScript.Tex_Panels [0].GetComponent<GUITexture> ().texture = TextForTargets.myScript.Icons[0];
			TextForTargets.myScript.SetPanelPos (1);
		}

		else if(CurrentLevel == 12)
		{
			// Level 12 has 2 hydrants + 5 electric boxes = 7, with a time of 70.
			LevelTime = 70;
			GameTimerHandler.myScript.mf_LevelCompleteTimer = LevelTime;
			Count_Hydrant = 2;
			Count_ElectrcBox =5;

			Tex_Hydrant.GetComponent<GUITexture>().color = new Color(0.5f,0.5f,0.5f,0.5f);
			Tex_ElectrcBox.GetComponent<GUITexture>().color = new Color(0.5f,0.5f,0.5f,0.5f);

			Text_Hydrant.gameObject.SetActive (true);
			Text_Hydrant.text = languageSetup.Instance.getHydrants (Count_Hydrant);

			Text_ElectrcBox.gameObject.SetActive (true);
			Text_ElectrcBox.text = languageSetup.Instance.getElectrcBox (Count_ElectrcBox);
			TargetCount = 7;
			TextForTargets.myScript.LoadText1 ( System.String.Concat(DinoCollider.myScript.Count_Hydrant ,"/" ,  Count_Hydrant));
			TextForTargets.myScript.LoadText2 ( System.String.Concat(DinoCollider.myScript.Count_ElectroBox ,"/" ,  Count_ElectrcBox));

			TextForTargets.myScript.Tex_Panels [0].GetComponent<GUITexture> ().texture = TextForTargets.myScript.Icons[0];
			TextForTargets.myScript.Tex_Panels [1].GetComponent<GUITexture> ().texture = TextForTargets.myScript.Icons[1];
			TextForTargets.myScript.SetPanelPos (2);
		}

		else if(CurrentLevel == 13)
		{
			// Level 13 has 5 hydrants + 1 electric box + 5 trees = 11, with a time of 75.
			LevelTime = 75;

			GameTimerHandler.myScript.mf_LevelCompleteTimer = LevelTime;
			Count_Hydrant = 5;
			Count_ElectrcBox =1;
			Count_Tree =5;


			Tex_Hydrant.GetComponent<GUITexture>().color = new Color(0.5f,0.5f,0.5f,0.5f);
			Tex_ElectrcBox.GetComponent<GUITexture>().color = new Color(0.5f,0.5f,0.5f,0.5f);
			Tex_Tree.GetComponent<GUITexture>().color = new Color(0.5f,0.5f,0.5f,0.5f);

			Text_Hydrant.gameObject.SetActive (true);
			Text_Hydrant.text = languageSetup.Instance.getHydrants (Count_Hydrant);

			Text_ElectrcBox.gameObject.SetActive (true);
			Text_ElectrcBox.text = languageSetup.Instance.getElectrcBox (Count_ElectrcBox);

			Text_Tree.gameObject.SetActive (true);
			Text_Tree.text = languageSetup.Instance.getTree (Count_Tree);

			// 5 + 1 + 5 gives 11. This total is what the branch exposes through TargetCount.
			TargetCount = 11;
			TextForTargets.myScript.LoadText1 ( System.String.Concat(DinoCollider.myScript.Count_Hydrant ,"/" ,  Count_Hydrant));
			TextForTargets.myScript.LoadText2 ( System.String.Concat(DinoCollider.myScript.Count_ElectroBox ,"/" ,  Count_ElectrcBox));
			TextForTargets.myScript.LoadText3 ( System.String.Concat(DinoCollider.myScript.Count_Tree ,"/" ,  Count_Tree));

			TextForTargets.myScript.Tex_Panels [0].GetComponent<GUITexture> ().texture = TextForTargets.myScript.Icons[0];
			TextForTargets.myScript.Tex_Panels [1].GetComponent<GUITexture> ().texture = TextForTargets.myScript.Icons[1];
			TextForTargets.myScript.Tex_Panels [2].GetComponent<GUITexture> ().texture = TextForTargets.myScript.Icons[2];
			TextForTargets.myScript.SetPanelPos (3);
		}

		else if(CurrentLevel == 14)
		{
			// Level 14 has 2 + 2 + 5 + 1 = 10 over hydrant, electric box, tree and mailbox, with a
			// time of 80.
			LevelTime = 80;
			GameTimerHandler.myScript.mf_LevelCompleteTimer = LevelTime;
			Count_Hydrant = 2;
			Count_ElectrcBox =2;
			Count_Tree =5;
			Count_MailBox=1;


			Tex_Hydrant.GetComponent<GUITexture>().color = new Color(0.5f,0.5f,0.5f,0.5f);
			Tex_ElectrcBox.GetComponent<GUITexture>().color = new Color(0.5f,0.5f,0.5f,0.5f);
			Tex_Tree.GetComponent<GUITexture>().color = new Color(0.5f,0.5f,0.5f,0.5f);
			Tex_MailBox.GetComponent<GUITexture>().color = new Color(0.5f,0.5f,0.5f,0.5f);

			Text_Hydrant.gameObject.SetActive (true);
			Text_Hydrant.text = languageSetup.Instance.getHydrants (Count_Hydrant);

			Text_ElectrcBox.gameObject.SetActive (true);
			Text_ElectrcBox.text = languageSetup.Instance.getElectrcBox (Count_ElectrcBox);

			Text_Tree.gameObject.SetActive (true);
			Text_Tree.text = languageSetup.Instance.getTree (Count_Tree);

			Text_MailBox.gameObject.SetActive (true);
			Text_MailBox.text = languageSetup.Instance.getMailBox (Count_MailBox);

			TargetCount = 10;
			TextForTargets.myScript.LoadText1 ( System.String.Concat(DinoCollider.myScript.Count_Hydrant ,"/" ,  Count_Hydrant));
			TextForTargets.myScript.LoadText2 ( System.String.Concat(DinoCollider.myScript.Count_ElectroBox ,"/" ,  Count_ElectrcBox));
			TextForTargets.myScript.LoadText3 ( System.String.Concat(DinoCollider.myScript.Count_Tree ,"/" ,  Count_Tree));
			TextForTargets.myScript.LoadText4 ( System.String.Concat(DinoCollider.myScript.Count_MailBox ,"/" ,  Count_MailBox));

			TextForTargets.myScript.Tex_Panels [0].GetComponent<GUITexture> ().texture = TextForTargets.myScript.Icons[0];
			TextForTargets.myScript.Tex_Panels [1].GetComponent<GUITexture> ().texture = TextForTargets.myScript.Icons[1];
			TextForTargets.myScript.Tex_Panels [2].GetComponent<GUITexture> ().texture = TextForTargets.myScript.Icons[2];
			TextForTargets.myScript.Tex_Panels [3].GetComponent<GUITexture> ().texture = TextForTargets.myScript.Icons[3];
			TextForTargets.myScript.SetPanelPos (4);
		}

		else if(CurrentLevel == 15)
		{
			// Level 15 uses all five first-set kinds: 2 + 2 + 2 + 1 + 1 = 8, with a time of 85.
			// That is fewer items than level 14 but one more kind.
			LevelTime = 85;
			GameTimerHandler.myScript.mf_LevelCompleteTimer = LevelTime;
			Count_Hydrant = 2;
			Count_ElectrcBox =2;
			Count_Tree =2;
			Count_MailBox=1;
			Count_HouseTrailer = 1;


			Tex_Hydrant.GetComponent<GUITexture>().color = new Color(0.5f,0.5f,0.5f,0.5f);
			Tex_ElectrcBox.GetComponent<GUITexture>().color = new Color(0.5f,0.5f,0.5f,0.5f);
			Tex_Tree.GetComponent<GUITexture>().color = new Color(0.5f,0.5f,0.5f,0.5f);
			Tex_MailBox.GetComponent<GUITexture>().color = new Color(0.5f,0.5f,0.5f,0.5f);
			Tex_HouseTrailer.GetComponent<GUITexture>().color = new Color(0.5f,0.5f,0.5f,0.5f);

			Text_Hydrant.gameObject.SetActive (true);
			Text_Hydrant.text = languageSetup.Instance.getHydrants (Count_Hydrant);

			Text_ElectrcBox.gameObject.SetActive (true);
			Text_ElectrcBox.text = languageSetup.Instance.getElectrcBox (Count_ElectrcBox);

			Text_Tree.gameObject.SetActive (true);
			Text_Tree.text = languageSetup.Instance.getTree (Count_Tree);

			Text_MailBox.gameObject.SetActive (true);
			Text_MailBox.text = languageSetup.Instance.getMailBox (Count_MailBox);

			Text_HouseTrailer.gameObject.SetActive (true);
			Text_HouseTrailer.text = languageSetup.Instance.getHouseTrailer (Count_HouseTrailer);

			TargetCount = 8;
			TextForTargets.myScript.LoadText1 ( System.String.Concat(DinoCollider.myScript.Count_Hydrant ,"/" ,  Count_Hydrant));
			TextForTargets.myScript.LoadText2 ( System.String.Concat(DinoCollider.myScript.Count_ElectroBox ,"/" ,  Count_ElectrcBox));
			TextForTargets.myScript.LoadText3 ( System.String.Concat(DinoCollider.myScript.Count_Tree ,"/" ,  Count_Tree));
			TextForTargets.myScript.LoadText4 ( System.String.Concat(DinoCollider.myScript.Count_MailBox ,"/" ,  Count_MailBox));
			TextForTargets.myScript.LoadText5 ( System.String.Concat(DinoCollider.myScript.Count_HouserTrailer ,"/" ,  Count_HouseTrailer));

			TextForTargets.myScript.Tex_Panels [0].GetComponent<GUITexture> ().texture = TextForTargets.myScript.Icons[0];
			TextForTargets.myScript.Tex_Panels [1].GetComponent<GUITexture> ().texture = TextForTargets.myScript.Icons[1];
			TextForTargets.myScript.Tex_Panels [2].GetComponent<GUITexture> ().texture = TextForTargets.myScript.Icons[2];
			TextForTargets.myScript.Tex_Panels [3].GetComponent<GUITexture> ().texture = TextForTargets.myScript.Icons[3];
			TextForTargets.myScript.Tex_Panels [4].GetComponent<GUITexture> ().texture = TextForTargets.myScript.Icons[4];
			TextForTargets.myScript.SetPanelPos (5);
		}

		else if(CurrentLevel == 16)
		{
			// Level 16 has 5 vehicles alone, with a time of 45. The panel uses one slot with
			// Icons[5].
			LevelTime = 45;
			GameTimerHandler.myScript.mf_LevelCompleteTimer = LevelTime;
			Count_Vehicles = 5;

			Tex_Vehicles.GetComponent<GUITexture>().color = new Color(0.5f,0.5f,0.5f,0.5f);

			Text_Vehicles.gameObject.SetActive (true);
			Text_Vehicles.text = languageSetup.Instance.getVehicles (Count_Vehicles);

			TargetCount = 5;
			TextForTargets.myScript.LoadText1 ( System.String.Concat(DinoCollider.myScript.Count_Vehicles ,"/" ,  Count_Vehicles));

			TextForTargets.myScript.Tex_Panels [0].GetComponent<GUITexture> ().texture = TextForTargets.myScript.Icons[5];
			TextForTargets.myScript.SetPanelPos (1);
		}

		else if(CurrentLevel == 17)
		{
			// Level 17 has 5 vehicles + 5 street lights = 10, with a time of 50.
			LevelTime = 50;
			GameTimerHandler.myScript.mf_LevelCompleteTimer = LevelTime;
			Count_Vehicles = 5;
			Count_StreetLight = 5;

			Tex_Vehicles.GetComponent<GUITexture>().color = new Color(0.5f,0.5f,0.5f,0.5f);
			Tex_StreetLight.GetComponent<GUITexture>().color = new Color(0.5f,0.5f,0.5f,0.5f);

			Text_Vehicles.gameObject.SetActive (true);
			Text_Vehicles.text = languageSetup.Instance.getVehicles (Count_Vehicles);

			Text_StreetLight.gameObject.SetActive (true);
			Text_StreetLight.text = languageSetup.Instance.getStreetLight (Count_StreetLight);
			TargetCount = 10;
			TextForTargets.myScript.LoadText1 ( System.String.Concat(DinoCollider.myScript.Count_Vehicles ,"/" ,  Count_Vehicles));
			TextForTargets.myScript.LoadText2 ( System.String.Concat(DinoCollider.myScript.Count_Streetlight, "/" ,  Count_StreetLight));

			TextForTargets.myScript.Tex_Panels [0].GetComponent<GUITexture> ().texture = TextForTargets.myScript.Icons[5];
			TextForTargets.myScript.Tex_Panels [1].GetComponent<GUITexture> ().texture = TextForTargets.myScript.Icons[6];
			TextForTargets.myScript.SetPanelPos (2);
		}

		else if(CurrentLevel == 18)
		{
			// Level 18 has 5 + 2 + 2 = 9 over vehicles, street lights and people, with a time of
			// 60.
			LevelTime = 60;
			GameTimerHandler.myScript.mf_LevelCompleteTimer = LevelTime;
			Count_Vehicles = 5;
			Count_StreetLight =2;
			Count_People = 2;

			Tex_Vehicles.GetComponent<GUITexture>().color = new Color(0.5f,0.5f,0.5f,0.5f);
			Tex_StreetLight.GetComponent<GUITexture>().color = new Color(0.5f,0.5f,0.5f,0.5f);
			Tex_People.GetComponent<GUITexture>().color = new Color(0.5f,0.5f,0.5f,0.5f);

			Text_Vehicles.gameObject.SetActive (true);
			Text_Vehicles.text = languageSetup.Instance.getVehicles (Count_Vehicles);

			Text_StreetLight.gameObject.SetActive (true);
			Text_StreetLight.text = languageSetup.Instance.getStreetLight (Count_StreetLight);

			Text_People.gameObject.SetActive (true);
			Text_People.text = languageSetup.Instance.getPeople (Count_People);

			TargetCount = 9;
			TextForTargets.myScript.LoadText1 ( System.String.Concat(DinoCollider.myScript.Count_Vehicles ,"/" ,  Count_Vehicles));
			TextForTargets.myScript.LoadText2 ( System.String.Concat(DinoCollider.myScript.Count_Streetlight, "/" ,  Count_StreetLight));
			TextForTargets.myScript.LoadText3 ( System.String.Concat(DinoCollider.myScript.Count_People, "/" ,  Count_People));

			TextForTargets.myScript.Tex_Panels [0].GetComponent<GUITexture> ().texture = TextForTargets.myScript.Icons[5];
			TextForTargets.myScript.Tex_Panels [1].GetComponent<GUITexture> ().texture = TextForTargets.myScript.Icons[6];
			TextForTargets.myScript.Tex_Panels [2].GetComponent<GUITexture> ().texture = TextForTargets.myScript.Icons[7];
			TextForTargets.myScript.SetPanelPos (3);
		}

		else if(CurrentLevel == 19)
		{
			// Level 19 has 5 + 5 + 2 + 2 = 14 over four kinds, with a time of 90.
			LevelTime = 90;
			GameTimerHandler.myScript.mf_LevelCompleteTimer = LevelTime;
			Count_Vehicles = 5;
			Count_StreetLight =5;
			Count_People = 2;
			Count_Dumpster = 2;

			Tex_Vehicles.GetComponent<GUITexture>().color = new Color(0.5f,0.5f,0.5f,0.5f);
			Tex_StreetLight.GetComponent<GUITexture>().color = new Color(0.5f,0.5f,0.5f,0.5f);
			Tex_People.GetComponent<GUITexture>().color = new Color(0.5f,0.5f,0.5f,0.5f);
			Tex_Dumpster.GetComponent<GUITexture>().color = new Color(0.5f,0.5f,0.5f,0.5f);

			Text_Vehicles.gameObject.SetActive (true);
			Text_Vehicles.text = languageSetup.Instance.getVehicles (Count_Vehicles);

			Text_StreetLight.gameObject.SetActive (true);
			Text_StreetLight.text = languageSetup.Instance.getStreetLight (Count_StreetLight);

			Text_People.gameObject.SetActive (true);
			Text_People.text = languageSetup.Instance.getPeople (Count_People);

			Text_Dumpster.gameObject.SetActive (true);
			Text_Dumpster.text = languageSetup.Instance.getDumpster (Count_Dumpster);

			TargetCount = 14;
			TextForTargets.myScript.LoadText1 ( System.String.Concat(DinoCollider.myScript.Count_Vehicles ,"/" ,  Count_Vehicles));
			TextForTargets.myScript.LoadText2 ( System.String.Concat(DinoCollider.myScript.Count_Streetlight, "/" ,  Count_StreetLight));
			TextForTargets.myScript.LoadText3 ( System.String.Concat(DinoCollider.myScript.Count_People, "/" ,  Count_People));
			TextForTargets.myScript.LoadText4 ( System.String.Concat(DinoCollider.myScript.Count_Dumpster, "/" ,  Count_Dumpster));

			TextForTargets.myScript.Tex_Panels [0].GetComponent<GUITexture> ().texture = TextForTargets.myScript.Icons[5];
			TextForTargets.myScript.Tex_Panels [1].GetComponent<GUITexture> ().texture = TextForTargets.myScript.Icons[6];
			TextForTargets.myScript.Tex_Panels [2].GetComponent<GUITexture> ().texture = TextForTargets.myScript.Icons[7];
			TextForTargets.myScript.Tex_Panels [3].GetComponent<GUITexture> ().texture = TextForTargets.myScript.Icons[8];
			TextForTargets.myScript.SetPanelPos (4);
		}

		else if(CurrentLevel == 20)
		{
			// Level 20 has 1 + 1 + 6 + 1 + 2 = 11 over all five second-set kinds, with a time of
			// 90.
			LevelTime = 90;
			GameTimerHandler.myScript.mf_LevelCompleteTimer = LevelTime;
			Count_Vehicles = 1;
			Count_StreetLight =1;
			Count_People = 6;
			Count_Dumpster = 1;
			Count_Electricpole = 2;

			Tex_Vehicles.GetComponent<GUITexture>().color = new Color(0.5f,0.5f,0.5f,0.5f);
			Tex_StreetLight.GetComponent<GUITexture>().color = new Color(0.5f,0.5f,0.5f,0.5f);
			Tex_People.GetComponent<GUITexture>().color = new Color(0.5f,0.5f,0.5f,0.5f);
			Tex_Dumpster.GetComponent<GUITexture>().color = new Color(0.5f,0.5f,0.5f,0.5f);
			Tex_Electricpole.GetComponent<GUITexture>().color = new Color(0.5f,0.5f,0.5f,0.5f);

			Text_Vehicles.gameObject.SetActive (true);
			Text_Vehicles.text = languageSetup.Instance.getVehicles (Count_Vehicles);

			Text_StreetLight.gameObject.SetActive (true);
			Text_StreetLight.text = languageSetup.Instance.getStreetLight (Count_StreetLight);

			Text_People.gameObject.SetActive (true);
			Text_People.text = languageSetup.Instance.getPeople (Count_People);

			Text_Dumpster.gameObject.SetActive (true);
			Text_Dumpster.text = languageSetup.Instance.getDumpster (Count_Dumpster);

			Text_Electricpole.gameObject.SetActive (true);
			Text_Electricpole.text = languageSetup.Instance.getElectricpole (Count_Electricpole);


			TargetCount = 11;
			TextForTargets.myScript.LoadText1 ( System.String.Concat(DinoCollider.myScript.Count_Vehicles ,"/" ,  Count_Vehicles));
			TextForTargets.myScript.LoadText2 ( System.String.Concat(DinoCollider.myScript.Count_Streetlight, "/" ,  Count_StreetLight));
			TextForTargets.myScript.LoadText3 ( System.String.Concat(DinoCollider.myScript.Count_People, "/" ,  Count_People));
			TextForTargets.myScript.LoadText4 ( System.String.Concat(DinoCollider.myScript.Count_Dumpster, "/" ,  Count_Dumpster));
			TextForTargets.myScript.LoadText5 ( System.String.Concat(DinoCollider.myScript.Count_Electricpole, "/" ,  Count_Electricpole));

			TextForTargets.myScript.Tex_Panels [0].GetComponent<GUITexture> ().texture = TextForTargets.myScript.Icons[5];
			TextForTargets.myScript.Tex_Panels [1].GetComponent<GUITexture> ().texture = TextForTargets.myScript.Icons[6];
			TextForTargets.myScript.Tex_Panels [2].GetComponent<GUITexture> ().texture = TextForTargets.myScript.Icons[7];
			TextForTargets.myScript.Tex_Panels [3].GetComponent<GUITexture> ().texture = TextForTargets.myScript.Icons[8];
			TextForTargets.myScript.Tex_Panels [4].GetComponent<GUITexture> ().texture = TextForTargets.myScript.Icons[9];

			TextForTargets.myScript.SetPanelPos (5);
		}

		else if(CurrentLevel == 21)
		{
			// Level 21 has 1 + 5 + 5 = 11 over vehicles, street lights and people, with a time of
			// 90. The dumpster and electric-pole labels, icons and counts are not touched.
			LevelTime = 90;
			GameTimerHandler.myScript.mf_LevelCompleteTimer = LevelTime;
			Count_Vehicles = 1;
			Count_StreetLight =5;
			Count_People = 5;


			Tex_Vehicles.GetComponent<GUITexture>().color = new Color(0.5f,0.5f,0.5f,0.5f);
			Tex_StreetLight.GetComponent<GUITexture>().color = new Color(0.5f,0.5f,0.5f,0.5f);
			Tex_People.GetComponent<GUITexture>().color = new Color(0.5f,0.5f,0.5f,0.5f);

			Text_Vehicles.gameObject.SetActive (true);
			Text_Vehicles.text = languageSetup.Instance.getVehicles (Count_Vehicles);

			Text_StreetLight.gameObject.SetActive (true);
			Text_StreetLight.text = languageSetup.Instance.getStreetLight (Count_StreetLight);

			Text_People.gameObject.SetActive (true);
			Text_People.text = languageSetup.Instance.getPeople (Count_People);

			TargetCount = 11;
			TextForTargets.myScript.LoadText1 ( System.String.Concat(DinoCollider.myScript.Count_Vehicles ,"/" ,  Count_Vehicles));
			TextForTargets.myScript.LoadText2 ( System.String.Concat(DinoCollider.myScript.Count_Streetlight, "/" ,  Count_StreetLight));
			TextForTargets.myScript.LoadText3 ( System.String.Concat(DinoCollider.myScript.Count_People, "/" ,  Count_People));

			TextForTargets.myScript.Tex_Panels [0].GetComponent<GUITexture> ().texture = TextForTargets.myScript.Icons[5];
			TextForTargets.myScript.Tex_Panels [1].GetComponent<GUITexture> ().texture = TextForTargets.myScript.Icons[6];
			TextForTargets.myScript.Tex_Panels [2].GetComponent<GUITexture> ().texture = TextForTargets.myScript.Icons[7];


			// Three slots were filled above, so SetPanelPos gets 3.
			TextForTargets.myScript.SetPanelPos (3);
		}

		else if(CurrentLevel == 22)
		{
			// Level 22 has 5 + 1 + 5 + 1 = 12 over four kinds, with a time of 90.
			LevelTime = 90;
			GameTimerHandler.myScript.mf_LevelCompleteTimer = LevelTime;
			Count_Vehicles = 5;
			Count_StreetLight =1;
			Count_People = 5;
			Count_Dumpster = 1;

			Tex_Vehicles.GetComponent<GUITexture>().color = new Color(0.5f,0.5f,0.5f,0.5f);
			Tex_StreetLight.GetComponent<GUITexture>().color = new Color(0.5f,0.5f,0.5f,0.5f);
			Tex_People.GetComponent<GUITexture>().color = new Color(0.5f,0.5f,0.5f,0.5f);
			Tex_Dumpster.GetComponent<GUITexture>().color = new Color(0.5f,0.5f,0.5f,0.5f);

			Text_Vehicles.gameObject.SetActive (true);
			Text_Vehicles.text = languageSetup.Instance.getVehicles (Count_Vehicles);

			Text_StreetLight.gameObject.SetActive (true);
			Text_StreetLight.text = languageSetup.Instance.getStreetLight (Count_StreetLight);

			Text_People.gameObject.SetActive (true);
			Text_People.text = languageSetup.Instance.getPeople (Count_People);

			Text_Dumpster.gameObject.SetActive (true);
			Text_Dumpster.text = languageSetup.Instance.getDumpster (Count_Dumpster);

			TargetCount = 12;
			TextForTargets.myScript.LoadText1 ( System.String.Concat(DinoCollider.myScript.Count_Vehicles ,"/" ,  Count_Vehicles));
			TextForTargets.myScript.LoadText2 ( System.String.Concat(DinoCollider.myScript.Count_Streetlight, "/" ,  Count_StreetLight));
			TextForTargets.myScript.LoadText3 ( System.String.Concat(DinoCollider.myScript.Count_People, "/" ,  Count_People));
			TextForTargets.myScript.LoadText4 ( System.String.Concat(DinoCollider.myScript.Count_Dumpster, "/" ,  Count_Dumpster));

			TextForTargets.myScript.Tex_Panels [0].GetComponent<GUITexture> ().texture = TextForTargets.myScript.Icons[5];
			TextForTargets.myScript.Tex_Panels [1].GetComponent<GUITexture> ().texture = TextForTargets.myScript.Icons[6];
			TextForTargets.myScript.Tex_Panels [2].GetComponent<GUITexture> ().texture = TextForTargets.myScript.Icons[7];
			TextForTargets.myScript.Tex_Panels [3].GetComponent<GUITexture> ().texture = TextForTargets.myScript.Icons[8];
			TextForTargets.myScript.SetPanelPos (4);
		}

		else if(CurrentLevel == 23)
		{
			// Level 23 has 5 + 1 + 7 + 1 + 1 = 15, with a time of 120, the longest value used.
			LevelTime = 120;
			GameTimerHandler.myScript.mf_LevelCompleteTimer = LevelTime;
			Count_Vehicles = 5;
			Count_StreetLight =1;
			Count_People = 7;
			Count_Dumpster = 1;
			Count_Electricpole = 1;

			Tex_Vehicles.GetComponent<GUITexture>().color = new Color(0.5f,0.5f,0.5f,0.5f);
			Tex_StreetLight.GetComponent<GUITexture>().color = new Color(0.5f,0.5f,0.5f,0.5f);
			Tex_People.GetComponent<GUITexture>().color = new Color(0.5f,0.5f,0.5f,0.5f);
			Tex_Dumpster.GetComponent<GUITexture>().color = new Color(0.5f,0.5f,0.5f,0.5f);
			Tex_Electricpole.GetComponent<GUITexture>().color = new Color(0.5f,0.5f,0.5f,0.5f);

			Text_Vehicles.gameObject.SetActive (true);
			Text_Vehicles.text = languageSetup.Instance.getVehicles (Count_Vehicles);

			Text_StreetLight.gameObject.SetActive (true);
			Text_StreetLight.text = languageSetup.Instance.getStreetLight (Count_StreetLight);

			Text_People.gameObject.SetActive (true);
			Text_People.text = languageSetup.Instance.getPeople (Count_People);

			Text_Dumpster.gameObject.SetActive (true);
			Text_Dumpster.text = languageSetup.Instance.getDumpster (Count_Dumpster);

			Text_Electricpole.gameObject.SetActive (true);
			Text_Electricpole.text = languageSetup.Instance.getElectricpole (Count_Electricpole);

			TargetCount = 15;
			TextForTargets.myScript.LoadText1 ( System.String.Concat(DinoCollider.myScript.Count_Vehicles ,"/" ,  Count_Vehicles));
			TextForTargets.myScript.LoadText2 ( System.String.Concat(DinoCollider.myScript.Count_Streetlight, "/" ,  Count_StreetLight));
			TextForTargets.myScript.LoadText3 ( System.String.Concat(DinoCollider.myScript.Count_People, "/" ,  Count_People));
			TextForTargets.myScript.LoadText4 ( System.String.Concat(DinoCollider.myScript.Count_Dumpster, "/" ,  Count_Dumpster));
			TextForTargets.myScript.LoadText5 ( System.String.Concat(DinoCollider.myScript.Count_Electricpole, "/" ,  Count_Electricpole));

			TextForTargets.myScript.Tex_Panels [0].GetComponent<GUITexture> ().texture = TextForTargets.myScript.Icons[5];
			TextForTargets.myScript.Tex_Panels [1].GetComponent<GUITexture> ().texture = TextForTargets.myScript.Icons[6];
			TextForTargets.myScript.Tex_Panels [2].GetComponent<GUITexture> ().texture = TextForTargets.myScript.Icons[7];
			TextForTargets.myScript.Tex_Panels [3].GetComponent<GUITexture> ().texture = TextForTargets.myScript.Icons[8];
			TextForTargets.myScript.Tex_Panels [4].GetComponent<GUITexture> ().texture = TextForTargets.myScript.Icons[9];

			TextForTargets.myScript.SetPanelPos (5);
		}

		else if(CurrentLevel == 24)
		{
			// Level 24 has 4 + 2 + 7 + 1 + 2 = 16 over all five second-set kinds, with a time of
			// 120.
			LevelTime = 120;
			GameTimerHandler.myScript.mf_LevelCompleteTimer = LevelTime;
			Count_Vehicles = 4;
			Count_StreetLight =2;
			Count_People = 7;
			Count_Dumpster = 1;
			Count_Electricpole = 2;

			Tex_Vehicles.GetComponent<GUITexture>().color = new Color(0.5f,0.5f,0.5f,0.5f);
			Tex_StreetLight.GetComponent<GUITexture>().color = new Color(0.5f,0.5f,0.5f,0.5f);
			Tex_People.GetComponent<GUITexture>().color = new Color(0.5f,0.5f,0.5f,0.5f);
			Tex_Dumpster.GetComponent<GUITexture>().color = new Color(0.5f,0.5f,0.5f,0.5f);
			Tex_Electricpole.GetComponent<GUITexture>().color = new Color(0.5f,0.5f,0.5f,0.5f);

			Text_Vehicles.gameObject.SetActive (true);
			Text_Vehicles.text = languageSetup.Instance.getVehicles (Count_Vehicles);

			Text_StreetLight.gameObject.SetActive (true);
			Text_StreetLight.text = languageSetup.Instance.getStreetLight (Count_StreetLight);

			Text_People.gameObject.SetActive (true);
			Text_People.text = languageSetup.Instance.getPeople (Count_People);

			Text_Dumpster.gameObject.SetActive (true);
			Text_Dumpster.text = languageSetup.Instance.getDumpster (Count_Dumpster);

			Text_Electricpole.gameObject.SetActive (true);
			Text_Electricpole.text = languageSetup.Instance.getElectricpole (Count_Electricpole);


			TargetCount = 16;
			TextForTargets.myScript.LoadText1 ( System.String.Concat(DinoCollider.myScript.Count_Vehicles ,"/" ,  Count_Vehicles));
			TextForTargets.myScript.LoadText2 ( System.String.Concat(DinoCollider.myScript.Count_Streetlight, "/" ,  Count_StreetLight));
			TextForTargets.myScript.LoadText3 ( System.String.Concat(DinoCollider.myScript.Count_People, "/" ,  Count_People));
			TextForTargets.myScript.LoadText4 ( System.String.Concat(DinoCollider.myScript.Count_Dumpster, "/" ,  Count_Dumpster));
			TextForTargets.myScript.LoadText5 ( System.String.Concat(DinoCollider.myScript.Count_Electricpole, "/" ,  Count_Electricpole));

			TextForTargets.myScript.Tex_Panels [0].GetComponent<GUITexture> ().texture = TextForTargets.myScript.Icons[5];
			TextForTargets.myScript.Tex_Panels [1].GetComponent<GUITexture> ().texture = TextForTargets.myScript.Icons[6];
			TextForTargets.myScript.Tex_Panels [2].GetComponent<GUITexture> ().texture = TextForTargets.myScript.Icons[7];
			TextForTargets.myScript.Tex_Panels [3].GetComponent<GUITexture> ().texture = TextForTargets.myScript.Icons[8];
			TextForTargets.myScript.Tex_Panels [4].GetComponent<GUITexture> ().texture = TextForTargets.myScript.Icons[9];

			TextForTargets.myScript.SetPanelPos (5);
		}

		else if(CurrentLevel == 25)
		{
			// Level 25 is the last branch: 2 + 2 + 7 + 1 + 5 = 17, with a time of 120. Any
			// CurrentLevel above 25 matches nothing and leaves the previous assignment in place.
			LevelTime = 120;
			GameTimerHandler.myScript.mf_LevelCompleteTimer = LevelTime;
			Count_Vehicles = 2;
			Count_StreetLight =2;
			Count_People = 7;
			Count_Dumpster = 1;
			Count_Electricpole = 5;

			Tex_Vehicles.GetComponent<GUITexture>().color = new Color(0.5f,0.5f,0.5f,0.5f);
			Tex_StreetLight.GetComponent<GUITexture>().color = new Color(0.5f,0.5f,0.5f,0.5f);
			Tex_People.GetComponent<GUITexture>().color = new Color(0.5f,0.5f,0.5f,0.5f);
			Tex_Dumpster.GetComponent<GUITexture>().color = new Color(0.5f,0.5f,0.5f,0.5f);
			Tex_Electricpole.GetComponent<GUITexture>().color = new Color(0.5f,0.5f,0.5f,0.5f);

			Text_Vehicles.gameObject.SetActive (true);
			Text_Vehicles.text = languageSetup.Instance.getVehicles (Count_Vehicles);

			Text_StreetLight.gameObject.SetActive (true);
			Text_StreetLight.text = languageSetup.Instance.getStreetLight (Count_StreetLight);

			Text_People.gameObject.SetActive (true);
			Text_People.text = languageSetup.Instance.getPeople (Count_People);

			Text_Dumpster.gameObject.SetActive (true);
			Text_Dumpster.text = languageSetup.Instance.getDumpster (Count_Dumpster);

			Text_Electricpole.gameObject.SetActive (true);
			Text_Electricpole.text = languageSetup.Instance.getElectricpole (Count_Electricpole);

			TargetCount = 17;
			TextForTargets.myScript.LoadText1 ( System.String.Concat(DinoCollider.myScript.Count_Vehicles ,"/" ,  Count_Vehicles));
			TextForTargets.myScript.LoadText2 ( System.String.Concat(DinoCollider.myScript.Count_Streetlight, "/" ,  Count_StreetLight));
			TextForTargets.myScript.LoadText3 ( System.String.Concat(DinoCollider.myScript.Count_People, "/" ,  Count_People));
			TextForTargets.myScript.LoadText4 ( System.String.Concat(DinoCollider.myScript.Count_Dumpster, "/" ,  Count_Dumpster));
			TextForTargets.myScript.LoadText5 ( System.String.Concat(DinoCollider.myScript.Count_Electricpole, "/" ,  Count_Electricpole));

			TextForTargets.myScript.Tex_Panels [0].GetComponent<GUITexture> ().texture = TextForTargets.myScript.Icons[5];
			TextForTargets.myScript.Tex_Panels [1].GetComponent<GUITexture> ().texture = TextForTargets.myScript.Icons[6];
			TextForTargets.myScript.Tex_Panels [2].GetComponent<GUITexture> ().texture = TextForTargets.myScript.Icons[7];
			TextForTargets.myScript.Tex_Panels [3].GetComponent<GUITexture> ().texture = TextForTargets.myScript.Icons[8];
			TextForTargets.myScript.Tex_Panels [4].GetComponent<GUITexture> ().texture = TextForTargets.myScript.Icons[9];

			// As in every five-kind branch, slots 0 to 4 are filled above before SetPanelPos(5) is
			// called.
			TextForTargets.myScript.SetPanelPos (5);
		}
	}

}
