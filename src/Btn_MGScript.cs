/*
 * On each left click, logs a message when the pointer is inside this object's GUITexture rect and
 * the texture's alpha is not zero, so a fully transparent button ignores clicks.
 */
using UnityEngine;

public class Btn_MGScript : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {

    }
    void Update()
    {
        if (Input.GetMouseButtonDown(0))
        {
            this.ButtonEventDown(Input.mousePosition);
        }
    }

    void ButtonEventDown(Vector3 Pos)
    {
        if (gameObject.GetComponent<GUITexture>().GetScreenRect().Contains(Pos) && GetComponent<GUITexture>().color.a != 0f)
        {
            Debug.Log(GetComponent<GUITexture>().color.a + ":Color");
            print("This is Moreagames");
        }
    }
}
