/*
 * Schedules CallAd to run once, five seconds after Start.
 */
using UnityEngine;

public class TestingAd : MonoBehaviour {

	// Use this for initialization
	void Start () {
	    Invoke("CallAd",5f);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
    void CallAd()
    {
        AdsManager.Instance.SetStatus(ReachedPage.InGame,0);
    }
}
