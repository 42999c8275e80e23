/*
 * On scene load, jumps straight to the phone menu scene if a Volumen preference has been saved.
 */
using UnityEngine;

public class NewBehaviourScript : MonoBehaviour 
{

	public void Awake () 
	{
    if(PlayerPrefs.HasKey("Volumen")) 
     Application.LoadLevel("Menu De SeleccionP");
	
	}
	
}
