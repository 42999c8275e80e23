/*
 * Fondo's z works as a one-frame flag. Each Update resets it to 0 at (0, 0.915), a held click on
 * Options raises it to 2, and a z of 2 or more then loads "Menu De Options".
 */
using System;
using UnityEngine;

[Serializable]
public class OptionsSlideIn : MonoBehaviour
{
	public GUITexture Options;
	public GUITexture Fondo;

	// Update is called once per frame
	public void  Update ()
	{
		Fondo.transform.position = new Vector3(0,0.915f,0);
		if (Input.GetMouseButton(0)){if (Options.HitTest(Input.mousePosition)) Fondo.transform.position = new Vector3(0,0.915f,2);}
		if(Fondo.transform.position.z>=2) Application.LoadLevel("Menu De Options");
	}
}
