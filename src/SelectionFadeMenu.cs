/*
 * Every frame Fondo returns to depth 0, moves to depth 2 while the left button is held over Swap,
 * and then Menu De Seleccion loads.
 */
using System;
using UnityEngine;

[Serializable]
public class SelectionFadeMenu : MonoBehaviour
{
    public GUITexture Swap;
    public GUITexture Fondo;
    public SelectionFadeMenu() {
    }
    public virtual void Update()
    {
        Fondo.transform.position = new Vector3(0, 0.88f, 0);
        if (Input.GetMouseButton(0) && Swap.HitTest(Input.mousePosition))
        {
            Fondo.transform.position = new Vector3(0, 0.88f, 2);
        }
        if (!(Fondo.transform.position.z < 2))
        {
            Application.LoadLevel("Menu De Seleccion");
        }
    }
}
