/*
 * Runs xunit tests that drive the game's dino, camera, pop-up text, GUI-sizing, frame-rate and
 * scroll scripts through a simulated engine. Each test sets PlayerPrefs or builds objects,
 * advances time with Engine.Run or Engine.Frame, and feeds keys, axes, buttons or mouse drags. It
 * then asserts positions, animations, forces and sizes. The helpers at the top create an object
 * and activate it after a setup callback, hold a key for a span, add a tagged main camera, compare
 * vectors within a tolerance and drag from a GUI texture by pressing, moving and releasing.
 */
using UnityEngine;
using Xunit;

public class MotionTests : Fresh
{
	/// <summary>
	/// Creates the script through Scenes.Script, lets setup fill its fields, and only then
	/// activates the object, so code that runs on activation sees the configured values.
	/// arrayLength is forwarded to Scenes.Script; tests that index array fields pass 1 or 2 here.
	/// </summary>
	static T Make<T>(string name = "Object", int arrayLength = 5, System.Action<T> setup = null) where T : MonoBehaviour
	{
		T script = Scenes.Script<T>(name, arrayLength);
		setup?.Invoke(script);
		script.gameObject.SetActive(true);
		return script;
	}

	/// <summary>
	/// The key is released only after the run, so it reads as held on every frame of the span.
	/// </summary>
	static void Hold(KeyCode key, float seconds)
	{
		Input.SetKey(key, true);
		Engine.Run(seconds);
		Input.SetKey(key, false);
	}

	/// <summary>
	/// The MainCamera tag is what Unity's Camera.main looks up, so scripts that query the main
	/// camera find this one.
	/// </summary>
	static void Camera()
	{
		new GameObject("Main Camera") { tag = "MainCamera" }.AddComponent<Camera>();
	}

	/// <summary>
	/// Default tolerance is 0.05 world units; the failure message prints both vectors.
	/// </summary>
	static void Near(Vector3 expected, Vector3 actual, float within = 0.05f) =>
		Assert.True(Vector3.Distance(expected, actual) < within, $"expected {expected}, was {actual}");

	[Fact]
	public void TheDinoWalksRunsTurnsAndIdles()
	{
		// Both prefs are set before Load so the scene reads them as it starts; selection 3 is
		// expected to show MyDino[2] and hide MyDino[0].
		PlayerPrefs.SetInt(MyGameprefs.SelectedDino, 3);
		PlayerPrefs.SetInt("HelpShown", 1);
		Load("Desert_Final");
		DinoController dino = DinoController.myScript;
		Animation model = dino.MyDino[2].GetComponent<Animation>();
		Assert.True(dino.MyDino[2].activeSelf);
		Assert.False(dino.MyDino[0].activeSelf);
		Assert.Equal("IdleNew", model.playing);

		// One second of UpArrow should carry the dino to about x 12.5 while DinoMovement holds
		// (10,0,0) and the run clip plays.
		Hold(KeyCode.UpArrow, 1);
		Near(new Vector3(12.5f, 0, 0), dino.transform.position, 0.5f);
		Assert.Equal(new Vector3(10, 0, 0), dino.DinoMovement);
		Assert.Equal("RunNew", model.playing);

		// Holding DownArrow plays WalkNew with speed -1, so the walk clip runs in reverse while
		// the dino backs to about x 7.5.
		Hold(KeyCode.DownArrow, 1);
		Near(new Vector3(7.5f, 0, 0), dino.transform.position, 0.5f);
		Assert.Equal("WalkNew", model.playing);
		Assert.Equal(-1, model["WalkNew"].speed);

		// A second of LeftArrow turns the yaw to 320, and one frame with no key returns the model
		// to IdleNew.
		Hold(KeyCode.LeftArrow, 1);
		Assert.Equal(320, dino.transform.eulerAngles.y, 0);
		Engine.Frame(0.05f);
		Assert.Equal("IdleNew", model.playing);

		// The Vertical axis at half strength also moves the dino and resets the walk clip's speed
		// to 1; the distance covered in one second is expected between 3.7 and 3.8.
		CrossPlatformInput.SetAxis("Vertical", 0.5f);
		Engine.Run(1);
		CrossPlatformInput.SetAxis("Vertical", 0);
		Assert.InRange(Vector3.Distance(new Vector3(7.5f, 0, 0), dino.transform.position), 3.7f, 3.8f);
		Assert.Equal(1, model["WalkNew"].speed);
	}

