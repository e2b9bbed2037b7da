/*
 * Writes false under the MyGameprefs.FromGame key when the scene starts.
 */
using UnityEngine;

public class StringFalse : MonoBehaviour {

	// Use this for initialization
	void Start () {
        PlayerPrefs.SetString(MyGameprefs.FromGame, "false");
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
