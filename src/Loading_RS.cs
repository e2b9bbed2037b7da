/*
 * Runs the loading screen: two seconds after Start it begins loading the scene named in the static
 * levelName asynchronously with activation held back. Update copies the load progress to the
 * progress bar and lets the scene activate once progress reaches 0.85.
 */
using UnityEngine;
using System.Collections;

public class Loading_RS : MonoBehaviour {
	private int PercentageVale;
	public static string levelName = string.Empty;
	private AsyncOperation _async;
	[SerializeField]
	LoadingProgressBar _ProgressBar;
	[SerializeField]
	bool IsRestMenuAnimation;
	bool ChangeScene;
	float timerVal;
	float targeTimer=1.0f;
	
	void Awake(){
		
	}
	void Start(){
		ChangeScene=false;
		timerVal=0;
		Invoke("LoadNextScene",2);
		_ProgressBar.mf_Percentage=0;
		PlayerPrefs.SetInt("ISFromLoadingPage",0);
	}
	
	void LoadNextScene(){
		StartCoroutine(loadLEvelTest());
	}
	IEnumerator loadLEvelTest(){
		// An empty levelName ends the coroutine without loading, which leaves the bar at 0.
		if(levelName==string.Empty) yield break;
		_async=Application.LoadLevelAsync(levelName);
		_async.allowSceneActivation=false;
		yield return _async;
	}
	// Update is called once per frame
	void Update () {
		if(!ChangeScene && _async!=null){
			// While activation is held, Unity stops reporting progress at 0.9, so the 0.85
			// threshold is reached before that pause.
			if(_async.progress>=0.85f){
				_async.allowSceneActivation=true;
				ChangeScene=true;
			}
			// Progress 0.9 shows as 90 percent.
			_ProgressBar.mf_Percentage=(int)(_async.progress*100);
		}
	}
}
