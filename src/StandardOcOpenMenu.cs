/*
 * Single-button menu: holding mouse button 0 over the sound button moves the Pulsacion highlight
 * to the first slot and loads its transition scene.
 */
using UnityEngine;
using System;



[Serializable]
public class StandardOcOpenMenu : MonoBehaviour {
	public GUITexture SoundStandartOcButton;
	
	
	public GUITexture Pulsacion;
	
	
	
	
	
	public virtual void  Update (){
		if(Input.GetMouseButton(0)){if(SoundStandartOcButton.HitTest(Input.mousePosition)){
					Pulsacion.transform.position = new Vector3(0.545f, -0.004f, 3.0f);
					Application.LoadLevel("Transicion StandartOcP");
				}
		}
	}
}
