/*
 * Each frame the left button is held over Kit1, Pulsacion moves to (0.358, 0.351, 3) and the
 * "Transicion StandartS" scene loads.
 */
using System;
using UnityEngine;

[Serializable]
public class StandardTransitionButton : MonoBehaviour
{

	public GUITexture Kit1;

	public GUITexture Pulsacion;

	public void  Update ()
	{
		if (Input.GetMouseButton(0)){if (Kit1.HitTest(Input.mousePosition)) {Pulsacion.transform.position = new Vector3(0.358f, 0.351f, 3); Application.LoadLevel("Transicion StandartS");}}
	}
}
