/*
 * Each frame the left button is held over TexturaInvisible, TexturaMenu moves to (0, 0, 0.5) and
 * "Menu De Seleccion De DubP" loads.
 */
using System;
using UnityEngine;

[Serializable]
public class DubMenuButton : MonoBehaviour
{

	public GUITexture TexturaInvisible;
	
	public GUITexture TexturaMenu;

	public void  Update ()
	{
		if (Input.GetMouseButton(0)){if (TexturaInvisible.HitTest(Input.mousePosition)) {TexturaMenu.transform.position = new Vector3(0, 0, 0.5f); Application.LoadLevel("Menu De Seleccion De DubP");}}
	}
}