	[Fact]
	public void TheDinoJumpsOnceASecondAndNotAfterFailingWithTimeLeft()
	{
		PlayerPrefs.SetInt("HelpShown", 1);
		Load("Desert_Final");
		DinoController dino = DinoController.myScript;
		Assert.True(dino.MyDino[0].activeSelf);
		Rigidbody body = dino.GetComponent<Rigidbody>();
		// The first Space press adds one upward force of 3000; the second press and
		// JumpFromButton, both within the same second, add none.
		Hold(KeyCode.Space, 0.05f);
		Assert.Equal(new[] { new Vector3(0, 3000, 0) }, body.forces);
		Hold(KeyCode.Space, 0.05f);
		dino.JumpFromButton();
		Assert.Single(body.forces);

		// After a second has passed, the Jump button and then JumpFromButton each add one force,
		// bringing the count to 2 and then 3.
		Engine.Run(1);
		CrossPlatformInput.SetButtonDown("Jump", true);
		Engine.Frame(0.05f);
		CrossPlatformInput.SetButtonDown("Jump", false);
		Assert.Equal(2, body.forces.Count);
		Engine.Run(1);
		dino.JumpFromButton();
		Assert.Equal(3, body.forces.Count);

		Engine.Run(1);
		// Once Is_LevelFail is set, neither UpArrow nor Space has an effect: the dino stays at the
		// origin and the force count stays at 3.
		GameTimerHandler.myScript.Is_LevelFail = true;
		Hold(KeyCode.UpArrow, 1);
		Hold(KeyCode.Space, 0.05f);
		Assert.Equal(Vector3.zero, dino.transform.position);
		Assert.Equal(3, body.forces.Count);
	}

	[Fact]
	public void AWallTheDinoHitsGetsARigidbody()
	{
		Load("Desert_Final");
		GameObject wall = new GameObject("Wall") { tag = "Wall" };
		// A hit from the dino on an object tagged Wall is expected to add a Rigidbody to it.
		Scenes.Hit(wall);

		Assert.NotNull(wall.GetComponent<Rigidbody>());
	}

