/*
 * Each frame the left button is held over TexturaInvisible, the "Menu De Seleccion De Guitar"
 * scene loads.
 */
using System;
using UnityEngine;

[Serializable]
public class GuitarSelectButton : MonoBehaviour
{

	public GUITexture TexturaInvisible;

	public void  Update ()
	{
		if (Input.GetMouseButton(0)){if (TexturaInvisible.HitTest(Input.mousePosition)) Application.LoadLevel("Menu De Seleccion De Guitar");}
	}
}
