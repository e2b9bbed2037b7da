/*
 * Measures how much of the world the main camera shows at its near clip plane, then scales this
 * object to that size and logs the measurements. All of this happens once, in Start.
 */
using UnityEngine;

public class BackGround : MonoBehaviour
{
    public Vector3 LeftCorner;
    public Vector3 RightCorner;
    public Vector3 Height;
    public float ResWidth;
    public float ResHeight;

    void Start()
    {
        LeftCorner = Camera.main.ViewportToWorldPoint(new Vector3(0, 0, Camera.main.nearClipPlane));
        RightCorner = Camera.main.ViewportToWorldPoint(new Vector3(1, 0, Camera.main.nearClipPlane));
        Height = Camera.main.ViewportToWorldPoint(new Vector3(1, 1, Camera.main.nearClipPlane));
        ResWidth = (RightCorner - LeftCorner).magnitude;
        // Height holds the top-right viewport corner, so its distance from the bottom-right corner
        // is the visible height.
        ResHeight = (Height - RightCorner).magnitude;
        Resize();
    }

    // Update is called once per frame
    void Update()
    {

    }

    void Resize() {
        // A visible width of 25 units gives an x scale of 25 / 12.5 = 2.
        this.transform.localScale =  new Vector2(ResWidth/12.5f, ResHeight/8.0f);
        print("ResWidth :" + ResWidth + "ResHeight:" + ResHeight);
    }

}