	[Fact]
	public void ScorePopUpsAppearAtTheHitAndRiseOrFade()
	{
		PlayerPrefs.SetInt("HelpShown", 1);
		Load("Desert_Final");
		Text_Up up = Text_Up.myScript;
		GameObject unset = up.Clone;
		// With a null target neither clone call takes effect: Clone keeps its earlier reference
		// and Clone2 does not get the "+1" text.
		up.TextUpClone(null, 5, Vector3.zero);
		up.TextUpClone2(null, 5, Vector3.zero);
		Assert.Same(unset, up.Clone);
		Assert.NotEqual("+1", up.Clone2.GetComponent<GUIText>()?.text);

		// A hit at (0,0,10) puts the clone at (0.5,0.5,10), active, showing "+7" at font size 36;
		// TextUpClone2 always writes "+1" whatever value it is passed.
		up.TextUpClone(PlayArea.mYScript.Text_Score, 7, new Vector3(0, 0, 10));
		Near(new Vector3(0.5f, 0.5f, 10), up.Clone.transform.position);
		Assert.True(up.Clone.activeSelf);
		Assert.Equal("+7", up.Clone.GetComponent<GUIText>().text);
		Assert.Equal(36, up.Clone.GetComponent<GUIText>().fontSize);
		up.TextUpClone2(PlayArea.mYScript.Text_Score, 7, Vector3.zero);
		Assert.Equal("+1", up.Clone2.GetComponent<GUIText>().text);

		GUIText own = up.GetComponent<GUIText>();
		// TextUp writes into this object's own GUIText, and after 1.5 seconds the alpha has faded
		// to 0.
		up.TextUp(PlayArea.mYScript.Text_Score, 9);
		Engine.Run(1.5f);
		Assert.Equal("+9", own.text);
		Assert.Equal(0, own.color.a, 2);

		GameObject first = new GameObject("Rise");
		// The object stays inactive until its GUIText and flag are in place, the same order Make
		// uses for the second tween.
		first.SetActive(false);
		first.AddComponent<GUIText>();
		first.AddComponent<TextUPtween>().Is_Pos1 = true;
		first.transform.position = new Vector3(0.3f, 0.4f, 0);
		first.SetActive(true);
		TextUPtween second = Make<TextUPtween>("Top", setup: t => { t.gameObject.AddComponent<GUIText>(); t.Is_Pos2 = true; });
		// After 2 seconds the Is_Pos1 tween has risen from y 0.4 to 0.9 and faded out, and the
		// Is_Pos2 tween has moved from the origin to (0.405,0.925). By 5.1 seconds both objects
		// are destroyed, and a destroyed Unity object converts to false.
		Engine.Run(2);
		Near(new Vector3(0.3f, 0.9f, 0), first.transform.position);
		Near(new Vector3(0.405f, 0.925f, 0), second.transform.position);
		Assert.Equal(0, first.GetComponent<GUIText>().color.a, 2);
		Engine.Run(3.1f);
		Assert.False(first);
		Assert.False(second);
	}

	[Fact]
	public void TheCameraButtonStepsThroughFourPoses()
	{
		// The four poses differ in local x (1 to 4); pose 4 also has a yaw of 40 so that turning
		// can be checked.
		CamScript cam = Make<CamScript>("Cams", setup: c =>
		{
			c.CamAtPos1.transform.localPosition = new Vector3(1, 0, 0);
			c.CamAtPos2.transform.localPosition = new Vector3(2, 0, 0);
			c.CamAtPos3.transform.localPosition = new Vector3(3, 0, 0);
			c.CamAtPos4.transform.localPosition = new Vector3(4, 0, 30);
			c.CamAtPos4.transform.localEulerAngles = new Vector3(0, 40, 0);
			Scenes.Place(c.Btn_Cam, 0.9f, 0.9f);
		});
		foreach (float x in new[] { 1f, 2, 3, 4, 1 })
		{
			// On the first pass (x 1) the target already sits at pose 1 and no click is sent. On
			// the last pass the target is still at pose 4, so the click wraps it back to pose 1.
			if (x != 1 || cam.Target.transform.position.x > 1.5f) Scenes.Click(cam.Btn_Cam);
			Engine.Run(5);
			Assert.Equal(x, cam.Target.transform.localPosition.x, 1);
			if (x == 4) Assert.Equal(40, cam.Target.transform.localEulerAngles.y, 0);
		}
		// With the button colour set to alpha 0.2, a click leaves the target at pose 1.
		cam.Btn_Cam.color = new Color(0.5f, 0.5f, 0.5f, 0.2f);
		Scenes.Click(cam.Btn_Cam);
		Engine.Run(5);
		Assert.Equal(1, cam.Target.transform.localPosition.x, 1);
	}

	[Fact]
	public void TheFollowCameraFindsItsTargetAndStaysBehindAndAbove()
	{
		// The log captured while the camera starts with no target must contain the ads message.
		// The target then stays null while no object named CamLookAt exists.
		string log = Log(() => { Make<SmooothCamera>("Follow", setup: f => f.target = null); Engine.Frame(0.05f); });
		Assert.Contains("Ads: reached InGame", log);
		SmooothCamera follow = GameObject.Find("Follow").GetComponent<SmooothCamera>();
		Engine.Frame(0.05f);
		Assert.Null(follow.target);

		// Once CamLookAt appears at (0,0,20), the camera settles 10 behind and 5 above it at
		// (0,5,10). Its forward is the normalised (0,0,20)-(0,5,10) = (0,-5,10).
		new GameObject("CamLookAt").transform.position = new Vector3(0, 0, 20);
		Engine.Run(5);
		Near(new Vector3(0, 5, 10), follow.transform.position);
		Near(new Vector3(0, -5, 10).normalized, follow.transform.forward);
	}

