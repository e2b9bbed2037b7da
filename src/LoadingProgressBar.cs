/*
 * The loading screen's bar: mf_Percentage sets its width, localScale.x = mf_Percentage / 100.
 */
using UnityEngine;

public class LoadingProgressBar : MonoBehaviour {
	public float mf_Percentage {
		get { return transform.localScale.x * 100; }
		set { transform.localScale = new Vector3(value / 100, transform.localScale.y, transform.localScale.z); }
	}
}
