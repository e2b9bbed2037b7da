/*
 * Shows the average frame rate in this object's GUIText every updateInterval seconds: red below
 * 10, yellow below 30 and green otherwise. It disables itself when no GUIText is present.
 */
using UnityEngine;

[ExecuteInEditMode]

public class FPSHUD : MonoBehaviour
{
    public float updateInterval = 0.5f;

	private float accum   = 0;
	private int   frames  = 0;
    private float timeleft;

    void Awake()
    {
        useGUILayout = false;
    }

    void Start()
    {
        if (!GetComponent<GUIText>())
        {
            enabled = false;
            return;
        }

        timeleft = updateInterval;

    }

	void Update () {
	
        timeleft -= Time.deltaTime;
        // Adds each frame's rate, scaled by timeScale, and averages over the frames; e.g. 25
        // frames of 0.02 s read 50.00 FPS in green.
        accum    += Time.timeScale/Time.deltaTime;
        ++frames;
		
        if(timeleft <= 0.0){

            float fps = accum/frames;
            string format = System.String.Format("{0:F2} FPS",fps);
			GetComponent<GUIText>().text = format;
            if (fps < 10)
				GetComponent<GUIText>().material.color = Color.red;
            else 
                if (fps < 30)
					GetComponent<GUIText>().material.color = Color.yellow;
                else
					GetComponent<GUIText>().material.color = Color.green;
            timeleft = updateInterval;
            accum    = 0.0f;
            frames   = 0;
        }
	
	}
}
