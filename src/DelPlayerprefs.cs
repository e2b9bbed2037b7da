/*
 * Erases every saved PlayerPrefs key each time this component starts.
 */
using UnityEngine;

public class DelPlayerprefs : MonoBehaviour {

	// Use this for initialization
	void Start () {
		PlayerPrefs.DeleteAll();
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
