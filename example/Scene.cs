// The start: plays the part of the engine that loads these scripts, on the stand-ins in stubs/.
using System;
using UnityEngine;

Screen.width = 960;
Screen.height = 640;
GameObject gui = new GameObject();
GUITexture texture = gui.AddComponent<GUITexture>();
texture.pixelInset = new Rect { x = 100, y = 50, width = 64, height = 32 };
GUIText text = gui.AddComponent<GUIText>();
text.pixelOffset = new Vector2 { x = 10, y = 20 };
AdjustGui adjust = gui.AddComponent<AdjustGui>();
adjust.guitexture = new[] { texture };
adjust.guittext = new[] { text };
ShowAd showAd = new GameObject().AddComponent<ShowAd>();
showAd.AdmobAd = true;
Engine.Run(3, adjust, new GameObject().AddComponent<ADSscript>(), showAd);
Rect inset = texture.pixelInset;
Console.WriteLine($"GUITexture inset: x {inset.x}, y {inset.y}, width {inset.width}, height {inset.height}");
Console.WriteLine($"GUIText offset: x {text.pixelOffset.x}, y {text.pixelOffset.y}");