	[Fact]
	public void TheIntroCameraFollowsThePathInTheTenthSpeed()
	{
		GameObject path = new GameObject("Path");
		foreach (Vector3 point in new[] { new Vector3(0, 0, 10), new Vector3(10, 0, 10), new Vector3(10, 0, 20) })
			new GameObject("Point").transform.SetParent(path.transform);
		// The points are positioned by child index after parenting, so child i lands on the i-th
		// vector.
		for (int i = 0; i < 3; i++) path.transform.GetChild(i).position = new[] { new Vector3(0, 0, 10), new Vector3(10, 0, 10), new Vector3(10, 0, 20) }[i];
		MovementOfCamera camera = Make<MovementOfCamera>("IntroCamera", setup: c =>
		{
			c.PathParent = path;
			c.Path1 = new Transform[3];
			// Only Speed[9] is nonzero, and the camera is expected to travel the path at that
			// rate.
			c.Speed = new int[10];
			c.Speed[9] = 2;
		});
		// After 0.2 seconds Path1 already holds the path's children, but the camera has not left
		// the origin.
		Engine.Run(0.2f);
		Assert.Same(path.transform.GetChild(0), camera.Path1[0]);
		Assert.Equal(Vector3.zero, camera.transform.position);
		Engine.Run(1.1f);
		// By 1.3 seconds the camera is partway along the first leg, from (0,0,10) to (10,0,10),
		// facing +x. By 2.8 seconds it has reached the last point.
		Near(new Vector3(4.25f, 0, 10), camera.transform.position, 0.8f);
		Near(Vector3.right, camera.transform.forward);
		Engine.Run(1.5f);
		Near(new Vector3(10, 0, 20), camera.transform.position);
	}

	[Fact]
	public void TheBackgroundFillsWhatTheCameraSeesAtItsNearPlane()
	{
		Camera();
		BackGround background = Make<BackGround>("Background");
		Engine.Frame(0.05f);

		// The view frustum's height at distance 0.3 with a 60-degree vertical field of view: 2 ×
		// 0.3 × tan 30° ≈ 0.3464. The expected scales are then ≈ 0.04434 for x (× 1.6 / 12.5) and
		// ≈ 0.0433 for y (/ 8).
		float height = 2 * 0.3f * (float)System.Math.Tan(System.Math.PI / 6);
		Assert.Equal(height * 1.6f / 12.5f, background.transform.localScale.x, 4);
		Assert.Equal(height / 8, background.transform.localScale.y, 4);
	}

