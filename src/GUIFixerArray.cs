/*
 * Resizes listed GUITextures from a 1280x800 design to the real screen, sets every listed text's
 * font size from the screen width, and stretches full-screen textures to cover the screen.
 */
using UnityEngine;

public class GUIFixerArray : MonoBehaviour {

	public GUITexture[] MyGUITextures;
	public GUIText[] Texts;
	public GUITexture[] FullScreenTex;
	float GUIPageWidth;
	float GUIPageHeight;
	 int TextValue;
	 float GUITextureHeight;
	 float GUITextureWidth;

	void Start () {
		GUIPageWidth = 1280f;
		GUIPageHeight = 800f;
		TextValue = Screen.width;

		Invoke("GUIFixing",0f);
	} 


	void GUIFixing()
	{

		for(int i=0; i < MyGUITextures.Length; ++i)
		{
			
			GuiTextureSizer(MyGUITextures[i]);
		}
		for(int i=0; i < Texts.Length; ++i)
		{
			
			// Integer division, so a 1280-pixel-wide screen gives 1280/35 = 36.
			Texts[i].fontSize = TextValue/35;
		}
		for(int i=0; i< FullScreenTex.Length; ++i)
		{

			FullScreenTex[i].transform.position = new Vector3 (0,0,FullScreenTex[i].transform.position.z);
			FullScreenTex[i].GetComponent<GUITexture>().pixelInset = new Rect (0,0,Screen.width,Screen.height);
		}
	}
	void GuiTextureSizer(GUITexture GUITextureName)
	{
		// The size comes from the texture's own pixels, for example a 256x128 texture on a
		// 1920x1080 screen gets 1920*0.2 = 384 by 1080*0.16 = 172.8.
		GUITextureName.pixelInset = new Rect (0,0,Screen.width*(GUITextureName.texture.width/GUIPageWidth),Screen.height*(GUITextureName.texture.height/GUIPageHeight));
	}
}
