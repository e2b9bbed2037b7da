/*
 * The scene files' part, for the host: puts each level's objects in place when the engine stand-in
 * loads it (Menu, Loading, Desert_Final, Snow_Final, City_Theme). Each object is built inactive,
 * its serialized references get blank placeholders, the references a level joins are set, and
 * then the level is activated, as a loaded scene is.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public static class Scenes
{
	static readonly List<GameObject> built = new List<GameObject>();

	/// <summary>Builds each level's objects when the engine loads it.</summary>
	public static void Register()
	{
		SceneManager.sceneLoaded = (scene, mode) => Build(scene.name);
	}

	public static void Build(string level)
	{
		built.Clear();
		Camera();
		if (level == "Menu") Menu();
		else if (level == "Loading") Loading();
		else if (level == "Desert_Final" || level == "Snow_Final") Hunting();
		else if (level == "City_Theme") City();
		foreach (GameObject go in built) go.SetActive(true);
	}

	/// <summary>A scene object, inactive until the level is activated.</summary>
	public static GameObject Object(string name, string tag = "Untagged")
	{
		GameObject go = new GameObject(name) { tag = tag };
		go.SetActive(false);
		built.Add(go);
		return go;
	}

	/// <summary>A script on a new scene object, with placeholders for what it references.</summary>
	public static T Script<T>(string name, int arrayLength = 5) where T : MonoBehaviour
	{
		T script = Object(name).AddComponent<T>();
		Engine.Placeholders(script, arrayLength);
		return script;
	}

	/// <summary>Gives each object the component T, as its prefab would have it.</summary>
	public static void With<T>(params GameObject[] objects) where T : Component
	{
		foreach (GameObject go in objects)
			if (go.GetComponent<T>() == null) go.AddComponent<T>();
	}

	/// <summary>Puts a GUITexture on the screen at viewport (x, y) with a 100 x 60 pixel inset.</summary>
	public static void Place(GUITexture texture, float x, float y)
	{
		texture.transform.position = new Vector3(x, y, 0);
		texture.pixelInset = new Rect(0, 0, 100, 60);
	}

	/// <summary>A press and a release of the mouse at a screen point, a frame each.</summary>
	public static void Click(Vector3 at)
	{
		Input.mousePosition = at;
		Input.SetMouseButton(0, true);
		Engine.Frame(0.05f);
		Input.SetMouseButton(0, false);
		Engine.Frame(0.05f);
	}

	public static void Click(GUITexture button)
	{
		Rect rect = button.GetScreenRect();
		Click(new Vector3(rect.x + rect.width / 2, rect.y + rect.height / 2, 0));
	}

	/// <summary>The dino runs into the object, as the physics engine would report it.</summary>
	public static void Hit(GameObject target)
	{
		DinoController.myScript.gameObject.SendMessage("OnCollisionEnter", new Collision(target));
	}

	static void Camera()
	{
		Object("Main Camera", "MainCamera").AddComponent<Camera>();
	}

	static void Menu()
	{
		MenuScript menu = Script<MenuScript>("Menu", 25);
		menu.VideoBTNs = new GUITexture[6];
		Engine.Placeholders(menu, 25);
		With<GUITexture>(menu.Btn_Levels);
		With<GUITexture>(menu.Btn_LevelsC);
		With<AudioSource>(menu.Sound_Button);
		With<GUIText>(menu.DinoUnLock_TexT[0].gameObject);
		menu.Page_DinoPopUp.SetActive(false);
		menu.DinoUnLock_String = new[] { "5000 coins", "10000 coins", "15000 coins", "20000 coins" };
		for (int i = 0; i < 5; i++)
		{
			menu.Dinosaurs[i].tag = "Dino" + (i + 1);
			menu.Dinosaurs[i].AddComponent<Collider>();
			menu.Dinosaurs[i].transform.position = new Vector3(3, 0, 10);
		}
		Place(menu.Btn_Play2, 0.8f, 0.05f);
		Script<LevelScroll>("LevelScroll");
		Script<LevelScroll2>("LevelScroll2");
		Script<GUIRatePopUP>("RatePopUp");
		Script<Store_Integer>("Store");
		Script<ShareButtons>("ShareButtons");
		With<GUITexture>(Script<Btn_MGScript>("Btn_MG").gameObject);
		Sound_RS sound = Script<Sound_RS>("Sound");
		sound.Prefs_String = "Sounds";
		sound.Sound_Btn = sound.gameObject.AddComponent<GUITexture>();
	}

	static void Loading()
	{
		Loading_RS loading = Script<Loading_RS>("Loading");
		typeof(Loading_RS).GetField("_ProgressBar", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
			.SetValue(loading, Object("ProgressBar").AddComponent<LoadingProgressBar>());
		Script<loadRotater>("LoadingText");
	}

	static void Hunting()
	{
		PlayArea playArea = PlayLevel();
		DinoCollider_F collider = Dino().AddComponent<DinoCollider_F>();
		Engine.Placeholders(collider, 5);
		collider.Text_ScoreInGame = playArea.Text_Score;
		foreach (string animal in new[] { "Stag", "Zebra", "Sheep", "Bear", "Cow", "Tree" })
		{
			GameObject prey = Object(animal, animal);
			prey.transform.position = new Vector3(5, 0, 5);
			if (animal != "Tree") prey.AddComponent<Rigidbody>();
		}
	}

	static void City()
	{
		PlayArea playArea = PlayLevel();
		DinoCollider collider = Dino().AddComponent<DinoCollider>();
		Engine.Placeholders(collider, 5);
		With<AudioSource>(collider.Sound_Hits, collider.Sound_Car, collider.Sound_Human, collider.Sound_HumanSmash, collider.Sound_Finish);
		collider.Text_ScoreInGame = playArea.Text_Score;
		Script<DinoCollider_F>("HuntScore").Text_ScoreInGame = playArea.Text_Score;
		foreach (string prop in new[] { "Hydrant", "ElectroPole", "StreetLight", "MailBox", "Vehicle", "People" })
			With<Animator>(Object(prop, prop));
		Script<CityTaskScript>("CityTask");
	}

	/// <summary>The play area, timer, missions, help and HUD that every level has.</summary>
	static PlayArea PlayLevel()
	{
		With<AudioSource>(Object("Sound_PlayArea"));
		Script<languageSetup>("Language");

		PlayArea playArea = Script<PlayArea>("PlayArea");
		With<AudioSource>(playArea.Sound_TimeUp, playArea.Sound_LevelComp, playArea.Sound_LevelComp1, playArea.Sound_LevelComp2, playArea.Sound_LevelFail);
		With<GUIText>(playArea.Text_Congo);
		foreach (GUITexture button in new[] { playArea.Btn_Retry_Lc, playArea.Btn_Home_Lc, playArea.Btn_Home_Lc2, playArea.Btn_Mg_LC, playArea.Btn_Retry_LF, playArea.Btn_Home_LF, playArea.Btn_Mg_LF })
			With<Animator>(button.gameObject);
		playArea.Savem_panel.SetActive(false);
		playArea.FailPopUP.SetActive(false);
		Place(playArea.Panel_Task, 0.4f, 0.4f);

		GameTimerHandler timer = Script<GameTimerHandler>("Timer");
		With<GUIText>(timer.gameObject);
		timer.Obj = playArea.gameObject;

		ForestTaskScript task = Script<ForestTaskScript>("MissionsTask");
		playArea.MissionsTask = task.gameObject;
		task.PanelTask = playArea.Panel_Task;
		Script<TextForTargets>("TextForTargets", 10);
		Text_Up textUp = Script<Text_Up>("Text_Up");
		With<GUIText>(textUp.MainText, textUp.MainText2, textUp.gameObject);
		textUp.MainText.SetActive(false);
		textUp.MainText2.SetActive(false);

		HelpPopUp help = Script<HelpPopUp>("HelpPopUp");
		help._taskPanel = playArea.Panel_Task;
		Script<GamePlayScript>("GamePlay").TaskObj = task.gameObject;
		Script<KongHealthBar>("KongHealthBar");
		return playArea;
	}

	/// <summary>The player's dino, with its five models.</summary>
	static GameObject Dino()
	{
		GameObject dino = Object("Dino", "Dinos");
		dino.AddComponent<Rigidbody>();
		DinoController controller = dino.AddComponent<DinoController>();
		Engine.Placeholders(controller, 5);
		With<Animation>(controller.MyDino);
		With<AudioSource>(controller.Sound_FootStep);
		foreach (GameObject model in controller.MyDino) model.SetActive(false);
		return dino;
	}
}
