/*
 * Declares a component whose Start and Update callbacks are empty, so it does nothing.
 */
using UnityEngine;

public class GamePlayController : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
