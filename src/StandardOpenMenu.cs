/*
 * While mouse button 0 is held over its one sound button, moves the Pulsacion highlight to the
 * first-row slot and loads that button's transition scene.
 */
using UnityEngine;
using System;



[Serializable]
public class StandardOpenMenu : MonoBehaviour {
	public GUITexture SoundStandartOButton;
	
	
	public GUITexture Pulsacion;
	
	
	
	
	
	public virtual void  Update (){
		if(Input.GetMouseButton(0)){if(SoundStandartOButton.HitTest(Input.mousePosition)){
					Pulsacion.transform.position = new Vector3(0.545f, -0.004f, 3.0f);
					Application.LoadLevel("Transicion StandartOP");
				}
		}
	}
}