	[Fact]
	public void PeopleWalkThePathAndRunFromTheDino()
	{
		GameObject path = new GameObject("Path");
		GameObject walker = new GameObject("Walker");
		for (int i = 0; i < 2; i++) new GameObject("Point").transform.SetParent(path.transform);
		// The first point stays at the origin and the second sits at z 40, so a walker midway is
		// expected between z 10 and 30.
		path.transform.GetChild(1).position = new Vector3(0, 0, 40);
		CharMovement mover = Make<CharMovement>("Mover", setup: m =>
		{
			m.PathParent = path;
			m.TargetObj = walker;
			m.Path1 = new Transform[2];
			m.TimeToTravel = 4;
			m.Loop = true;
		});
		Engine.Run(0.35f);
		// Loop true maps to the "loop" type, and Speed takes the TimeToTravel value of 4. Setting
		// Speed to 2 afterwards changes the walker's iTween time to 2.
		Assert.Equal("loop", mover.LoopType);
		Assert.Equal(4, mover.Speed);
		mover.Speed = 2;
		Engine.Run(1);
		Assert.Equal(2, walker.GetComponent<iTween>().time);
		Assert.InRange(walker.transform.position.z, 10, 30);

		GameObject dino = new GameObject("Dino");
		GameObject crowd = new GameObject("Crowd");
		crowd.AddComponent<CharMovement>().enabled = false;
		crowd.GetComponent<CharMovement>().Speed = 50;
		// The crowd's CharMovement starts disabled with Speed 50, and the character is placed 10
		// units from a dino at the origin.
		PeopleControll people = Make<PeopleControll>("People", setup: p =>
		{
			p.Dino = dino;
			p.Char.tag = "PeopleNew";
			p.Char.transform.SetParent(crowd.transform);
			p.Char.transform.position = new Vector3(0, 0, 10);
		});
		// With the dino at the origin the animation count is 4 and the crowd speed drops to 48.
		// With the dino moved to z 45 the count becomes 1 and the speed reads 48.1.
		Engine.Run(0.5f);
		Assert.Equal(4, people.CharAnim.GetInteger("CharAnimCount"));
		Assert.Equal(48, crowd.GetComponent<CharMovement>().Speed, 1);
		dino.transform.position = new Vector3(0, 0, 45);
		Engine.Run(0.5f);
		Assert.Equal(1, people.CharAnim.GetInteger("CharAnimCount"));
		Assert.Equal(48.1f, crowd.GetComponent<CharMovement>().Speed, 1);

		// Once the character is retagged People, an iTween on it is disabled within a frame.
		iTween tween = people.Char.AddComponent<iTween>();
		people.Char.tag = "People";
		Engine.Frame(0.05f);
		Assert.False(tween.enabled);
	}

	[Fact]
	public void RunnersGoForwardThirtySecondsAndBackTenUntilTheDinoHitsThem()
	{
		PeopleRunning runner = Make<PeopleRunning>("Runner");
		// The runner moves at 2 units a second: 30 seconds forward reaches z 60, 10 seconds back
		// gives 60 - 20 = 40, and one more second forward gives 42.
		Engine.Run(30);
		Assert.Equal(60, runner.transform.position.z, 0);
		Engine.Run(10);
		Assert.Equal(40, runner.transform.position.z, 0);
		Engine.Run(1);
		Assert.Equal(42, runner.transform.position.z, 0);
		// With a yaw of 90 the same cycle runs along x: +60 over 30 seconds, then -20 over 10
		// seconds, ending at x 40.
		runner = Make<PeopleRunning>("Runner", setup: r => r.transform.localEulerAngles = new Vector3(0, 90, 0));
		Engine.Run(40);
		Assert.Equal(40, runner.transform.position.x, 0);

		PlayerPrefs.SetInt("HelpShown", 1);
		Load("City_Theme");
		// In the city scene a dino hit on a People-tagged runner with an Animator disables the
		// runner script.
		runner = new GameObject("Runner") { tag = "People" }.AddComponent<PeopleRunning>();
		runner.gameObject.AddComponent<Animator>();
		Scenes.Hit(runner.gameObject);
		Assert.False(runner.enabled);
	}

