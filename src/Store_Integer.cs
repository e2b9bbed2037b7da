/*
 * Hides shop purchase buttons whose content is already owned, using PlayerPrefs flags read once at
 * Start. It logs a message when a visible button is clicked.
 */
using System;
using UnityEngine;

public class Store_Integer : MonoBehaviour
{
    public GUITexture Btn_Buy_NoAds;
    public GUITexture Btn_Buy_UnLckAllDino;
    public GUITexture Btn_Buy_UnLckLvlnDino;

    private void Start()
    {
        checkLocks();
    }
    private void Update()
    {
        if (Input.GetMouseButtonDown(0))
        {
            this.MovementControl(Input.mousePosition);
        }
    }
    private void MovementControl(Vector2 position)
    {
        // A click counts only inside the button's screen rect and while its GameObject is active
        // in the hierarchy, so hidden buttons ignore clicks.
        if (Btn_Buy_NoAds.GetScreenRect().Contains(position) && Btn_Buy_NoAds.gameObject.activeInHierarchy)
        {
            print("Btn_Buy_NoAdds Is Released");
        }
        if (Btn_Buy_UnLckAllDino.GetScreenRect().Contains(position) && Btn_Buy_UnLckAllDino.gameObject.activeInHierarchy)
        {
            print("Btn_Buy_UnLckAllDino Is Released");
        }
        if (Btn_Buy_UnLckLvlnDino.GetScreenRect().Contains(position) && Btn_Buy_UnLckLvlnDino.gameObject.activeInHierarchy)
        {
            print("Btn_Buy_UnLckLvlnDino Is Released");
        }
    }

    private void checkLocks()
    {
        // Flags are compared with the exact string true; missing keys read as empty and keep the
        // button visible.
        if (PlayerPrefs.GetString("NoAds") == "true")
        {
            Btn_Buy_NoAds.gameObject.SetActive(false);
        }
        if (PlayerPrefs.GetString(MyGameprefs.UnLckDino2) == "true" && PlayerPrefs.GetString(MyGameprefs.UnLckDino3) == "true" && PlayerPrefs.GetString(MyGameprefs.UnLckDino4) == "true" && PlayerPrefs.GetString(MyGameprefs.UnLckDino5) == "true")
        {
            Btn_Buy_UnLckAllDino.gameObject.SetActive(false);
        }
        // Both unlock buttons go only when UnLckLevels1 is at least 25, UnLckLevels2 is at least
        // 10 and all four dino flags are true; missing int keys read as 0.
        if(PlayerPrefs.GetInt(MyGameprefs.UnLckLevels1) >= 25 &&PlayerPrefs.GetString(MyGameprefs.UnLckDino2) == "true" && PlayerPrefs.GetString(MyGameprefs.UnLckDino3) == "true" && PlayerPrefs.GetString(MyGameprefs.UnLckDino4) == "true" && PlayerPrefs.GetString(MyGameprefs.UnLckDino5) == "true" && PlayerPrefs.GetInt(MyGameprefs.UnLckLevels2)>=10)
        {
            Btn_Buy_UnLckAllDino.gameObject.SetActive(false);
            Btn_Buy_UnLckLvlnDino.gameObject.SetActive(false);
        }
    }

}
