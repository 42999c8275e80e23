/*
 * Clicking this object's collider loads the "Transicion Piano Inversa Bell Piano" scene.
 */
using System;
using UnityEngine;

[Serializable]
public class BellPianoInverseButton : MonoBehaviour
{
	public void  OnMouseDown ()
	{
		Application.LoadLevel ("Transicion Piano Inversa Bell Piano");
	}
}