	[Fact]
	public void AnimalsMoveNearTheDinoAndDieWhenHit()
	{
		new GameObject("Dino") { tag = "Dino" };
		RoamAnim1 animal = Make<RoamAnim1>("Animal", setup: a =>
		{
			a.Animal1 = a.gameObject;
			a.gameObject.AddComponent<Animation>();
			a.gameObject.AddComponent<AudioSource>();
			a.transform.position = new Vector3(0, 0, 10);
			a.DistanceToFind = 20;
			a.Animal1Speed = 2;
		});
		// Within DistanceToFind 20 of the dino at the origin, the animal walks at speed 2 from z
		// 10 to z 12, playing WalkNew with a looping sound.
		Engine.Run(1);
		Assert.Equal(12, animal.transform.position.z, 0);
		Assert.Equal("WalkNew", animal.GetComponent<Animation>().playing);
		Assert.True(animal.GetComponent<AudioSource>().loop);

		// Hunting raises the speed to 5 and switches to RunNew.
		animal.Is_Hunt = true;
		Engine.Run(1);
		Assert.Equal(5, animal.Animal1Speed);
		Assert.Equal("RunNew", animal.GetComponent<Animation>().playing);
		Assert.InRange(animal.transform.position.z, 16.8f, 16.9f);

		// With DistanceToFind 5, the dino about 16.85 away is out of range and the animal stays
		// where it is.
		animal.DistanceToFind = 5;
		Engine.Run(1);
		Assert.InRange(animal.transform.position.z, 16.8f, 16.9f);

		// A Tree collision sets TowardsDino. A collision with a Dinos-tagged object plays DieNew,
		// stops the looping sound, and keeps the animal still even after the range is widened to
		// 50.
		animal.SendMessage("OnCollisionEnter", new Collision(new GameObject("Tree") { tag = "Tree" }));
		Assert.True(animal.TowardsDino);
		animal.DistanceToFind = 50;
		animal.SendMessage("OnCollisionEnter", new Collision(new GameObject("Dino") { tag = "Dinos" }));
		Assert.Equal("DieNew", animal.GetComponent<Animation>().playing);
		Assert.False(animal.GetComponent<AudioSource>().loop);
		Engine.Run(1);
		Assert.InRange(animal.transform.position.z, 16.8f, 16.9f);
	}

	[Fact]
	public void GuiTexturesAndTextsFitTheScreen()
	{
		// At 1920×1080 an untagged inset is scaled by 1.5 in width and 1.35 in height (256×100
		// becomes 384×135), and its offset is reset to 0. A UIBTN inset is scaled by 1.5 on both
		// axes (100 becomes 150).
		Screen.SetResolution(1920, 1080, true);
		GUITexture Texture(string tag, Rect inset)
		{
			GameObject go = new GameObject("Texture") { tag = tag };
			go.SetActive(false);
			GUITexture texture = go.AddComponent<GUITexture>();
			texture.pixelInset = inset;
			texture.texture = new Texture();
			go.AddComponent<GUISizeHandler>();
			go.SetActive(true);
			return texture;
		}
		Assert.Equal(new Rect(0, 0, 384, 135), Texture("Untagged", new Rect(10, 10, 256, 100)).pixelInset);
		Assert.Equal(new Rect(0, 0, 384, 150), Texture("UIBTN", new Rect(0, 0, 256, 100)).pixelInset);
		Assert.Equal(new Rect(0, 0, 96, 86.4f), Texture("Untagged", new Rect()).pixelInset);

		// The texture's own 256×128 size sets the inset, giving 384 × 172.8 (128 × 1.35). The
		// full-screen texture is moved to x and y 0 and covers 1920×1080.
		GUIFixerArray array = Make<GUIFixerArray>("Array", 1, a => { a.MyGUITextures[0].texture = new Texture { width = 256, height = 128 }; a.FullScreenTex[0].transform.position = new Vector3(0.5f, 0.5f, 3); });
		GameObject parent = new GameObject("GUI");
		GUITexture plain = new GameObject("Plain").AddComponent<GUITexture>();
		GUITexture button = new GameObject("Button") { tag = "UIBTN" }.AddComponent<GUITexture>();
		plain.transform.SetParent(parent.transform);
		button.transform.SetParent(parent.transform);
		plain.pixelInset = button.pixelInset = new Rect(0, 0, 200, 100);
		// GUIFixerNew scales the children of GUIObj by the same rule (200×100 becomes 300×135, or
		// 300×150 for UIBTN). Its LCscore text ends at 96 and its other text at 54.
		GUIFixerNew fixer = Make<GUIFixerNew>("Fixer", 2, f => { f.GUIObj = parent; f.MyGUITextures = new GUITexture[0]; f.Texts[1].tag = "LCscore"; });
		TextSizer sizer = Make<TextSizer>("Sizer", 1, s => s.Value = 20);
		// Two frames are run before any assert.
		Engine.Frame(0.05f);
		Engine.Frame(0.05f);

		Assert.Equal(new Rect(0, 0, 384, 172.8f), array.MyGUITextures[0].pixelInset);
		Assert.Equal(54, array.Texts[0].fontSize);
		Assert.Equal(new Vector3(0, 0, 3), array.FullScreenTex[0].transform.position);
		Assert.Equal(new Rect(0, 0, 1920, 1080), array.FullScreenTex[0].pixelInset);
		Assert.Equal(new Rect(0, 0, 300, 135), plain.pixelInset);
		Assert.Equal(new Rect(0, 0, 300, 150), button.pixelInset);
		Assert.Equal(54, fixer.Texts[0].fontSize);
		Assert.Equal(96, fixer.Texts[1].fontSize);
		Assert.Equal(96, sizer.Texts[0].fontSize);
	}

