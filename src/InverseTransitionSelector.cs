/*
 * A click loads "Transicion InversaP" if the Phone PlayerPrefs key exists and "Transicion Inversa"
 * if the Tablet key exists; if neither key exists, nothing loads.
 */
using System;
using UnityEngine;

[Serializable]
public class InverseTransitionSelector : MonoBehaviour
{
	public void  OnMouseDown ()
	{
	if (PlayerPrefs.HasKey("Phone")) Application.LoadLevel("Transicion InversaP");
	if (PlayerPrefs.HasKey("Tablet")) Application.LoadLevel("Transicion Inversa");
	}
}
