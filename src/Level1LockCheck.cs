/*
 * Attaches a component whose Start and Update hold no code.
 */
using UnityEngine;

public class Level1LockCheck : MonoBehaviour {
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
	}
}
