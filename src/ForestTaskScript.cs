/*
 * Shows the per-level mission panel and sets up each level's kill targets, and can hide that panel
 * again. Start reads the saved level number for the Desert_Final or Snow_Final scene and sizes the
 * label fonts to the screen width. TaskIn shows the panel, reads the level number again and calls
 * AssignTask. AssignTask fills in the required counts, the timer on GameTimerHandler, the total
 * TargetCount and the progress slots on TextForTargets, using the live tallies on DinoCollider_F.
 * TaskOut hides every icon and label, and BarsOff turns off the two bar objects, so the order is
 * TaskIn, then TaskOut, with AssignTask needing the other three singletons to be assigned first.
 */
using UnityEngine;

public class ForestTaskScript : MonoBehaviour
{

    /// <summary>
    /// Static handle to the most recent instance, set in Awake so other scripts can reach this one
    /// without a scene search; if several instances exist, the last one to run Awake is kept.
    /// </summary>
    public static ForestTaskScript myScript;
    /// <summary>
    /// Panel background, activated in TaskIn and deactivated in TaskOut together with Ttl_missions.
    /// </summary>
    public GUITexture PanelTask;
    public GUITexture Ttl_missions;
    /// <summary>
    /// Full-screen dimming layer; TaskIn gives it alpha 0.4 and TaskOut sets its alpha to 0 instead
    /// of deactivating it.
    /// </summary>
    public GUITexture BlackPng;
    /// <summary>
    /// Kong is not read anywhere in this class; Kong_bar and Dino_Bar are only touched by BarsOff.
    /// </summary>
    public GameObject Kong, Kong_bar, Dino_Bar;

      /// <summary>
      /// Level number read from PlayerPrefs, with a different key per scene; AssignTask acts only
      /// on values 1 to 10, so 0 (the PlayerPrefs default for a missing key) or any other value
      /// leaves every target unset.
      /// </summary>
      public int CurrentLevel;
    /// <summary>
    /// Required count per target type for the current mission. AssignTask writes only the counts
    /// its level uses, so counts from an earlier call stay in the fields until overwritten; the
    /// progress strings pair each one with the matching live tally on DinoCollider_F.
    /// </summary>
    public int Count_Kong;
    public int Count_Stag;
    public int Count_Zebra;
    public int Count_Tree;
    public int Count_Sheep;
    public int Count_Prasaaurolophs;
    public int Count_Ankylosaurus;
    public int Count_Stegosaurus;
    public int Count_Apatosaurus;
    public int Count_Bear;
    public int Count_Cow;

    /// <summary>
    /// Icon per target type; AssignTask sets the icons its level uses to alpha 0.5 to show them,
    /// and TaskOut sets every icon to alpha 0 to hide it.
    /// </summary>
    public GUITexture Tex_kong;
    public GUITexture Tex_Stag;
    public GUITexture Tex_Zebra;
    public GUITexture Tex_Tree;
    public GUITexture Tex_Sheep;
    public GUITexture Tex_Prasaaurolophs;
    public GUITexture Tex_Ankylosaurus;
    public GUITexture Tex_Stegosaurus;
    public GUITexture Tex_Apatosaurus;
    public GUITexture Tex_Bear;
    public GUITexture Tex_Cow;


    /// <summary>
    /// Label per target type, placed by TaskIn at y = 0.35 and moved out of view by TaskOut;
    /// AssignTask activates the labels its level uses and sets their text.
    /// </summary>
    public GUIText Text_kong;
    public GUIText Text_Stag;
    public GUIText Text_Zebra;
    public GUIText Text_Tree;
    public GUIText Text_Sheep;
    public GUIText Text_Prasaaurolophs;
    public GUIText Text_Ankylosaurus;
    public GUIText Text_Stegosaurus;
    public GUIText Text_Apatosaurus;
    public GUIText Text_Bear;
    public GUIText Text_Cow;

    /// <summary>
    /// Time limit chosen per level in AssignTask and copied at once into
    /// GameTimerHandler.mf_LevelCompleteTimer; values used are 60, 65, 70, 240, 300 and 330.
    /// </summary>
    public int LevelTime;

    /// <summary>
    /// Total number of kills the mission asks for, equal in every branch to the sum of the Count_
    /// fields set there, e.g. level 9 gives 5 + 5 + 2 + 2 = 14.
    /// </summary>
    public int TargetCount;

    public int TargetCountDone;

    /// <summary>
    /// Sets the static handle in Awake instead of Start, so scripts that read
    /// ForestTaskScript.myScript in their own Start find it set.
    /// </summary>
    void Awake()
    {
        myScript = this;
    }

    // Use this for initialization
    void Start()
    {

        // The level number is stored under a separate PlayerPrefs key for each scene, so the scene
        // name picks which key to read; in any other scene CurrentLevel keeps its serialized
        // value.
        if (Application.loadedLevelName == "Desert_Final")
        {
            // GetInt returns 0 when the key has never been saved, which matches none of
            // AssignTask's level branches.
            CurrentLevel = PlayerPrefs.GetInt(MyGameprefs.Current2Level);
        }

        if (Application.loadedLevelName == "Snow_Final")
        {
            CurrentLevel = PlayerPrefs.GetInt(MyGameprefs.Current1Level);


        }
        // Logs the level number that was read, for debugging only.
        print(CurrentLevel);





        // Font size scales with screen width using integer division, e.g. 1920 / 75 = 25 (25.6
        // truncated) and 800 / 75 = 10. Text_kong is not resized here, so it keeps the size set in
        // the scene.
        Text_Stag.fontSize = Screen.width / 75;
        Text_Zebra.fontSize = Screen.width / 75;
        Text_Tree.fontSize = Screen.width / 75;
        Text_Sheep.fontSize = Screen.width / 75;
        Text_Prasaaurolophs.fontSize = Screen.width / 75;
        Text_Ankylosaurus.fontSize = Screen.width / 75;
        Text_Stegosaurus.fontSize = Screen.width / 75;
        Text_Apatosaurus.fontSize = Screen.width / 75;
        Text_Bear.fontSize = Screen.width / 75;
        Text_Cow.fontSize = Screen.width / 75;


    }

    // Update is called once per frame
    void Update()
    {





    }



    /// <summary>
    /// Shows the mission panel and fills it for the current level. The level number is read again
    /// here and not taken from Start, so a level saved to PlayerPrefs after Start is still picked
    /// up. The labels are positioned before AssignTask runs, and AssignTask then activates and
    /// fills only the ones its level needs.
    /// </summary>
    public void TaskIn()
    {
        // Title and panel are switched on with SetActive, while BlackPng stays active and is only
        // faded through its alpha.
        Ttl_missions.gameObject.SetActive(true);
        PanelTask.gameObject.SetActive(true);



        // Same scene-to-key choice as in Start, repeated so the level number is current at the
        // moment the panel opens.
        if (Application.loadedLevelName == "Desert_Final")
        {
            CurrentLevel = PlayerPrefs.GetInt(MyGameprefs.Current2Level);
        }

        if (Application.loadedLevelName == "Snow_Final")
        {

            CurrentLevel = PlayerPrefs.GetInt(MyGameprefs.Current1Level);
        }

        // Grey 0.5 RGB with alpha 0.5 on the title and panel, and alpha 0.4 on BlackPng, are the
        // values used for the visible state; TaskOut sets the alpha back to 0.
        Ttl_missions.GetComponent<GUITexture>().color = new Color(.5f, .5f, .5f, 0.5f);
        PanelTask.GetComponent<GUITexture>().color = new Color(.5f, .5f, .5f, 0.5f);
        BlackPng.GetComponent<GUITexture>().color = new Color(.5f, .5f, .5f, 0.4f);


        // GUIText positions are normalized screen coordinates, so x = 0.5 is the horizontal centre
        // and y = 0.35 is 35% of the way up the screen; z = 10 only sets the draw order among GUI
        // elements.
        Text_Stag.transform.position = new Vector3(0.5f, 0.35f, 10f);
        // Text_kong, Text_Stag and Text_Ankylosaurus share x = 0.5; AssignTask never activates
        // Text_kong, and no level uses both Stag and Ankylosaurus, so they never overlap on
        // screen.
        Text_kong.transform.position = new Vector3(0.5f, 0.35f, 10f);
        Text_Zebra.transform.position = new Vector3(0.64f, 0.35f, 10f);
        Text_Tree.transform.position = new Vector3(0.38f, 0.35f, 10f);
        Text_Sheep.transform.position = new Vector3(0.78f, 0.35f, 10f);
        // The x values spread the labels into columns from 0.175 (Cow) to 0.88 (Bear); each
        // level's set of labels lands on different columns, e.g. level 4 uses Tree 0.38, Stag 0.5,
        // Zebra 0.64 and Sheep 0.78.
        Text_Prasaaurolophs.transform.position = new Vector3(0.25f, 0.35f, 10f);
        Text_Ankylosaurus.transform.position = new Vector3(0.5f, 0.35f, 10f);
        Text_Stegosaurus.transform.position = new Vector3(0.74f, 0.35f, 10f);
        Text_Apatosaurus.transform.position = new Vector3(0.325f, 0.35f, 10f);
        Text_Bear.transform.position = new Vector3(0.88f, 0.35f, 10f);
        Text_Cow.transform.position = new Vector3(0.175f, 0.35f, 10f);

        // Called last, so the label positions and panel colours are already set when the level's
        // labels are turned on.
        AssignTask();

    }

