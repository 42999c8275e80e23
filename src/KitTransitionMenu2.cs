/*
 * A picker with ten kit buttons, driven by Update. On every frame that the left mouse button is
 * held, each Kit texture is hit-tested against the pointer. A hit moves the Pulsacion highlight
 * over that button and loads that kit's transition scene. The ten checks are independent, so if
 * textures overlap under the pointer, every matching branch runs in order.
 */
using System;
using UnityEngine;

[Serializable]
public class KitTransitionMenu2 : MonoBehaviour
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

	/// <summary>
	/// Pulsacion is only ever moved, never read. Each hit places it at y 0.351 and z 3, with x set
	/// per button.
	/// </summary>
	public GUITexture Pulsacion;

	public void  Update ()
	{
		// The x positions step by about 0.0615 per button: Kit1 at 0.358, Kit2 at 0.4195, Kit3 at
		// 0.481, and on to Kit10 at 0.913. GetMouseButton is true on every frame the button is
		// held, not just the press frame, so a branch can run on several frames.
		if (Input.GetMouseButton(0)){if (Kit1.HitTest(Input.mousePosition)) {Pulsacion.transform.position = new Vector3(0.358f, 0.351f, 3); Application.LoadLevel("Transicion Acoustic");}}
		if (Input.GetMouseButton(0)){if (Kit2.HitTest(Input.mousePosition)) {Pulsacion.transform.position = new Vector3(0.4195f, 0.351f, 3); Application.LoadLevel("Transicion Ambient Piano");}}
		if (Input.GetMouseButton(0)){if (Kit3.HitTest(Input.mousePosition)) {Pulsacion.transform.position = new Vector3(0.481f, 0.351f, 3); Application.LoadLevel("Transicion Bell Piano");}}
		if (Input.GetMouseButton(0)){if (Kit4.HitTest(Input.mousePosition)) {Pulsacion.transform.position = new Vector3(0.543f, 0.351f, 3); Application.LoadLevel("Transicion Cage");}}
		if (Input.GetMouseButton(0)){if (Kit5.HitTest(Input.mousePosition)) {Pulsacion.transform.position = new Vector3(0.604f, 0.351f, 3); Application.LoadLevel("Transicion Distant");}}
		if (Input.GetMouseButton(0)){if (Kit6.HitTest(Input.mousePosition)) {Pulsacion.transform.position = new Vector3(0.666f, 0.351f, 3); Application.LoadLevel("Transicion Grand");}}
		if (Input.GetMouseButton(0)){if (Kit7.HitTest(Input.mousePosition)) {Pulsacion.transform.position = new Vector3(0.728f, 0.351f, 3); Application.LoadLevel("Transicion Harmonic");}}
		if (Input.GetMouseButton(0)){if (Kit8.HitTest(Input.mousePosition)) {Pulsacion.transform.position = new Vector3(0.79f, 0.351f, 3); Application.LoadLevel("Transicion Little");}}
		if (Input.GetMouseButton(0)){if (Kit9.HitTest(Input.mousePosition)) {Pulsacion.transform.position = new Vector3(0.8515f, 0.351f, 3); Application.LoadLevel("Transicion MuteP");}}
		if (Input.GetMouseButton(0)){if (Kit10.HitTest(Input.mousePosition)) {Pulsacion.transform.position = new Vector3(0.913f, 0.351f, 3); Application.LoadLevel("Transicion StringP");}}
	}
}
