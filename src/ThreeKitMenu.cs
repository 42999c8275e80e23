/*
 * While mouse button 0 is held, hit-tests the pointer against three sound buttons. A hit moves the
 * Pulsacion highlight to that button's first-column slot and loads its transition scene by name.
 */
using UnityEngine;
using System;



[Serializable]
public class ThreeKitMenu : MonoBehaviour {
	public GUITexture SoundMellowButton;
	
	public GUITexture SoundNoiseButton;
	
	public GUITexture SoundPanFluteButton;
	
	public GUITexture Pulsacion;
	
	
	
	
	
	public virtual void  Update (){
		if(Input.GetMouseButton(0)){if(SoundMellowButton.HitTest(Input.mousePosition)){
					Pulsacion.transform.position = new Vector3(0.545f, -0.004f, 3.0f);
					Application.LoadLevel("Transicion MellowP");
				}
		}if(Input.GetMouseButton(0)){if(SoundNoiseButton.HitTest(Input.mousePosition)){
					Pulsacion.transform.position = new Vector3(0.545f, 0.189f, 3.0f);
					Application.LoadLevel("Transicion NoiseP");
				}
		}if(Input.GetMouseButton(0)){if(SoundPanFluteButton.HitTest(Input.mousePosition)){
					// The third button takes the third row, y 0.384.
					Pulsacion.transform.position = new Vector3(0.545f, 0.384f, 3.0f);
					Application.LoadLevel("Transicion Pan FluteP");
				}
		}
	}
}