    /// <summary>
    /// Turns off the two bar objects; this class does not call it, so any caller decides when the
    /// bars disappear.
    /// </summary>
    public void BarsOff()
    {
        Kong_bar.SetActive(false);
        Dino_Bar.SetActive(false);

    }

    /// <summary>
    /// Hides the mission panel. The icons are hidden by setting their alpha to 0, and the labels
    /// are hidden by moving them off screen, but the label objects stay active and keep their text
    /// and the Count_ fields keep their values, so a later TaskIn followed by AssignTask overwrites
    /// only the slots its level uses.
    /// </summary>
    public void TaskOut()
    {
        // Alpha 0 makes each icon invisible while its object stays active, so AssignTask can show
        // it again just by setting the colour.
        Tex_kong.GetComponent<GUITexture>().color = new Color(.5f, .5f, .5f, 0f);
        Tex_Stag.GetComponent<GUITexture>().color = new Color(.5f, .5f, .5f, 0f);
        Tex_Zebra.GetComponent<GUITexture>().color = new Color(.5f, .5f, .5f, 0f);
        Tex_Tree.GetComponent<GUITexture>().color = new Color(.5f, .5f, .5f, 0f);
        Tex_Sheep.GetComponent<GUITexture>().color = new Color(.5f, .5f, .5f, 0f);
        Tex_Prasaaurolophs.GetComponent<GUITexture>().color = new Color(.5f, .5f, .5f, 0f);
        Tex_Ankylosaurus.GetComponent<GUITexture>().color = new Color(.5f, .5f, .5f, 0f);
        Tex_Stegosaurus.GetComponent<GUITexture>().color = new Color(.5f, .5f, .5f, 0f);
        Tex_Apatosaurus.GetComponent<GUITexture>().color = new Color(.5f, .5f, .5f, 0f);
        Tex_Bear.GetComponent<GUITexture>().color = new Color(.5f, .5f, .5f, 0f);
        Tex_Cow.GetComponent<GUITexture>().color = new Color(.5f, .5f, .5f, 0f);

        // (1.5, 1.3) lies outside the 0 to 1 normalized screen range, which moves each label out
        // of view without deactivating it; TaskIn puts them back at y = 0.35.
        Text_kong.transform.position = new Vector3(1.5f, 1.3f, 1.5f);
        Text_Stag.transform.position = new Vector3(1.5f, 1.3f, 1.5f);
        Text_Zebra.transform.position = new Vector3(1.5f, 1.3f, 1.5f);
        Text_Tree.transform.position = new Vector3(1.5f, 1.3f, 1.5f);
        Text_Sheep.transform.position = new Vector3(1.5f, 1.3f, 1.5f);
        Text_Prasaaurolophs.transform.position = new Vector3(1.5f, 1.3f, 1.5f);
        Text_Ankylosaurus.transform.position = new Vector3(1.5f, 1.3f, 1.5f);
        Text_Stegosaurus.transform.position = new Vector3(1.5f, 1.3f, 1.5f);
        Text_Apatosaurus.transform.position = new Vector3(1.5f, 1.3f, 1.5f);
        Text_Bear.transform.position = new Vector3(1.5f, 1.3f, 1.5f);
        Text_Cow.transform.position = new Vector3(1.5f, 1.3f, 1.5f);

        // The title and panel are deactivated, the reverse of TaskIn, while BlackPng is only faded
        // to alpha 0, matching how TaskIn shows it.
        Ttl_missions.gameObject.SetActive(false);
        PanelTask.gameObject.SetActive(false);
        BlackPng.GetComponent<GUITexture>().color = new Color(.5f, .5f, .5f, 0f);


    }


