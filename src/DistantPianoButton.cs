/*
 * Clicking this object's collider loads the "Transicion Piano Distant" scene.
 */
using System;
using UnityEngine;

[Serializable]
public class DistantPianoButton : MonoBehaviour
{
	public void  OnMouseDown ()
	{
		Application.LoadLevel ("Transicion Piano Distant");
	}
}
