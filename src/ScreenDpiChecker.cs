using System;
using UnityEngine;

[Serializable]
public class ScreenDpiChecker : MonoBehaviour
{
    [NonSerialized]
    public static float dpi;
    [NonSerialized]
    public static int height;
    [NonSerialized]
    public static int width;
    public GUITexture Tex;
    public ScreenDpiChecker() {
    }
    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        //ipad mini
        if (!(Screen.dpi > 170))
        {
            // The test is written as !(dpi > 170), so a dpi of 0, which Unity reports when it is
            // unknown, also lands here.
            Application.LoadLevel("Menu De Seleccion");
        }
        //ipad
        if (Screen.width >= 1200 && Screen.height >= 700 && !(Screen.dpi > 240))
        {
            Application.LoadLevel("Menu De Seleccion");
        }
        //ipad pro
        else if (Screen.width >= 1900 && Screen.height >= 1000 && !(Screen.dpi > 330))
        {
            Application.LoadLevel("Menu De Seleccion");
        }
        // A dpi of 240 or more loads the phone menu only when neither tablet check matched.
        else if (!(Screen.dpi < 240))
        {
            Application.LoadLevel("Menu De SeleccionP");
        }
    }
}
