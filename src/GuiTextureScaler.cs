/*
 * Once in Awake, rescales a GUITexture's pixel inset from a 1280x752 design resolution to the
 * current screen: x and width scale by screen width, y and height by screen height.
 */
using System;
using UnityEngine;

[Serializable]
public class GuiTextureScaler : MonoBehaviour
{
    private int resolusionAlto;
    private int resolusionAncho;
    private int pX;
    private int pY;
    private int tAlto;
    private int tAncho;
    public GuiTextureScaler() {
        resolusionAlto = 752;
        resolusionAncho = 1280;
    }
    public virtual void Awake()
    {
        pX = (int)guiTexture.pixelInset.x;
        pY = (int)guiTexture.pixelInset.y;
        // Multiplying before dividing keeps integer precision: pY 100 on a 1504-pixel-high screen
        // gives 100*1504/752 = 200, and fractions are truncated.
        int nueva_Y = (pY * Screen.height) / resolusionAlto;
        // Rect is a struct, so the inset is copied, edited and assigned back.
        Rect posicion = guiTexture.pixelInset;
        posicion.y = nueva_Y;
        guiTexture.pixelInset = posicion;
        int nueva_X = (pX * Screen.width) / resolusionAncho;
        Rect posicionX = guiTexture.pixelInset;
        posicionX.x = nueva_X;
        guiTexture.pixelInset = posicionX;
        tAlto = (int)guiTexture.pixelInset.height;
        tAncho = (int)guiTexture.pixelInset.width;
        int Alto = (tAlto * Screen.height) / resolusionAlto;
        Rect nuevaAlt = guiTexture.pixelInset;
        nuevaAlt.height = Alto;
        guiTexture.pixelInset = nuevaAlt;
        int Ancho = (tAncho * Screen.width) / resolusionAncho;
        Rect nuevaAnch = guiTexture.pixelInset;
        nuevaAnch.width = Ancho;
        guiTexture.pixelInset = nuevaAnch;
    }
}
