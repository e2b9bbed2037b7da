/*
 * The Kong's health bar: barz is the UI Image whose fillAmount a hit on the Kong lowers.
 */
using UnityEngine;
using UnityEngine.UI;

public class KongHealthBar : MonoBehaviour {
	public static KongHealthBar Instance;
	public Image barz;

	void Awake () {
		Instance = this;
	}
}
