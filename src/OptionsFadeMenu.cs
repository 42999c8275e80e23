/*
 * Each frame resets Fondo to depth 0 and pushes it to depth 2 while the left button is held over
 * Options. Reaching that depth loads Menu De Options.
 */
using System;
using UnityEngine;

[Serializable]
public class OptionsFadeMenu : MonoBehaviour
{
    public GUITexture Options;
    public GUITexture Fondo;
    public OptionsFadeMenu() {
    }
    public virtual void Update()
    {
        Fondo.transform.position = new Vector3(0.948f, 0.909f, 0);
        if (Input.GetMouseButton(0) && Options.HitTest(Input.mousePosition))
        {
            Fondo.transform.position = new Vector3(0.948f, 0.909f, 2);
        }
        // Depth 2 is only reached on the frame of a press over Options, because the line above
        // resets it every frame.
        if (!(Fondo.transform.position.z < 2))
        {
            Application.LoadLevel("Menu De Options");
        }
    }
}