    /// <summary>
    /// Picks the mission for CurrentLevel (1 to 10) and, inside that, the scene name. Each branch
    /// sets LevelTime and pushes it to GameTimerHandler, sets the required counts and TargetCount,
    /// shows and labels the matching icons and labels, then fills TextForTargets slots 1..n with
    /// "tally/required" strings and icons and calls SetPanelPos(n) with the number of slots used.
    /// Levels 1 to 5 use Icons[0] to Icons[4], and levels 6 to 10 use Icons[5] to Icons[9]. A level
    /// outside 1 to 10, or a scene other than the two named ones, sets nothing.
    /// </summary>
    void AssignTask()
    {
        // Debug log of the level being assigned.
        print("This is Assign Task" + CurrentLevel);





        // Level 1 asks for a single Stag-slot kill in either scene; unlike levels 2 to 10, this
        // branch does not write the "Konglevel" preference.
        if (CurrentLevel == 1)
        {
            Debug.Log("FirstLevel");
            // Within each level the scene name only changes the species word in the label text;
            // the numbers, timer and slot layout are the same in both scenes, except where noted
            // below.
            if (Application.loadedLevelName == "Desert_Final")
            {
                LevelTime = 60;
                
                // The timer is written straight onto the GameTimerHandler singleton, so that
                // object must have run its Awake before TaskIn is called.
                GameTimerHandler.myScript.mf_LevelCompleteTimer = LevelTime;
                Count_Stag = 1;
                Tex_Stag.GetComponent<GUITexture>().color = new Color(.5f, .5f, .5f, 0.5f);
                Text_Stag.gameObject.SetActive(true);
                // The label is built from Count_Stag, so changing the count above also changes the
                // number shown, e.g. Count_Stag = 1 gives the digit 1 before "X".
                Text_Stag.text = "杀死 " + Count_Stag + "X 土狼";
                // One required kill in total, matching Count_Stag = 1.
                TargetCount = 1;


                // The progress string is the live tally from DinoCollider_F, then "/", then the
                // required count; with no kills yet it reads "0/1". It is built once here, so any
                // later update of the slot happens outside this method.
                TextForTargets.myScript.LoadText1(DinoCollider_F.myScript.Count_Stag.ToString() + "/" + Count_Stag);
                // Slot 0 of the progress panel gets Icons[0], the icon paired with the Stag slot
                // throughout levels 1 to 5.
                TextForTargets.myScript.Tex_Panels[0].GetComponent<GUITexture>().texture = TextForTargets.myScript.Icons[0];
                // Tells TextForTargets that one slot is in use; in every branch this number
                // matches the count of LoadText calls just before it.
                TextForTargets.myScript.SetPanelPos(1);
            }
            else if (Application.loadedLevelName == "Snow_Final")
            {
                // The Snow_Final branch mirrors the desert one, with only the species word in the
                // label changed.
                Debug.Log("FirstLevel");
                LevelTime = 60;
                GameTimerHandler.myScript.mf_LevelCompleteTimer = LevelTime;
                Count_Stag = 1;
                Tex_Stag.GetComponent<GUITexture>().color = new Color(.5f, .5f, .5f, 0.5f);
                Text_Stag.gameObject.SetActive(true);
                // Same count-driven label, with a different species word for the snow scene.
                Text_Stag.text = "杀死 " + Count_Stag + "X 野牛";
                TargetCount = 1;
                
                // Same "tally/required" progress string and slot setup as the desert branch.
                TextForTargets.myScript.LoadText1(DinoCollider_F.myScript.Count_Stag.ToString() + "/" + Count_Stag);
                TextForTargets.myScript.Tex_Panels[0].GetComponent<GUITexture>().texture = TextForTargets.myScript.Icons[0];
                TextForTargets.myScript.SetPanelPos(1);
            }



            print("This is :");
        }
        else if (CurrentLevel == 2)
        {
            // Levels 2 and up reset the "Konglevel" preference to 0 whenever their mission is
            // assigned; nothing in this class reads it back.
            PlayerPrefs.SetInt("Konglevel", 0);
            // From level 2 on, the two scenes are tested with separate if statements rather than
            // else-if; since the scene name cannot equal both strings, at most one branch runs.
            if (Application.loadedLevelName == "Desert_Final")
            {
                LevelTime = 60;
                GameTimerHandler.myScript.mf_LevelCompleteTimer = LevelTime;
                Count_Stag = 1;
                Count_Zebra = 1;

                Tex_Stag.GetComponent<GUITexture>().color = new Color(.5f, .5f, .5f, 0.5f);
                Tex_Zebra.GetComponent<GUITexture>().color = new Color(.5f, .5f, .5f, 0.5f);
                Text_Stag.gameObject.SetActive(true);
                // From level 2 on, the labels put a line break after the verb, so the count and
                // species sit on a second line.
                Text_Stag.text = "杀死\n" + Count_Stag + "X 土狼";
                Text_Zebra.gameObject.SetActive(true);
                Text_Zebra.text = "杀死\n" + Count_Zebra + "X 犀牛";
                // Two required kills, one Stag-slot and one Zebra-slot.
                TargetCount = 2;
               
                // Slot 1 tracks the Stag tally and slot 2 tracks the Zebra tally; the LoadText
                // number is one more than the Tex_Panels index used for the same target.
                TextForTargets.myScript.LoadText1(DinoCollider_F.myScript.Count_Stag.ToString() + "/" + Count_Stag);
                TextForTargets.myScript.LoadText2(DinoCollider_F.myScript.Count_Zebra.ToString() + "/" + Count_Zebra);
                // Icons[0] and Icons[1] go to panels 0 and 1 in the same order as the LoadText
                // calls, so each icon sits beside its own tally.
                TextForTargets.myScript.Tex_Panels[0].GetComponent<GUITexture>().texture = TextForTargets.myScript.Icons[0];
                TextForTargets.myScript.Tex_Panels[1].GetComponent<GUITexture>().texture = TextForTargets.myScript.Icons[1];
                // Two slots in use.
                TextForTargets.myScript.SetPanelPos(2);
                print("This is :");
            }
            // Snow version of level 2: same counts, timer and slots, with only the species words
            // changed.
            if (Application.loadedLevelName == "Snow_Final")
            {
                LevelTime = 60;
                GameTimerHandler.myScript.mf_LevelCompleteTimer = LevelTime;
                Count_Stag = 1;
                Count_Zebra = 1;

                Tex_Stag.GetComponent<GUITexture>().color = new Color(.5f, .5f, .5f, 0.5f);
                Tex_Zebra.GetComponent<GUITexture>().color = new Color(.5f, .5f, .5f, 0.5f);
                Text_Stag.gameObject.SetActive(true);
                Text_Stag.text = "杀死\n" + Count_Stag + "X 野牛";
                Text_Zebra.gameObject.SetActive(true);
                Text_Zebra.text = "杀死\n" + Count_Zebra + "X 大象";
                TargetCount = 2;
               
                TextForTargets.myScript.LoadText1(DinoCollider_F.myScript.Count_Stag.ToString() + "/" + Count_Stag);
                TextForTargets.myScript.LoadText2(DinoCollider_F.myScript.Count_Zebra.ToString() + "/" + Count_Zebra);
                TextForTargets.myScript.Tex_Panels[0].GetComponent<GUITexture>().texture = TextForTargets.myScript.Icons[0];
                TextForTargets.myScript.Tex_Panels[1].GetComponent<GUITexture>().texture = TextForTargets.myScript.Icons[1];
                TextForTargets.myScript.SetPanelPos(2);
                print("This is :");
            }


        }
        else if (CurrentLevel == 3)
        {
            // Level 3 adds the Tree slot as a third target and raises the timer to 65.
            PlayerPrefs.SetInt("Konglevel", 0);
            if (Application.loadedLevelName == "Desert_Final")
            {


                // Longer limit than levels 1 and 2 (60) for the added target.
                LevelTime = 65;
                GameTimerHandler.myScript.mf_LevelCompleteTimer = LevelTime;
                Count_Stag = 1;
                Count_Zebra = 1;
                Count_Tree = 1;

                Tex_Stag.GetComponent<GUITexture>().color = new Color(.5f, .5f, .5f, 0.5f);
                Tex_Zebra.GetComponent<GUITexture>().color = new Color(.5f, .5f, .5f, 0.5f);
                Tex_Tree.GetComponent<GUITexture>().color = new Color(.5f, .5f, .5f, 0.5f);
                Text_Stag.gameObject.SetActive(true);
                Text_Stag.text = "杀死\n" + Count_Stag + "X 土狼";
                Text_Zebra.gameObject.SetActive(true);
                Text_Zebra.text = "杀死\n" + Count_Zebra + "X 犀牛";
                Text_Tree.gameObject.SetActive(true);
                Text_Tree.text = "杀死\n" + Count_Tree + "X 树木";
                // 1 + 1 + 1 = 3 required kills.
                TargetCount = 3;


                // Slots 1 to 3 follow the order Stag, Zebra, Tree, each reading its own tally
                // field on DinoCollider_F.
                TextForTargets.myScript.LoadText1(DinoCollider_F.myScript.Count_Stag.ToString() + "/" + Count_Stag);
                TextForTargets.myScript.LoadText2(DinoCollider_F.myScript.Count_Zebra.ToString() + "/" + Count_Zebra);
                // The third slot reads DinoCollider_F.Count_Tree, so that field must be kept up to
                // date by the code that counts these kills.
                TextForTargets.myScript.LoadText3(DinoCollider_F.myScript.Count_Tree.ToString() + "/" + Count_Tree);
                TextForTargets.myScript.Tex_Panels[0].GetComponent<GUITexture>().texture = TextForTargets.myScript.Icons[0];
                TextForTargets.myScript.Tex_Panels[1].GetComponent<GUITexture>().texture = TextForTargets.myScript.Icons[1];
                // Icons[2] goes to the Tree slot, continuing the index order Stag 0, Zebra 1, Tree
                // 2.
                TextForTargets.myScript.Tex_Panels[2].GetComponent<GUITexture>().texture = TextForTargets.myScript.Icons[2];
                // Three slots in use.
                TextForTargets.myScript.SetPanelPos(3);
                print("This is :");
            }
            if (Application.loadedLevelName == "Snow_Final")
            {
                LevelTime = 65;
                GameTimerHandler.myScript.mf_LevelCompleteTimer = LevelTime;
                Count_Stag = 1;
                Count_Zebra = 1;
                Count_Tree = 1;

                Tex_Stag.GetComponent<GUITexture>().color = new Color(.5f, .5f, .5f, 0.5f);
                Tex_Zebra.GetComponent<GUITexture>().color = new Color(.5f, .5f, .5f, 0.5f);
                Tex_Tree.GetComponent<GUITexture>().color = new Color(.5f, .5f, .5f, 0.5f);
                Text_Stag.gameObject.SetActive(true);
                Text_Stag.text = "杀死\n" + Count_Stag + "X 野牛";
                Text_Zebra.gameObject.SetActive(true);
                Text_Zebra.text = "杀死\n" + Count_Zebra + "X 大象";
                Text_Tree.gameObject.SetActive(true);
                Text_Tree.text = "杀死\n" + Count_Tree + "X 树木";
                TargetCount = 3;
             
                TextForTargets.myScript.LoadText1(DinoCollider_F.myScript.Count_Stag.ToString() + "/" + Count_Stag);
                TextForTargets.myScript.LoadText2(DinoCollider_F.myScript.Count_Zebra.ToString() + "/" + Count_Zebra);
                TextForTargets.myScript.LoadText3(DinoCollider_F.myScript.Count_Tree.ToString() + "/" + Count_Tree);
                TextForTargets.myScript.Tex_Panels[0].GetComponent<GUITexture>().texture = TextForTargets.myScript.Icons[0];
                TextForTargets.myScript.Tex_Panels[1].GetComponent<GUITexture>().texture = TextForTargets.myScript.Icons[1];
                TextForTargets.myScript.Tex_Panels[2].GetComponent<GUITexture>().texture = TextForTargets.myScript.Icons[2];
                TextForTargets.myScript.SetPanelPos(3);
                print("This is :");
            }


        }
        else if (CurrentLevel == 4)
        {
            // Level 4 raises the Stag and Tree counts to 2 and adds the Sheep slot, with a 70
            // limit.
            PlayerPrefs.SetInt("Konglevel", 0);

            if (Application.loadedLevelName == "Desert_Final")
            {
                LevelTime = 70;
                GameTimerHandler.myScript.mf_LevelCompleteTimer = LevelTime;
                // Required counts for level 4: Stag 2, Zebra 1, Tree 2, Sheep 1.
                Count_Stag = 2;
                Count_Zebra = 1;
                Count_Tree = 2;
                Count_Sheep = 1;

                Tex_Stag.GetComponent<GUITexture>().color = new Color(.5f, .5f, .5f, 0.5f);
                Tex_Zebra.GetComponent<GUITexture>().color = new Color(.5f, .5f, .5f, 0.5f);
                Tex_Tree.GetComponent<GUITexture>().color = new Color(.5f, .5f, .5f, 0.5f);
                Tex_Sheep.GetComponent<GUITexture>().color = new Color(.5f, .5f, .5f, 0.5f);
                Text_Stag.gameObject.SetActive(true);
                Text_Stag.text = "杀死\n" + Count_Stag + "X 土狼";
                Text_Zebra.gameObject.SetActive(true);
                Text_Zebra.text = "杀死\n" + Count_Zebra + "X 犀牛";
                Text_Tree.gameObject.SetActive(true);
                Text_Tree.text = "杀死\n" + Count_Tree + "X 树木";
                Text_Sheep.gameObject.SetActive(true);
                Text_Sheep.text = "杀死\n" + Count_Sheep + "X 狮子";

                // 2 + 1 + 2 + 1 = 6 required kills.
                TargetCount = 6;


                // Four progress slots; with no kills yet they read "0/2", "0/1", "0/2" and "0/1".
                TextForTargets.myScript.LoadText1(DinoCollider_F.myScript.Count_Stag.ToString() + "/" + Count_Stag);
                TextForTargets.myScript.LoadText2(DinoCollider_F.myScript.Count_Zebra.ToString() + "/" + Count_Zebra);
                TextForTargets.myScript.LoadText3(DinoCollider_F.myScript.Count_Tree.ToString() + "/" + Count_Tree);
                // Fourth slot pairs the Sheep tally with Count_Sheep.
                TextForTargets.myScript.LoadText4(DinoCollider_F.myScript.Count_Sheep.ToString() + "/" + Count_Sheep);
                TextForTargets.myScript.Tex_Panels[0].GetComponent<GUITexture>().texture = TextForTargets.myScript.Icons[0];
                TextForTargets.myScript.Tex_Panels[1].GetComponent<GUITexture>().texture = TextForTargets.myScript.Icons[1];
                TextForTargets.myScript.Tex_Panels[2].GetComponent<GUITexture>().texture = TextForTargets.myScript.Icons[2];
                TextForTargets.myScript.Tex_Panels[3].GetComponent<GUITexture>().texture = TextForTargets.myScript.Icons[3];
                // Four slots in use, matching the LoadText1 to LoadText4 calls above.
                TextForTargets.myScript.SetPanelPos(4);
            }
            // Snow version of level 4: same numbers, with different species words in the
            // Zebra-slot and Sheep-slot labels.
            if (Application.loadedLevelName == "Snow_Final")
            {
                LevelTime = 70;
                GameTimerHandler.myScript.mf_LevelCompleteTimer = LevelTime;
                Count_Stag = 2;
                Count_Zebra = 1;
                Count_Tree = 2;
                Count_Sheep = 1;

                Tex_Stag.GetComponent<GUITexture>().color = new Color(.5f, .5f, .5f, 0.5f);
                Tex_Zebra.GetComponent<GUITexture>().color = new Color(.5f, .5f, .5f, 0.5f);
                Tex_Tree.GetComponent<GUITexture>().color = new Color(.5f, .5f, .5f, 0.5f);
                Tex_Sheep.GetComponent<GUITexture>().color = new Color(.5f, .5f, .5f, 0.5f);
                Text_Stag.gameObject.SetActive(true);
                Text_Stag.text = "杀死\n" + Count_Stag + "X 野牛";
                Text_Zebra.gameObject.SetActive(true);
                Text_Zebra.text = "杀死\n" + Count_Zebra + "X 大象";
                Text_Tree.gameObject.SetActive(true);
                Text_Tree.text = "杀死\n" + Count_Tree + "X 树木";
                Text_Sheep.gameObject.SetActive(true);
                // The Sheep-slot species word differs from the desert branch; the count, icon and
                // slot stay the same.
                Text_Sheep.text = "杀死\n" + Count_Sheep + "X 老虎";

                // Same total as the desert branch: 2 + 1 + 2 + 1 = 6.
                TargetCount = 6;
               


                TextForTargets.myScript.LoadText1(DinoCollider_F.myScript.Count_Stag.ToString() + "/" + Count_Stag);
                TextForTargets.myScript.LoadText2(DinoCollider_F.myScript.Count_Zebra.ToString() + "/" + Count_Zebra);
                TextForTargets.myScript.LoadText3(DinoCollider_F.myScript.Count_Tree.ToString() + "/" + Count_Tree);
                TextForTargets.myScript.LoadText4(DinoCollider_F.myScript.Count_Sheep.ToString() + "/" + Count_Sheep);
                TextForTargets.myScript.Tex_Panels[0].GetComponent<GUITexture>().texture = TextForTargets.myScript.Icons[0];
                TextForTargets.myScript.Tex_Panels[1].GetComponent<GUITexture>().texture = TextForTargets.myScript.Icons[1];
                TextForTargets.myScript.Tex_Panels[2].GetComponent<GUITexture>().texture = TextForTargets.myScript.Icons[2];
                TextForTargets.myScript.Tex_Panels[3].GetComponent<GUITexture>().texture = TextForTargets.myScript.Icons[3];
                TextForTargets.myScript.SetPanelPos(4);
            }

        }
        else if (CurrentLevel == 5)
        {

            // Level 5 adds the Prasaaurolophs slot as a fifth target, with Stag 2 and every other
            // count 1, on a 60 limit; here the "Konglevel" reset sits inside each scene branch.
            if (Application.loadedLevelName == "Desert_Final")
            {
                LevelTime = 60;
                // Resets the same "Konglevel" preference as levels 2 to 4, but only once a scene
                // branch is entered.
                PlayerPrefs.SetInt("Konglevel", 0);
                GameTimerHandler.myScript.mf_LevelCompleteTimer = LevelTime;
                Count_Stag = 2;
                Count_Zebra = 1;
                Count_Tree = 1;
                Count_Sheep = 1;
                Count_Prasaaurolophs = 1;

                Tex_Stag.GetComponent<GUITexture>().color = new Color(.5f, .5f, .5f, 0.5f);
                Tex_Zebra.GetComponent<GUITexture>().color = new Color(.5f, .5f, .5f, 0.5f);
                Tex_Tree.GetComponent<GUITexture>().color = new Color(.5f, .5f, .5f, 0.5f);
                Tex_Sheep.GetComponent<GUITexture>().color = new Color(.5f, .5f, .5f, 0.5f);
                Tex_Prasaaurolophs.GetComponent<GUITexture>().color = new Color(.5f, .5f, .5f, 0.5f);
                // These labels are fixed strings and are not built from the Count_ fields, so
                // changing a count in this branch does not change the number shown.
                Text_Stag.gameObject.SetActive(true); Text_Stag.text = "杀死\n2X 土狼";
                Text_Zebra.gameObject.SetActive(true); Text_Zebra.text = "杀死\n1X 犀牛";
                Text_Tree.gameObject.SetActive(true); Text_Tree.text = "杀死\n1X 树木";
                Text_Sheep.gameObject.SetActive(true); Text_Sheep.text = "杀死\n1X 狮子";
                Text_Prasaaurolophs.gameObject.SetActive(true); Text_Prasaaurolophs.text = "杀死\n1X 副栉龙";
                // 2 + 1 + 1 + 1 + 1 = 6 required kills.
                TargetCount = 6;
                print("This is 5th Mission");


                TextForTargets.myScript.LoadText1(DinoCollider_F.myScript.Count_Stag.ToString() + "/" + Count_Stag);
                TextForTargets.myScript.LoadText2(DinoCollider_F.myScript.Count_Zebra.ToString() + "/" + Count_Zebra);
                TextForTargets.myScript.LoadText3(DinoCollider_F.myScript.Count_Tree.ToString() + "/" + Count_Tree);
                TextForTargets.myScript.LoadText4(DinoCollider_F.myScript.Count_Sheep.ToString() + "/" + Count_Sheep);
                // Fifth slot pairs the Prasaaurolophs tally with Count_Prasaaurolophs, e.g. "0/1"
                // at the start.
                TextForTargets.myScript.LoadText5(DinoCollider_F.myScript.Count_Prasaaurolophs.ToString() + "/" + Count_Prasaaurolophs);
                TextForTargets.myScript.Tex_Panels[0].GetComponent<GUITexture>().texture = TextForTargets.myScript.Icons[0];
                TextForTargets.myScript.Tex_Panels[1].GetComponent<GUITexture>().texture = TextForTargets.myScript.Icons[1];
                TextForTargets.myScript.Tex_Panels[2].GetComponent<GUITexture>().texture = TextForTargets.myScript.Icons[2];
                TextForTargets.myScript.Tex_Panels[3].GetComponent<GUITexture>().texture = TextForTargets.myScript.Icons[3];
                // Icons[4] is the last of the first-group icons (0 to 4) used by levels 1 to 5.
                TextForTargets.myScript.Tex_Panels[4].GetComponent<GUITexture>().texture = TextForTargets.myScript.Icons[4];
                TextForTargets.myScript.SetPanelPos(5);
            }
            // Snow version of level 5: same counts and slots, with fixed strings for the labels.
            if (Application.loadedLevelName == "Snow_Final")
            {
                LevelTime = 60;
                PlayerPrefs.SetInt("Konglevel", 0);
                GameTimerHandler.myScript.mf_LevelCompleteTimer = LevelTime;
                Count_Stag = 2;
                Count_Zebra = 1;
                Count_Tree = 1;
                Count_Sheep = 1;
                Count_Prasaaurolophs = 1;

                Tex_Stag.GetComponent<GUITexture>().color = new Color(.5f, .5f, .5f, 0.5f);
                Tex_Zebra.GetComponent<GUITexture>().color = new Color(.5f, .5f, .5f, 0.5f);
                Tex_Tree.GetComponent<GUITexture>().color = new Color(.5f, .5f, .5f, 0.5f);
                Tex_Sheep.GetComponent<GUITexture>().color = new Color(.5f, .5f, .5f, 0.5f);
                Tex_Prasaaurolophs.GetComponent<GUITexture>().color = new Color(.5f, .5f, .5f, 0.5f);
                Text_Stag.gameObject.SetActive(true); Text_Stag.text = "杀死\n2X 野牛";
                Text_Zebra.gameObject.SetActive(true); Text_Zebra.text = "杀死\n1X 大象";
                // The Tree-slot label here uses a different verb and measure word from every other
                // branch; it is still a fixed string with the number 1.
                Text_Tree.gameObject.SetActive(true); Text_Tree.text = "砍倒\n1棵 树木";
                Text_Sheep.gameObject.SetActive(true); Text_Sheep.text = "杀死\n1X 老虎";
                Text_Prasaaurolophs.gameObject.SetActive(true); Text_Prasaaurolophs.text = "杀死\n1X 副栉龙";

                // Same total as the desert branch: 6.
                TargetCount = 6;
                print("This is 5th Mission");

                TextForTargets.myScript.LoadText1(DinoCollider_F.myScript.Count_Stag.ToString() + "/" + Count_Stag);
                TextForTargets.myScript.LoadText2(DinoCollider_F.myScript.Count_Zebra.ToString() + "/" + Count_Zebra);
                TextForTargets.myScript.LoadText3(DinoCollider_F.myScript.Count_Tree.ToString() + "/" + Count_Tree);
                TextForTargets.myScript.LoadText4(DinoCollider_F.myScript.Count_Sheep.ToString() + "/" + Count_Sheep);
                TextForTargets.myScript.LoadText5(DinoCollider_F.myScript.Count_Prasaaurolophs.ToString() + "/" + Count_Prasaaurolophs);
                TextForTargets.myScript.Tex_Panels[0].GetComponent<GUITexture>().texture = TextForTargets.myScript.Icons[0];
                TextForTargets.myScript.Tex_Panels[1].GetComponent<GUITexture>().texture = TextForTargets.myScript.Icons[1];
                TextForTargets.myScript.Tex_Panels[2].GetComponent<GUITexture>().texture = TextForTargets.myScript.Icons[2];
                TextForTargets.myScript.Tex_Panels[3].GetComponent<GUITexture>().texture = TextForTargets.myScript.Icons[3];
                TextForTargets.myScript.Tex_Panels[4].GetComponent<GUITexture>().texture = TextForTargets.myScript.Icons[4];
                TextForTargets.myScript.SetPanelPos(5);
            }

        }
        else if (CurrentLevel == 6)
        {
            // Levels 6 to 10 switch to a second set of targets (Ankylosaurus, Stegosaurus,
            // Apatosaurus, Bear, Cow) and the icon range Icons[5] to Icons[9]; level 6 has the
            // single target Ankylosaurus × 5.
            if (Application.loadedLevelName == "Desert_Final")
            {
                PlayerPrefs.SetInt("Konglevel", 0);
                // Limit of 240 for levels 6 to 8, well above the 60 to 70 of levels 1 to 5.
                LevelTime = 240;
                GameTimerHandler.myScript.mf_LevelCompleteTimer = LevelTime;
                // Only Count_Ankylosaurus is written; the first-group counts keep whatever earlier
                // levels left in them.
                Count_Ankylosaurus = 5;

                Tex_Ankylosaurus.GetComponent<GUITexture>().color = new Color(.5f, .5f, .5f, 0.5f);
                Text_Ankylosaurus.gameObject.SetActive(true);
                Text_Ankylosaurus.text = "杀死\n5X 甲龙";

               
                // Five kills of one type, so TargetCount equals Count_Ankylosaurus.
                TargetCount = 5;

                TextForTargets.myScript.LoadText1(DinoCollider_F.myScript.Count_Ankylosaurus.ToString() + "/" + Count_Ankylosaurus);
                // The first panel now shows Icons[5], the Ankylosaurus icon used throughout levels
                // 6 to 10.
                TextForTargets.myScript.Tex_Panels[0].GetComponent<GUITexture>().texture = TextForTargets.myScript.Icons[5];
                // Only one slot in use, so any slots filled by an earlier AssignTask call are left
                // to SetPanelPos to handle.
                TextForTargets.myScript.SetPanelPos(1);

            }
            // Snow version of level 6, identical including the label text.
            if (Application.loadedLevelName == "Snow_Final")
            {

                PlayerPrefs.SetInt("Konglevel", 0);
                LevelTime = 240;
                GameTimerHandler.myScript.mf_LevelCompleteTimer = LevelTime;
                Count_Ankylosaurus = 5;
                Tex_Ankylosaurus.GetComponent<GUITexture>().color = new Color(.5f, .5f, .5f, 0.5f);
                Text_Ankylosaurus.gameObject.SetActive(true);
                Text_Ankylosaurus.text = "杀死\n5X 甲龙";
                TargetCount = 5;


                TextForTargets.myScript.LoadText1(DinoCollider_F.myScript.Count_Ankylosaurus.ToString() + "/" + Count_Ankylosaurus);
                TextForTargets.myScript.Tex_Panels[0].GetComponent<GUITexture>().texture = TextForTargets.myScript.Icons[5];
                TextForTargets.myScript.SetPanelPos(1);
            }
        }
        else if (CurrentLevel == 7)
        {
            // Level 7 adds Stegosaurus × 5 to Ankylosaurus × 5.
            if (Application.loadedLevelName == "Desert_Final")
            {

                LevelTime = 240;
                PlayerPrefs.SetInt("Konglevel", 0);
                GameTimerHandler.myScript.mf_LevelCompleteTimer = LevelTime;
                // Five of each target type; these labels are fixed strings with a space before
                // "X", and are not built from these fields.
                Count_Ankylosaurus = 5;
                Count_Stegosaurus = 5;
                Tex_Ankylosaurus.GetComponent<GUITexture>().color = new Color(.5f, .5f, .5f, 0.5f);
                Tex_Stegosaurus.GetComponent<GUITexture>().color = new Color(.5f, .5f, .5f, 0.5f);
                Text_Ankylosaurus.gameObject.SetActive(true);
                Text_Ankylosaurus.text = "杀死\n5 X 甲龙";
                Text_Stegosaurus.gameObject.SetActive(true);
                Text_Stegosaurus.text = "杀死\n5 X 剑龙";

               
                // 5 + 5 = 10 required kills.
                TargetCount = 10;


                TextForTargets.myScript.LoadText1(DinoCollider_F.myScript.Count_Ankylosaurus.ToString() + "/" + Count_Ankylosaurus);
                TextForTargets.myScript.LoadText2(DinoCollider_F.myScript.Count_Stegosaurus.ToString() + "/" + Count_Stegosaurus);
                // Icons[5] and Icons[6] go to panels 0 and 1, in the same
                // Ankylosaurus-then-Stegosaurus order as LoadText1 and LoadText2.
                TextForTargets.myScript.Tex_Panels[0].GetComponent<GUITexture>().texture = TextForTargets.myScript.Icons[5];
                TextForTargets.myScript.Tex_Panels[1].GetComponent<GUITexture>().texture = TextForTargets.myScript.Icons[6];
                TextForTargets.myScript.SetPanelPos(2);
            }
            // Snow version of level 7, identical to the desert branch.
            if (Application.loadedLevelName == "Snow_Final")
            {
                LevelTime = 240;
                PlayerPrefs.SetInt("Konglevel", 0);
                GameTimerHandler.myScript.mf_LevelCompleteTimer = LevelTime;
                Count_Ankylosaurus = 5;
                Count_Stegosaurus = 5;
                Tex_Ankylosaurus.GetComponent<GUITexture>().color = new Color(.5f, .5f, .5f, 0.5f);
                Tex_Stegosaurus.GetComponent<GUITexture>().color = new Color(.5f, .5f, .5f, 0.5f);
                Text_Ankylosaurus.gameObject.SetActive(true);
                Text_Ankylosaurus.text = "杀死\n5 X 甲龙";
                Text_Stegosaurus.gameObject.SetActive(true);
                Text_Stegosaurus.text = "杀死\n5 X 剑龙";
                TargetCount = 10;


                TextForTargets.myScript.LoadText1(DinoCollider_F.myScript.Count_Ankylosaurus.ToString() + "/" + Count_Ankylosaurus);
                TextForTargets.myScript.LoadText2(DinoCollider_F.myScript.Count_Stegosaurus.ToString() + "/" + Count_Stegosaurus);
                TextForTargets.myScript.Tex_Panels[0].GetComponent<GUITexture>().texture = TextForTargets.myScript.Icons[5];
                TextForTargets.myScript.Tex_Panels[1].GetComponent<GUITexture>().texture = TextForTargets.myScript.Icons[6];
                TextForTargets.myScript.SetPanelPos(2);
            }
        }
        else if (CurrentLevel == 8)
        {
            // Level 8 lowers the first two counts to 3 and adds Apatosaurus × 2.
            if (Application.loadedLevelName == "Desert_Final")
            {
                LevelTime = 240;
                PlayerPrefs.SetInt("Konglevel", 0);
                GameTimerHandler.myScript.mf_LevelCompleteTimer = LevelTime;
                // Required counts for level 8: 3, 3 and 2.
                Count_Ankylosaurus = 3;
                Count_Stegosaurus = 3;
                Count_Apatosaurus = 2;

                Tex_Ankylosaurus.GetComponent<GUITexture>().color = new Color(.5f, .5f, .5f, 0.5f);
                Tex_Stegosaurus.GetComponent<GUITexture>().color = new Color(.5f, .5f, .5f, 0.5f);
                Tex_Apatosaurus.GetComponent<GUITexture>().color = new Color(.5f, .5f, .5f, 0.5f);
                Text_Ankylosaurus.gameObject.SetActive(true);
                Text_Ankylosaurus.text = "杀死\n3 X 甲龙";
                Text_Stegosaurus.gameObject.SetActive(true);
                Text_Stegosaurus.text = "杀死\n3 X 剑龙";
                Text_Apatosaurus.gameObject.SetActive(true);
                Text_Apatosaurus.text = "杀死\n2 X 雷龙";

               
                // 3 + 3 + 2 = 8 required kills.
                TargetCount = 8;



                TextForTargets.myScript.LoadText1(DinoCollider_F.myScript.Count_Ankylosaurus.ToString() + "/" + Count_Ankylosaurus);
                TextForTargets.myScript.LoadText2(DinoCollider_F.myScript.Count_Stegosaurus.ToString() + "/" + Count_Stegosaurus);
                TextForTargets.myScript.LoadText3(DinoCollider_F.myScript.Count_Apatosaurus.ToString() + "/" + Count_Apatosaurus);
                TextForTargets.myScript.Tex_Panels[0].GetComponent<GUITexture>().texture = TextForTargets.myScript.Icons[5];
                TextForTargets.myScript.Tex_Panels[1].GetComponent<GUITexture>().texture = TextForTargets.myScript.Icons[6];
                // Icons[7] belongs to the Apatosaurus slot.
                TextForTargets.myScript.Tex_Panels[2].GetComponent<GUITexture>().texture = TextForTargets.myScript.Icons[7];
                TextForTargets.myScript.SetPanelPos(3);
                // Debug log of the level after the slots are filled.
                print("this is :" + CurrentLevel);

            }
            // Snow version of level 8, identical to the desert branch.
            if (Application.loadedLevelName == "Snow_Final")
            {

                LevelTime = 240;
                PlayerPrefs.SetInt("Konglevel", 0);
                GameTimerHandler.myScript.mf_LevelCompleteTimer = LevelTime;
                Count_Ankylosaurus = 3;
                Count_Stegosaurus = 3;
                Count_Apatosaurus = 2;

                Tex_Ankylosaurus.GetComponent<GUITexture>().color = new Color(.5f, .5f, .5f, 0.5f);
                Tex_Stegosaurus.GetComponent<GUITexture>().color = new Color(.5f, .5f, .5f, 0.5f);
                Tex_Apatosaurus.GetComponent<GUITexture>().color = new Color(.5f, .5f, .5f, 0.5f);
                Text_Ankylosaurus.gameObject.SetActive(true);
                Text_Ankylosaurus.text = "杀死\n3 X 甲龙";
                Text_Stegosaurus.gameObject.SetActive(true);
                Text_Stegosaurus.text = "杀死\n3 X 剑龙";
                Text_Apatosaurus.gameObject.SetActive(true);
                Text_Apatosaurus.text = "杀死\n2 X 雷龙";

                TargetCount = 8;
                
                TextForTargets.myScript.LoadText1(DinoCollider_F.myScript.Count_Ankylosaurus.ToString() + "/" + Count_Ankylosaurus);
                TextForTargets.myScript.LoadText2(DinoCollider_F.myScript.Count_Stegosaurus.ToString() + "/" + Count_Stegosaurus);
                TextForTargets.myScript.LoadText3(DinoCollider_F.myScript.Count_Apatosaurus.ToString() + "/" + Count_Apatosaurus);
                TextForTargets.myScript.Tex_Panels[0].GetComponent<GUITexture>().texture = TextForTargets.myScript.Icons[5];
                TextForTargets.myScript.Tex_Panels[1].GetComponent<GUITexture>().texture = TextForTargets.myScript.Icons[6];
                TextForTargets.myScript.Tex_Panels[2].GetComponent<GUITexture>().texture = TextForTargets.myScript.Icons[7];
                TextForTargets.myScript.SetPanelPos(3);
                print("this is :" + CurrentLevel);



            }
        }
        else if (CurrentLevel == 9)
        {
            // Level 9 returns the first two counts to 5, keeps Apatosaurus × 2 and adds Bear × 2.
            if (Application.loadedLevelName == "Desert_Final")
            {
                PlayerPrefs.SetInt("Konglevel", 0);
                // Limit raised to 300 for four targets.
                LevelTime = 300;
                GameTimerHandler.myScript.mf_LevelCompleteTimer = LevelTime;
                Count_Ankylosaurus = 5;
                Count_Stegosaurus = 5;
                Count_Apatosaurus = 2;
                Count_Bear = 2;
                Tex_Ankylosaurus.GetComponent<GUITexture>().color = new Color(.5f, .5f, .5f, 0.5f);
                Tex_Stegosaurus.GetComponent<GUITexture>().color = new Color(.5f, .5f, .5f, 0.5f);
                Tex_Apatosaurus.GetComponent<GUITexture>().color = new Color(.5f, .5f, .5f, 0.5f);
                Tex_Bear.GetComponent<GUITexture>().color = new Color(.5f, .5f, .5f, 0.5f);
                Text_Ankylosaurus.gameObject.SetActive(true);
                Text_Ankylosaurus.text = "杀死\n5 X 甲龙";
                Text_Stegosaurus.gameObject.SetActive(true);
                Text_Stegosaurus.text = "杀死\n5 X 剑龙";
                Text_Apatosaurus.gameObject.SetActive(true);
                Text_Apatosaurus.text = "杀死\n2 X 雷龙";
                Text_Bear.gameObject.SetActive(true);
                Text_Bear.text = "杀死\n2 X 河马";

               
                // 5 + 5 + 2 + 2 = 14 required kills.
                TargetCount = 14;



                TextForTargets.myScript.LoadText1(DinoCollider_F.myScript.Count_Ankylosaurus.ToString() + "/" + Count_Ankylosaurus);
                TextForTargets.myScript.LoadText2(DinoCollider_F.myScript.Count_Stegosaurus.ToString() + "/" + Count_Stegosaurus);
                TextForTargets.myScript.LoadText3(DinoCollider_F.myScript.Count_Apatosaurus.ToString() + "/" + Count_Apatosaurus);
                TextForTargets.myScript.LoadText4(DinoCollider_F.myScript.Count_Bear.ToString() + "/" + Count_Bear);
                TextForTargets.myScript.Tex_Panels[0].GetComponent<GUITexture>().texture = TextForTargets.myScript.Icons[5];
                TextForTargets.myScript.Tex_Panels[1].GetComponent<GUITexture>().texture = TextForTargets.myScript.Icons[6];
                TextForTargets.myScript.Tex_Panels[2].GetComponent<GUITexture>().texture = TextForTargets.myScript.Icons[7];
                // Icons[8] belongs to the Bear slot.
                TextForTargets.myScript.Tex_Panels[3].GetComponent<GUITexture>().texture = TextForTargets.myScript.Icons[8];
                TextForTargets.myScript.SetPanelPos(4);
            }
            // Snow version of level 9; only the Bear-slot species word differs from the desert
            // branch.
            if (Application.loadedLevelName == "Snow_Final")
            {
                PlayerPrefs.SetInt("Konglevel", 0);
                LevelTime = 300;
                GameTimerHandler.myScript.mf_LevelCompleteTimer = LevelTime;
                Count_Ankylosaurus = 5;
                Count_Stegosaurus = 5;
                Count_Apatosaurus = 2;
                Count_Bear = 2;
                Tex_Ankylosaurus.GetComponent<GUITexture>().color = new Color(.5f, .5f, .5f, 0.5f);
                Tex_Stegosaurus.GetComponent<GUITexture>().color = new Color(.5f, .5f, .5f, 0.5f);
                Tex_Apatosaurus.GetComponent<GUITexture>().color = new Color(.5f, .5f, .5f, 0.5f);
                Tex_Bear.GetComponent<GUITexture>().color = new Color(.5f, .5f, .5f, 0.5f);
                Text_Ankylosaurus.gameObject.SetActive(true);
                Text_Ankylosaurus.text = "杀死\n5 X 甲龙";
                Text_Stegosaurus.gameObject.SetActive(true);
                Text_Stegosaurus.text = "杀死\n5 X 剑龙";
                Text_Apatosaurus.gameObject.SetActive(true);
                Text_Apatosaurus.text = "杀死\n2 X 雷龙";
                Text_Bear.gameObject.SetActive(true);
                // The Bear-slot species word depends on the scene, while Count_Bear and the icon
                // stay the same.
                Text_Bear.text = "杀死\n2 X 熊";

                TargetCount = 14;
                
                TextForTargets.myScript.LoadText1(DinoCollider_F.myScript.Count_Ankylosaurus.ToString() + "/" + Count_Ankylosaurus);
                TextForTargets.myScript.LoadText2(DinoCollider_F.myScript.Count_Stegosaurus.ToString() + "/" + Count_Stegosaurus);
                TextForTargets.myScript.LoadText3(DinoCollider_F.myScript.Count_Apatosaurus.ToString() + "/" + Count_Apatosaurus);
                TextForTargets.myScript.LoadText4(DinoCollider_F.myScript.Count_Bear.ToString() + "/" + Count_Bear);
                TextForTargets.myScript.Tex_Panels[0].GetComponent<GUITexture>().texture = TextForTargets.myScript.Icons[5];
                TextForTargets.myScript.Tex_Panels[1].GetComponent<GUITexture>().texture = TextForTargets.myScript.Icons[6];
                TextForTargets.myScript.Tex_Panels[2].GetComponent<GUITexture>().texture = TextForTargets.myScript.Icons[7];
                TextForTargets.myScript.Tex_Panels[3].GetComponent<GUITexture>().texture = TextForTargets.myScript.Icons[8];
                TextForTargets.myScript.SetPanelPos(4);
            }

        }
        else if (CurrentLevel == 10)
        {
            // Level 10 uses all five second-group targets: Ankylosaurus 5, Stegosaurus 4,
            // Apatosaurus 2, Bear 1 and Cow 4.
            if (Application.loadedLevelName == "Desert_Final")
            {
                // Highest limit of any level, 330.
                LevelTime = 330;
                PlayerPrefs.SetInt("Konglevel", 0);
                GameTimerHandler.myScript.mf_LevelCompleteTimer = LevelTime;
                Count_Ankylosaurus = 5;
                Count_Stegosaurus = 4;
                Count_Bear = 1;
                Count_Apatosaurus = 2;
                // Count_Cow is only set in level 10; no other branch writes it.
                Count_Cow = 4;

                Tex_Ankylosaurus.GetComponent<GUITexture>().color = new Color(.5f, .5f, .5f, 0.5f);
                Tex_Stegosaurus.GetComponent<GUITexture>().color = new Color(.5f, .5f, .5f, 0.5f);
                // Icons are shown in a different order from the slot order below; only which icons
                // are visible matters here, not the order of these calls.
                Tex_Cow.GetComponent<GUITexture>().color = new Color(.5f, .5f, .5f, 0.5f);
                Tex_Apatosaurus.GetComponent<GUITexture>().color = new Color(.5f, .5f, .5f, 0.5f);
                Tex_Bear.GetComponent<GUITexture>().color = new Color(.5f, .5f, .5f, 0.5f);
                Text_Ankylosaurus.gameObject.SetActive(true);
                Text_Ankylosaurus.text = "杀死\n5 X 甲龙";
                Text_Stegosaurus.gameObject.SetActive(true);
                Text_Stegosaurus.text = "杀死\n4 X 剑龙";
                Text_Apatosaurus.gameObject.SetActive(true);
                Text_Apatosaurus.text = "杀死\n2 X 雷龙";
                Text_Bear.gameObject.SetActive(true);
                Text_Bear.text = "杀死\n1 X 河马";
                Text_Cow.gameObject.SetActive(true);
                Text_Cow.text = "杀死\n4 X 鳄鱼";

               
                // 5 + 4 + 2 + 1 + 4 = 16 required kills.
                TargetCount = 16;


                TextForTargets.myScript.LoadText1(DinoCollider_F.myScript.Count_Ankylosaurus.ToString() + "/" + Count_Ankylosaurus);
                TextForTargets.myScript.LoadText2(DinoCollider_F.myScript.Count_Stegosaurus.ToString() + "/" + Count_Stegosaurus);
                TextForTargets.myScript.LoadText3(DinoCollider_F.myScript.Count_Apatosaurus.ToString() + "/" + Count_Apatosaurus);
                TextForTargets.myScript.LoadText4(DinoCollider_F.myScript.Count_Bear.ToString() + "/" + Count_Bear);
                // Fifth slot pairs the Cow tally with Count_Cow, e.g. "0/4" at the start.
                TextForTargets.myScript.LoadText5(DinoCollider_F.myScript.Count_Cow.ToString() + "/" + Count_Cow);
                TextForTargets.myScript.Tex_Panels[0].GetComponent<GUITexture>().texture = TextForTargets.myScript.Icons[5];
                TextForTargets.myScript.Tex_Panels[1].GetComponent<GUITexture>().texture = TextForTargets.myScript.Icons[6];
                TextForTargets.myScript.Tex_Panels[2].GetComponent<GUITexture>().texture = TextForTargets.myScript.Icons[7];
                TextForTargets.myScript.Tex_Panels[3].GetComponent<GUITexture>().texture = TextForTargets.myScript.Icons[8];
                // Icons[9], the last icon index used in this class, goes to the Cow slot.
                TextForTargets.myScript.Tex_Panels[4].GetComponent<GUITexture>().texture = TextForTargets.myScript.Icons[9];
                // Five slots in use, the most any level asks for.
                TextForTargets.myScript.SetPanelPos(5);
            }
            // Snow version of level 10; only the Bear-slot species word differs from the desert
            // branch.
            if (Application.loadedLevelName == "Snow_Final")
            {

                LevelTime = 330;
                PlayerPrefs.SetInt("Konglevel", 0);
                GameTimerHandler.myScript.mf_LevelCompleteTimer = LevelTime;
                Count_Ankylosaurus = 5;
                Count_Stegosaurus = 4;
                Count_Bear = 1;
                Count_Apatosaurus = 2;
                Count_Cow = 4;

                Tex_Ankylosaurus.GetComponent<GUITexture>().color = new Color(.5f, .5f, .5f, 0.5f);
                Tex_Stegosaurus.GetComponent<GUITexture>().color = new Color(.5f, .5f, .5f, 0.5f);
                Tex_Cow.GetComponent<GUITexture>().color = new Color(.5f, .5f, .5f, 0.5f);
                Tex_Apatosaurus.GetComponent<GUITexture>().color = new Color(.5f, .5f, .5f, 0.5f);
                Tex_Bear.GetComponent<GUITexture>().color = new Color(.5f, .5f, .5f, 0.5f);
                Text_Ankylosaurus.gameObject.SetActive(true);
                Text_Ankylosaurus.text = "杀死\n5 X 甲龙";
                Text_Stegosaurus.gameObject.SetActive(true);
                Text_Stegosaurus.text = "杀死\n4 X 剑龙";
                Text_Apatosaurus.gameObject.SetActive(true);
                Text_Apatosaurus.text = "杀死\n2 X 雷龙";
                Text_Bear.gameObject.SetActive(true);
                // Same count as the desert branch (1), with the snow scene's species word.
                Text_Bear.text = "杀死\n1 X 熊";
                Text_Cow.gameObject.SetActive(true);
                Text_Cow.text = "杀死\n4 X 鳄鱼";

                // Same total as the desert branch: 16.
                TargetCount = 16;
               

                TextForTargets.myScript.LoadText1(DinoCollider_F.myScript.Count_Ankylosaurus.ToString() + "/" + Count_Ankylosaurus);
                TextForTargets.myScript.LoadText2(DinoCollider_F.myScript.Count_Stegosaurus.ToString() + "/" + Count_Stegosaurus);
                TextForTargets.myScript.LoadText3(DinoCollider_F.myScript.Count_Apatosaurus.ToString() + "/" + Count_Apatosaurus);
                TextForTargets.myScript.LoadText4(DinoCollider_F.myScript.Count_Bear.ToString() + "/" + Count_Bear);
                TextForTargets.myScript.LoadText5(DinoCollider_F.myScript.Count_Cow.ToString() + "/" + Count_Cow);
                TextForTargets.myScript.Tex_Panels[0].GetComponent<GUITexture>().texture = TextForTargets.myScript.Icons[5];
                TextForTargets.myScript.Tex_Panels[1].GetComponent<GUITexture>().texture = TextForTargets.myScript.Icons[6];
                TextForTargets.myScript.Tex_Panels[2].GetComponent<GUITexture>().texture = TextForTargets.myScript.Icons[7];
                TextForTargets.myScript.Tex_Panels[3].GetComponent<GUITexture>().texture = TextForTargets.myScript.Icons[8];
                TextForTargets.myScript.Tex_Panels[4].GetComponent<GUITexture>().texture = TextForTargets.myScript.Icons[9];
                TextForTargets.myScript.SetPanelPos(5);
            }

        }

    }
}
