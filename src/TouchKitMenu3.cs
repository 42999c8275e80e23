/*
 * A touch-driven kit picker. For each active touch, Update hit-tests the kit textures. Eight of
 * the ten kits open the same external store page when a touch begins inside them. Kit4 and Kit6
 * instead use the held left mouse button and the pointer position: they move the Pulsacion
 * highlight and load "Transicion Cage" or "Transicion Grand".
 */
using System;
using UnityEngine;

[Serializable]
public class TouchKitMenu3 : MonoBehaviour
{

	public GUITexture Kit1;
	
	public GUITexture Kit2;
	
	public GUITexture Kit3;
	
	public GUITexture Kit4;
	
	public GUITexture Kit5;
	
	public GUITexture Kit6;
	
	public GUITexture Kit7;
	
	public GUITexture Kit8;
	
	public GUITexture Kit9;
	
	public GUITexture Kit10;

	public GUITexture Pulsacion;

	public void  Update ()
	{
		// With no touches the loop body never runs, so the Kit4 and Kit6 mouse checks also need at
		// least one active touch. With several touches, every check runs once per touch.
		for(int i = 0; i < Input.touchCount; i++) {
			// Only the Began phase counts, so a finger held on a kit opens the page once rather
			// than on every frame.
			if(Kit1.HitTest(Input.GetTouch(i).position)) if(Input.GetTouch(i).phase == TouchPhase.Began) Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.pianokits");

			if(Kit2.HitTest(Input.GetTouch(i).position)) if(Input.GetTouch(i).phase == TouchPhase.Began) Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.pianokits");
			
			if(Kit3.HitTest(Input.GetTouch(i).position)) if(Input.GetTouch(i).phase == TouchPhase.Began) Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.pianokits");
			
			// This is the same highlight position KitTransitionMenu2 uses for Kit4, (0.543, 0.351,
			// 3).
			if (Input.GetMouseButton(0)){if (Kit4.HitTest(Input.mousePosition)) {Pulsacion.transform.position = new Vector3(0.543f, 0.351f, 3); Application.LoadLevel("Transicion Cage");}}

			if(Kit5.HitTest(Input.GetTouch(i).position)) if(Input.GetTouch(i).phase == TouchPhase.Began) Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.pianokits");
			
			// This is the same highlight position KitTransitionMenu2 uses for Kit6, (0.666, 0.351,
			// 3).
			if (Input.GetMouseButton(0)){if (Kit6.HitTest(Input.mousePosition)) {Pulsacion.transform.position = new Vector3(0.666f, 0.351f, 3); Application.LoadLevel("Transicion Grand");}}

			if(Kit7.HitTest(Input.GetTouch(i).position)) if(Input.GetTouch(i).phase == TouchPhase.Began) Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.pianokits");
			
			if(Kit8.HitTest(Input.GetTouch(i).position)) if(Input.GetTouch(i).phase == TouchPhase.Began) Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.pianokits");
			
			if(Kit9.HitTest(Input.GetTouch(i).position)) if(Input.GetTouch(i).phase == TouchPhase.Began) Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.pianokits");
			
			if(Kit10.HitTest(Input.GetTouch(i).position)) if(Input.GetTouch(i).phase == TouchPhase.Began) Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.pianokits");

		}
	}
}
