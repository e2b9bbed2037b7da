/*
 * Collects every GUITexture under GUIObj and rescales its current pixel inset from a 1280x800
 * design to the screen. Textures tagged "UIBTN" scale by width only so they keep their shape, and
 * texts tagged "LCscore" get a larger font.
 */
using UnityEngine;
using System.Collections.Generic;
public class GUIFixerNew : MonoBehaviour {

	public GUITexture[] MyGUITextures;
	public GUIText[] Texts;
	public GUITexture[] FullScreenTex;

	public GameObject GUIObj;
	public List <Component> GUIObjs;
	 int TextValue;
	 float GUITextureHeight;
	 float GUITextureWidth;

	float GUIPageWidth;
	float GUIPageHeight;

	void Start () {
		GUIPageWidth = 1280f;
		GUIPageHeight = 800f;
		TextValue = Screen.width;
		// The list is built once in Start, so GUITextures added under GUIObj later are not
		// resized.
		GUIObjs = new List<Component>(GUIObj.GetComponentsInChildren(typeof(GUITexture)));
		Invoke("GUIFixing",0f);
	} 


	void GUIFixing()
	{

		for(int i=0; i < GUIObjs.Count; i++)
		{
			if(GUIObjs[i].transform.tag!="UIBTN")
			{
				
				GuiTextureSizer(GUIObjs[i].gameObject.GetComponent<GUITexture>());
			}
			else
			{
				GuiBTNSizer(GUIObjs[i].gameObject.GetComponent<GUITexture>());
			}
		}
		for(int i=0; i < MyGUITextures.Length; ++i)
		{
			
			GuiTextureSizer(MyGUITextures[i]);
		}
		for(int i=0; i < Texts.Length; ++i)
		{
			if(Texts[i].gameObject.tag!="LCscore")
			{
				Texts[i].fontSize = TextValue/35;
			}
			else
			{
				// On a 1920-wide screen, score text gets 1920/20 = 96 while other text gets
				// 1920/35 = 54.
				Texts[i].fontSize = TextValue/20;
			}
		}
		for(int i=0; i< FullScreenTex.Length; ++i)
		{

			FullScreenTex[i].transform.position = new Vector3 (0,0,FullScreenTex[i].transform.position.z);
			FullScreenTex[i].GetComponent<GUITexture>().pixelInset = new Rect (0,0,Screen.width,Screen.height);
		}
	}
	void GuiTextureSizer(GUITexture GUITextureName)
	{
		
		// This scales the inset's existing size rather than the texture size, so each extra run
		// scales it again. For example, 200x100 on 1920x1080 becomes 300x135.
		GUITextureName.pixelInset = new Rect (0,0,Screen.width*(GUITextureName.pixelInset.width/GUIPageWidth),Screen.height*(GUITextureName.pixelInset.height/GUIPageHeight));
	}
	void GuiBTNSizer(GUITexture GUITextureName)
	{
		
		// Both axes use Screen.width/1280, so a 200x100 button on a 1920-wide screen becomes
		// 300x150 whatever the height is.
		GUITextureName.pixelInset = new Rect (0,0,Screen.width*(GUITextureName.pixelInset.width/GUIPageWidth),Screen.width*(GUITextureName.pixelInset.height/GUIPageWidth));
	}
}