	[Theory]
	[InlineData(0.02f, "50.00 FPS", "green")]
	[InlineData(0.05f, "20.00 FPS", "yellow")]
	[InlineData(0.2f, "5.00 FPS", "red")]
	public void TheFrameRateShowsInItsColour(float frame, string text, string colour)
	{
		GameObject go = new GameObject("FPS");
		GUIText label = go.AddComponent<GUIText>();
		go.AddComponent<FPSHUD>();
		// Thirty equal frames give a steady rate: 1 / 0.02 = 50, 1 / 0.05 = 20 and 1 / 0.2 = 5
		// FPS. Each case expects its own colour on the label's material.
		for (int i = 0; i < 30; i++) Engine.Frame(frame);

		Assert.Equal(text, label.text);
		Assert.Equal(colour == "green" ? Color.green : colour == "yellow" ? Color.yellow : Color.red, label.material.color);
	}

	[Fact]
	public void TheFrameRateDisablesItselfWithoutAText()
	{
		// With no GUIText on the object, one frame is enough for the HUD to disable itself.
		FPSHUD hud = new GameObject("FPS").AddComponent<FPSHUD>();
		Engine.Frame(0.02f);

		Assert.False(hud.enabled);
	}

	static void Drag(GUITexture from, float dx, float dy)
	{
		Rect rect = from.GetScreenRect();
		// The press lands 10 pixels inside the rect's lower-left corner. The next frames move the
		// pointer by (dx,dy) and then release it, one frame per step.
		Input.mousePosition = new Vector3(rect.x + 10, rect.y + 10, 0);
		Input.SetMouseButton(0, true);
		Engine.Frame(0.05f);
		Input.mousePosition += new Vector3(dx, dy, 0);
		Engine.Frame(0.05f);
		Input.SetMouseButton(0, false);
		Engine.Frame(0.05f);
	}

	[Fact]
	public void LevelStripsScrollOnlyWhileTheirPageIsOpen()
	{
		LevelScroll strip = Make<LevelScroll>("Strip", setup: s =>
		{
			s.SpeedScroll = 50;
			s.Maxlimit = -10;
			s.Minlimit = 10;
			Scenes.Place(s.TouchTexture, 0.2f, 0.2f);
		});
		Engine.Frame(0.05f);
		// While Is_LevelSel is false, a drag does not move the strip.
		Drag(strip.TouchTexture, 40, 0);
		Assert.Equal(0, strip.DragableObj.transform.position.x);

		strip.Is_LevelSel = true;
		Drag(strip.TouchTexture, 40, 0);
		// The release frame leaves x at 2 + 2 × 0.75 = 3.5. The motion keeps decaying by 0.75 each
		// frame, so after a second x nears the series sum 2 / (1 - 0.75) = 8.
		Assert.Equal(2 + 2 * 0.75f, strip.DragableObj.transform.position.x, 3);
		Engine.Run(1);
		Assert.Equal(2 / 0.25f, strip.DragableObj.transform.position.x, 1);

		// Two 100-pixel drags push x past the 10 set in Minlimit, and after 2 seconds it settles
		// back at 10.
		for (int i = 0; i < 2; i++) Drag(strip.TouchTexture, 100, 0);
		Assert.True(strip.DragableObj.transform.position.x > 10);
		Engine.Run(2);
		Assert.Equal(10, strip.DragableObj.transform.position.x, 1);
	}

