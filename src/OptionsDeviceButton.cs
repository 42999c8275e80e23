/*
 * Each frame the left button is held over Textura, the "Options Device" scene loads.
 */
using System;
using UnityEngine;

[Serializable]
public class OptionsDeviceButton : MonoBehaviour
{
	
	public GUITexture Textura;
	

	public void  Update ()
	{
		if (Input.GetMouseButton(0)){if (Textura.HitTest(Input.mousePosition)) Application.LoadLevel("Options Device");}

	}
}
