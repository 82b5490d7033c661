/*
 * Scales the pixel rectangles of the listed GUITextures and the pixel offsets of the listed
 * GUITexts from a 480 by 320 layout to the current screen size when Start runs. The scale factors
 * are kept in public static fields, so other code can read them after Start has run.
 */
using System;
using UnityEngine;

[Serializable]
public class AdjustGui : MonoBehaviour
{
	public GUITexture[] guitexture;
	public GUIText[] guittext;
	[NonSerialized]
	public static float height1;
	[NonSerialized]
	public static float width1;

	public virtual void Start()
	{
		// Each factor is the screen size divided by the 480 by 320 design size; for example, a 960
		// by 640 screen gives 2 for both, doubling every inset and offset.
		height1 = Screen.height / 320f;
		width1 = Screen.width / 480f;
		int num = 0;
		while (num < guitexture.Length)
		{
			// Rect is a struct, so each field is changed on a copy and then assigned back; x and
			// width use the horizontal factor, y and height the vertical one.
			Rect pixelInset = guitexture[num].GetComponent<GUITexture>().pixelInset;
			pixelInset.y = guitexture[num].GetComponent<GUITexture>().pixelInset.y * height1;
			guitexture[num].GetComponent<GUITexture>().pixelInset = pixelInset;
			Rect pixelInset2 = guitexture[num].GetComponent<GUITexture>().pixelInset;
			pixelInset2.x = guitexture[num].GetComponent<GUITexture>().pixelInset.x * width1;
			guitexture[num].GetComponent<GUITexture>().pixelInset = pixelInset2;
			Rect pixelInset3 = guitexture[num].GetComponent<GUITexture>().pixelInset;
			pixelInset3.height = guitexture[num].GetComponent<GUITexture>().pixelInset.height * height1;
			guitexture[num].GetComponent<GUITexture>().pixelInset = pixelInset3;
			Rect pixelInset4 = guitexture[num].GetComponent<GUITexture>().pixelInset;
			pixelInset4.width = guitexture[num].GetComponent<GUITexture>().pixelInset.width * width1;
			guitexture[num].GetComponent<GUITexture>().pixelInset = pixelInset4;
			num++;
		}
		num = 0;
		while (num < guittext.Length)
		{
			// The Vector2 offset is also a struct, so the same copy-and-assign steps apply here.
			Vector2 pixelOffset = guittext[num].GetComponent<GUIText>().pixelOffset;
			pixelOffset.x = guittext[num].GetComponent<GUIText>().pixelOffset.x * width1;
			guittext[num].GetComponent<GUIText>().pixelOffset = pixelOffset;
			Vector2 pixelOffset2 = guittext[num].GetComponent<GUIText>().pixelOffset;
			pixelOffset2.y = guittext[num].GetComponent<GUIText>().pixelOffset.y * height1;
			guittext[num].GetComponent<GUIText>().pixelOffset = pixelOffset2;
			num++;
		}
	}

	public virtual void Main()
	{
	}
}