	[Fact]
	public void TheCityStripTurnsOnAgainWhenItsPageReopens()
	{
		Load("Menu");
		MenuScript menu = MenuScript.myScript;
		// The city strip's Is_LevelSel2 follows the page: on after SelectLevelCIn, off after
		// SelectLevelCOut, on again when the page reopens.
		menu.SendMessage("SelectLevelCIn");
		Engine.Run(1);
		Assert.True(LevelScroll2.myScript.Is_LevelSel2);
		menu.SendMessage("SelectLevelCOut");
		Engine.Run(1);
		Assert.False(LevelScroll2.myScript.Is_LevelSel2);
		menu.SendMessage("SelectLevelCIn");
		Engine.Run(1);
		Assert.True(LevelScroll2.myScript.Is_LevelSel2);

		LevelScroll2 strip = LevelScroll2.myScript;
		strip.SpeedScroll = 50;
		strip.Maxlimit = -10;
		strip.Minlimit = 10;
		Scenes.Place(strip.TouchTexture, 0.2f, 0.2f);
		// A 40-pixel drag to the left mirrors the first strip, ending at -3.5.
		Drag(strip.TouchTexture, -40, 0);
		Assert.Equal(-3.5f, strip.DragableObj.transform.position.x, 3);
	}

	[Fact]
	public void TheUpgradePageScrollsOnYUnlessThePopUpIsOpen()
	{
		Upgrade_Scroll scroll = Make<Upgrade_Scroll>("Upgrade", setup: u =>
		{
			u.SpeedScroll = 50;
			u.Maxlimit = 10;
			u.Minlimit = -10;
			u.Is_UpgradePage = true;
			u.Camera_DR.rect = new Rect(0.5f, 0, 0.5f, 1);
			u.TouchTexture.transform.position = new Vector3(0.2f, 0.2f, 0);
			u.TouchTexture.pixelInset = new Rect(0, 0, 100, 60);
			u.ScrollerObj.transform.position = new Vector3(0, 0.3f, 0);
		});
		scroll.Camera_Popup.gameObject.SetActive(false);
		// The rect is measured in Camera_DR, whose viewport starts halfway across the screen. The
		// 640 pixels added move the pointer onto the texture in screen space.
		Rect seen = scroll.TouchTexture.GetScreenRect(scroll.Camera_DR);
		Input.mousePosition = new Vector3(640 + seen.x + 10, seen.y + 10, 0);
		Input.SetMouseButton(0, true);
		Engine.Frame(0.05f);
		Input.mousePosition += new Vector3(0, 40, 0);
		Engine.Frame(0.05f);
		Input.SetMouseButton(0, false);
		Engine.Frame(0.05f);
		// A 40-pixel upward drag gives y = 2 + 2 × 0.9 = 3.8, and the scroller moves down from 0.3
		// to 0.281.
		Assert.Equal(2 + 2 * 0.9f, scroll.DragableObj.transform.position.y, 3);
		Assert.Equal(0.3f - 0.01f - 0.009f, scroll.ScrollerObj.transform.position.y, 3);

		// With the pop-up camera active, the same drag leaves y where it had settled after 3
		// seconds.
		scroll.Camera_Popup.gameObject.SetActive(true);
		Engine.Run(3);
		float before = scroll.DragableObj.transform.position.y;
		Input.SetMouseButton(0, true);
		Engine.Frame(0.05f);
		Input.mousePosition += new Vector3(0, 40, 0);
		Engine.Frame(0.05f);
		Input.SetMouseButton(0, false);
		Assert.Equal(before, scroll.DragableObj.transform.position.y, 3);
	}
}
