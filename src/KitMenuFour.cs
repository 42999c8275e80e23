/*
 * Each frame while the primary mouse button is held, the pointer is tested against four sound
 * buttons. On a hit, the Pulsacion highlight moves onto that button's slot and the matching
 * transition scene loads.
 */
using UnityEngine;
using System;



[Serializable]
public class KitMenuFour : MonoBehaviour {
	public GUITexture SoundDoubleButton;
	public GUITexture SoundMelloButton;
	public GUITexture SoundPlayerButton;
	public GUITexture SoundWindButton;
	
	/// <summary>
	/// Highlight texture moved onto whichever button is pressed, in normalized 0–1 screen
	/// coordinates with z fixed at 3.
	/// </summary>
	public GUITexture Pulsacion;
	
	
	
	
	
	public virtual void  Update (){
		if(Input.GetMouseButton(0)){if(SoundDoubleButton.HitTest(Input.mousePosition)){
					Pulsacion.transform.position = new Vector3(0.545f, -0.004f, 3.0f);
					Application.LoadLevel("Transicion DoubleP");
				}
		}if(Input.GetMouseButton(0)){if(SoundMelloButton.HitTest(Input.mousePosition)){
					Pulsacion.transform.position = new Vector3(0.545f, 0.189f, 3.0f);
					Application.LoadLevel("Transicion MelloP");
				}
		}if(Input.GetMouseButton(0)){if(SoundPlayerButton.HitTest(Input.mousePosition)){
					Pulsacion.transform.position = new Vector3(0.545f, 0.384f, 3.0f);
					Application.LoadLevel("Transicion PlayerP");
				}
		}if(Input.GetMouseButton(0)){if(SoundWindButton.HitTest(Input.mousePosition)){
					Pulsacion.transform.position = new Vector3(0.545f, 0.578f, 3.0f);
					Application.LoadLevel("Transicion WindP");
				}
		}
	}
}
