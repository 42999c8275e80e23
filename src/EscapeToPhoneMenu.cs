using System;
using UnityEngine;

/// <summary>
/// The escape key returns to the phone selection menu.
/// </summary>
[Serializable]
public class EscapeToPhoneMenu : MonoBehaviour
{
	// Use this for initialization
	public void  Start ()
	{
	}
	
	// Update is called once per frame
	public void  Update ()
	{
		// GetKey is true on every held frame, not only on the first press.
		if(Input.GetKey("escape")) Application.LoadLevel("Menu De SeleccionP");
	}
}
