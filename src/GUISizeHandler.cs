/*
 * Scales a GUITexture's pixel inset once in Awake, from a 1280 by 800 design size to the current
 * screen. Buttons tagged UIBTN keep their aspect ratio, and an empty inset is sized from the
 * texture itself.
 */
using UnityEngine;

public class GUISizeHandler : MonoBehaviour {

    GUITexture _guiTexture;
    private float buildTexPageWidth = 1280;
    private float buildTexPageHeight = 800;
    private float screenWidth = 1280f;
    private float screenHeight = 800f;

    void Awake()
    {
        _guiTexture = GetComponent<GUITexture>();
        if (_guiTexture != null && gameObject.tag != "UIBTN" && _guiTexture.pixelInset.width != 0)
        {
            GuiTextureSizer(_guiTexture.pixelInset.width, _guiTexture.pixelInset.height);
        }
        else if (_guiTexture != null && gameObject.tag == "UIBTN")
        {
            GuiBTNSizer(_guiTexture.pixelInset.width, _guiTexture.pixelInset.height);
        }
        else if (_guiTexture != null && _guiTexture.pixelInset.width == 0 && _guiTexture.pixelInset.height == 0)
        {
            resizeTexture();
        }
    }

    void GuiTextureSizer(float textureWidth, float textureHeight)
    {
        // Stretches each axis separately and moves the origin to 0,0; e.g. a 256 by 100 inset on a
        // 1920 by 1080 screen becomes 384 by 135.
        _guiTexture.pixelInset = new Rect(0, 0, (Screen.width) * (textureWidth / buildTexPageWidth), (Screen.height)* (textureHeight / buildTexPageHeight));
    }
    void GuiBTNSizer(float textureWidth, float textureHeight)
    {
        // Both sides scale by screen width, so the same inset becomes 384 by 150 and keeps its
        // proportions.
        _guiTexture.pixelInset = new Rect(0, 0, (Screen.width) * (textureWidth / buildTexPageWidth), (Screen.width) * (textureHeight / buildTexPageWidth));
    }
    void resizeTexture()
    {
        _guiTexture.pixelInset = new Rect(0, 0, _guiTexture.texture.width / screenWidth * Screen.width, _guiTexture.texture.height / screenHeight * Screen.height);
    }
}
