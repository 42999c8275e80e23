/*
 * Sixteen-button kit menu. On every frame with mouse button 0 held, Update hit-tests the pointer
 * against each sound button in turn. A hit moves the shared Pulsacion highlight to that button's
 * grid slot and loads the scene for that sound. The checks are independent ifs, so more than one
 * branch can run in a single frame if button rectangles overlap. Buttons are laid out in columns
 * of five, and the highlight positions follow that grid.
 */
using UnityEngine;
using System;



[Serializable]
public class KitMenuFull : MonoBehaviour {
	public GUITexture SoundBluesButton;
	
	public GUITexture SoundCampFireButtonFull;
	
	public GUITexture SoundConcertoButton;
	
	public GUITexture SoundDarlingButton;
	
	public GUITexture SoundFastButton;
	
	public GUITexture SoundFlamencoButtonFull;
	
	public GUITexture SoundLowButton;
	
	public GUITexture SoundMoonLightButton;
	
	public GUITexture SoundMuteButton;
	
	public GUITexture SoundNewNylonButton;
	
	public GUITexture SoundNylonConcertButton;
	
	public GUITexture SoundOldNylonButton;
	
	public GUITexture SoundSitarButton;
	
	public GUITexture SoundStandartButton;
	
	public GUITexture SoundStringButton;
	
	public GUITexture SoundWideButton;
	
	/// <summary>
	/// Shared highlight whose position is set just before each scene load: x picks the column and y
	/// picks the row, both in 0–1 screen space.
	/// </summary>
	public GUITexture Pulsacion;
	
	
	
	
	
	/// <summary>
	/// GetMouseButton is true on every frame the button is down, not only on the frame it goes
	/// down, so a branch runs on any held frame where the pointer is over its button.
	/// </summary>
	public virtual void  Update (){
		if(Input.GetMouseButton(0)){if(SoundBluesButton.HitTest(Input.mousePosition)){
					// The first column sits at x 0.545 with rows at y -0.004, 0.189, 0.384, 0.578
					// and 0.777, and each later column reuses the same five y values.
					Pulsacion.transform.position = new Vector3(0.545f, -0.004f, 3.0f);
					Application.LoadLevel("Transicion BluesP");
				}
		}if(Input.GetMouseButton(0)){if(SoundCampFireButtonFull.HitTest(Input.mousePosition)){
					Pulsacion.transform.position = new Vector3(0.545f, 0.189f, 3.0f);
					Application.LoadLevel("Transicion CampFireP");
				}
		}if(Input.GetMouseButton(0)){if(SoundConcertoButton.HitTest(Input.mousePosition)){
					Pulsacion.transform.position = new Vector3(0.545f, 0.384f, 3.0f);
					Application.LoadLevel("Transicion ConcertoP");
				}
		}if(Input.GetMouseButton(0)){if(SoundDarlingButton.HitTest(Input.mousePosition)){
					Pulsacion.transform.position = new Vector3(0.545f, 0.578f, 3.0f);
					Application.LoadLevel("Transicion DarlingP");
				}
		}if(Input.GetMouseButton(0)){if(SoundFastButton.HitTest(Input.mousePosition)){
					Pulsacion.transform.position = new Vector3(0.545f, 0.777f, 3.0f);
					Application.LoadLevel("Transicion FastP");
				}
		}if(Input.GetMouseButton(0)){if(SoundFlamencoButtonFull.HitTest(Input.mousePosition)){
					// The sixth button starts the second column: x steps to 0.633 and y returns to
					// the first-row value of -0.004.
					Pulsacion.transform.position = new Vector3(0.633f, -0.004f, 3.0f);
					Application.LoadLevel("Transicion FlamencoP");
				}
		}if(Input.GetMouseButton(0)){if(SoundLowButton.HitTest(Input.mousePosition)){
					Pulsacion.transform.position = new Vector3(0.633f, 0.189f, 3.0f);
					Application.LoadLevel("Transicion LowP");
				}
		}if(Input.GetMouseButton(0)){if(SoundMoonLightButton.HitTest(Input.mousePosition)){
					Pulsacion.transform.position = new Vector3(0.633f, 0.384f, 3.0f);
					Application.LoadLevel("Transicion MoonLightP");
				}
		}if(Input.GetMouseButton(0)){if(SoundMuteButton.HitTest(Input.mousePosition)){
					Pulsacion.transform.position = new Vector3(0.633f, 0.578f, 3.0f);
					Application.LoadLevel("Transicion MutePP");
				}
		}if(Input.GetMouseButton(0)){if(SoundNewNylonButton.HitTest(Input.mousePosition)){
					Pulsacion.transform.position = new Vector3(0.633f, 0.777f, 3.0f);
					Application.LoadLevel("Transicion New NylonP");
				}
		}if(Input.GetMouseButton(0)){if(SoundNylonConcertButton.HitTest(Input.mousePosition)){
					// The eleventh button begins the third column at x 0.7235.
					Pulsacion.transform.position = new Vector3(0.7235f, -0.004f, 3.0f);
					Application.LoadLevel("Transicion Nylon ConcertP");
				}
		}if(Input.GetMouseButton(0)){if(SoundOldNylonButton.HitTest(Input.mousePosition)){
					Pulsacion.transform.position = new Vector3(0.7235f, 0.189f, 3.0f);
					Application.LoadLevel("Transicion Old NylonP");
				}
		}if(Input.GetMouseButton(0)){if(SoundSitarButton.HitTest(Input.mousePosition)){
					Pulsacion.transform.position = new Vector3(0.7235f, 0.384f, 3.0f);
					Application.LoadLevel("Transicion SitarP");
				}
		}if(Input.GetMouseButton(0)){if(SoundStandartButton.HitTest(Input.mousePosition)){
					Pulsacion.transform.position = new Vector3(0.7235f, 0.578f, 3.0f);
					Application.LoadLevel("Transicion StandartP");
				}
		}if(Input.GetMouseButton(0)){if(SoundStringButton.HitTest(Input.mousePosition)){
					Pulsacion.transform.position = new Vector3(0.7235f, 0.777f, 3.0f);
					Application.LoadLevel("Transicion StringPP");
				}
		}if(Input.GetMouseButton(0)){if(SoundWideButton.HitTest(Input.mousePosition)){
					// The sixteenth button sits alone in a fourth column at x 0.811, in the first
					// row.
					Pulsacion.transform.position = new Vector3(0.811f, -0.004f, 3.0f);
					Application.LoadLevel("Transicion WideP");
				}
		}
	}
}
