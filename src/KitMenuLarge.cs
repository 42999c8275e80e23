/*
 * Fifteen-button kit menu driven by the pointer. While mouse button 0 is held, Update checks each
 * sound button's screen rectangle against Input.mousePosition. On a hit it places the Pulsacion
 * highlight over that button and loads its transition scene by name. Positions fill three columns
 * of five rows, so button index n maps to column n / 5 and row n % 5.
 */
using UnityEngine;
using System;



[Serializable]
public class KitMenuLarge : MonoBehaviour {
	public GUITexture Sound808Button;
	public GUITexture SoundAmbientButton;
	public GUITexture SoundBackBeatButton;
	public GUITexture SoundBrightedButton;
	public GUITexture SoundBritishButton;
	public GUITexture SoundCarbonoButton;
	public GUITexture SoundCongaButton;
	public GUITexture SoundCrazyPercussionButton;
	public GUITexture SoundFreezerButton;
	public GUITexture SoundFunkButton;
	public GUITexture SoundGreenButton;
	public GUITexture SoundPercussionButton;
	public GUITexture SoundSaturatedButton;
	public GUITexture SoundThunderButton;
	public GUITexture SoundWickyButton;
	
	/// <summary>
	/// Highlight texture that only has its transform position changed here: x chooses the column
	/// (0.545, 0.633 or 0.7235) and y chooses the row.
	/// </summary>
	public GUITexture Pulsacion;
	
	
	
	
	
	/// <summary>
	/// Runs every frame. Each branch needs both the held button and a hit on its own texture. An
	/// unassigned button field makes its HitTest call throw, which stops the later checks for that
	/// frame.
	/// </summary>
	public virtual void  Update (){
		if(Input.GetMouseButton(0)){if(Sound808Button.HitTest(Input.mousePosition)){
					Pulsacion.transform.position = new Vector3(0.545f, -0.004f, 3.0f);
					Application.LoadLevel("Transicion 808P");
				}
		}if(Input.GetMouseButton(0)){if(SoundAmbientButton.HitTest(Input.mousePosition)){
					Pulsacion.transform.position = new Vector3(0.545f, 0.189f, 3.0f);
					Application.LoadLevel("Transicion AmbientP");
				}
		}if(Input.GetMouseButton(0)){if(SoundBackBeatButton.HitTest(Input.mousePosition)){
					Pulsacion.transform.position = new Vector3(0.545f, 0.384f, 3.0f);
					Application.LoadLevel("Transicion BackBeatP");
				}
		}if(Input.GetMouseButton(0)){if(SoundBrightedButton.HitTest(Input.mousePosition)){
					Pulsacion.transform.position = new Vector3(0.545f, 0.578f, 3.0f);
					Application.LoadLevel("Transicion BrightedP");
				}
		}if(Input.GetMouseButton(0)){if(SoundBritishButton.HitTest(Input.mousePosition)){
					Pulsacion.transform.position = new Vector3(0.545f, 0.777f, 3.0f);
					Application.LoadLevel("Transicion BritishP");
				}
		}if(Input.GetMouseButton(0)){if(SoundCarbonoButton.HitTest(Input.mousePosition)){
					// Example: the Carbono button is index 5, so column 5 / 5 = 1 gives x 0.633
					// and row 5 % 5 = 0 gives y -0.004.
					Pulsacion.transform.position = new Vector3(0.633f, -0.004f, 3.0f);
					Application.LoadLevel("Transicion CarbonoP");
				}
		}if(Input.GetMouseButton(0)){if(SoundCongaButton.HitTest(Input.mousePosition)){
					Pulsacion.transform.position = new Vector3(0.633f, 0.189f, 3.0f);
					Application.LoadLevel("Transicion CongaP");
				}
		}if(Input.GetMouseButton(0)){if(SoundCrazyPercussionButton.HitTest(Input.mousePosition)){
					Pulsacion.transform.position = new Vector3(0.633f, 0.384f, 3.0f);
					Application.LoadLevel("Transicion Crazy PercurssionP");
				}
		}if(Input.GetMouseButton(0)){if(SoundFreezerButton.HitTest(Input.mousePosition)){
					Pulsacion.transform.position = new Vector3(0.633f, 0.578f, 3.0f);
					Application.LoadLevel("Transicion FreezerP");
				}
		}if(Input.GetMouseButton(0)){if(SoundFunkButton.HitTest(Input.mousePosition)){
					Pulsacion.transform.position = new Vector3(0.633f, 0.777f, 3.0f);
					Application.LoadLevel("Transicion FunkP");
				}
		}if(Input.GetMouseButton(0)){if(SoundGreenButton.HitTest(Input.mousePosition)){
					// Index 10 wraps to the third column: 10 / 5 = 2 gives x 0.7235, and 10 % 5 =
					// 0 gives the first-row value again.
					Pulsacion.transform.position = new Vector3(0.7235f, -0.004f, 3.0f);
					Application.LoadLevel("Transicion GreenP");
				}
		}if(Input.GetMouseButton(0)){if(SoundPercussionButton.HitTest(Input.mousePosition)){
					Pulsacion.transform.position = new Vector3(0.7235f, 0.189f, 3.0f);
					Application.LoadLevel("Transicion PercurssionP");
				}
		}if(Input.GetMouseButton(0)){if(SoundSaturatedButton.HitTest(Input.mousePosition)){
					Pulsacion.transform.position = new Vector3(0.7235f, 0.384f, 3.0f);
					Application.LoadLevel("Transicion SaturatedP");
				}
		}if(Input.GetMouseButton(0)){if(SoundThunderButton.HitTest(Input.mousePosition)){
					Pulsacion.transform.position = new Vector3(0.7235f, 0.578f, 3.0f);
					Application.LoadLevel("Transicion ThunderP");
				}
		}if(Input.GetMouseButton(0)){if(SoundWickyButton.HitTest(Input.mousePosition)){
					// The last button, index 14, lands on column 2 and row 4, the far corner of
					// the grid at x 0.7235, y 0.777.
					Pulsacion.transform.position = new Vector3(0.7235f, 0.777f, 3.0f);
					Application.LoadLevel("Transicion WickyP");
				}
		}
	}
}
