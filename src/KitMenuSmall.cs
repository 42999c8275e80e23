/*
 * Three-button kit menu. While mouse button 0 is held, a hit on a sound button moves the Pulsacion
 * highlight to that button's row in the first column and loads that sound's transition scene.
 */
using UnityEngine;
using System;



[Serializable]
public class KitMenuSmall : MonoBehaviour {
	public GUITexture SoundClickButton;
	public GUITexture SoundFireButton;
	public GUITexture SoundOneButton;
	
	public GUITexture Pulsacion;
	
	
	
	
	
	public virtual void  Update (){
		if(Input.GetMouseButton(0)){if(SoundClickButton.HitTest(Input.mousePosition)){
					Pulsacion.transform.position = new Vector3(0.545f, -0.004f, 3.0f);
					Application.LoadLevel("Transicion ClickP");
				}
		}if(Input.GetMouseButton(0)){if(SoundFireButton.HitTest(Input.mousePosition)){
					// Rows step up by roughly 0.19 in y per button.
					Pulsacion.transform.position = new Vector3(0.545f, 0.189f, 3.0f);
					Application.LoadLevel("Transicion FireP");
				}
		}if(Input.GetMouseButton(0)){if(SoundOneButton.HitTest(Input.mousePosition)){
					Pulsacion.transform.position = new Vector3(0.545f, 0.384f, 3.0f);
					Application.LoadLevel("Transicion OneP");
				}
		}
	}
}
