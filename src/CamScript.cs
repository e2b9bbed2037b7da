/*
 * Moves a target object toward one of four preset camera poses and cycles the pose when a camera
 * button is clicked. CamCount picks the pose and starts at 1. Every frame, Update eases the
 * target's local position and rotation toward that pose's local values.
 */
using UnityEngine;

public class CamScript : MonoBehaviour {
	
    public GUITexture Btn_Cam;
    public GameObject Target;
    private int CamCount;
    public GameObject CamAtPos1;
    public GameObject CamAtPos2;
    public GameObject CamAtPos3;
    public GameObject CamAtPos4;
    void Start()
    {
     CamCount=1  ;  
    }
    // Update is called once per frame
    void Update()
    {
        if (Input.GetMouseButtonDown(0))
        {
            this.ButtonEventDown(Input.mousePosition);
        }


        if (CamCount == 1)
        {
            // Each frame covers a share of the remaining gap equal to twice the frame time, e.g.
            // about 3.3 percent at 60 frames per second, so the motion slows as it nears the pose.
            Target.transform.localPosition = Vector3.Lerp(Target.transform.localPosition, CamAtPos1.transform.localPosition, Time.deltaTime * 2.0f);
            Target.transform.localRotation = Quaternion.Lerp(Target.transform.localRotation, CamAtPos1.transform.localRotation, Time.deltaTime * 2.0f);
        }
        else if (CamCount == 2)
        {
            Target.transform.localPosition = Vector3.Lerp(Target.transform.localPosition, CamAtPos2.transform.localPosition, Time.deltaTime * 2.0f);
            Target.transform.localRotation = Quaternion.Lerp(Target.transform.localRotation, CamAtPos2.transform.localRotation, Time.deltaTime * 2.0f);
        }
        else if (CamCount == 3)
        {
            Target.transform.localPosition = Vector3.Lerp(Target.transform.localPosition, CamAtPos3.transform.localPosition, Time.deltaTime * 2.0f);
            Target.transform.localRotation = Quaternion.Lerp(Target.transform.localRotation, CamAtPos3.transform.localRotation, Time.deltaTime * 2.0f);
        }
        else if (CamCount == 4)
        {
            Target.transform.localPosition = Vector3.Lerp(Target.transform.localPosition, CamAtPos4.transform.localPosition, Time.deltaTime * 2.0f);
            Target.transform.localRotation = Quaternion.Lerp(Target.transform.localRotation, CamAtPos4.transform.localRotation, Time.deltaTime * 2.0f);
        }

    }

    void ButtonEventDown(Vector3 Pos)
    {

	
	
        // Clicks count only inside the button rect while its alpha is at least 0.5; values 1 to 3
        // step up, and 4 wraps back to 1.
        if(Btn_Cam.GetScreenRect().Contains(Pos))
            {if(	Btn_Cam.GetComponent<GUITexture>().color.a >= 0.5 )
                {
                    if(CamCount <=3)
                    CamCount++;
                    else
                    CamCount=1;
                }
            }
    }
    void CamMove()
    {
    }



	}
