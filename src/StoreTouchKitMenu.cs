/*
 * Mixes two kinds of button on one menu. Fourteen store-link textures open an external store page
 * when a touch begins on them. Two sound buttons move the Pulsacion highlight and load a
 * transition scene, like the other kit menus. Update loops over the active touches and, for each,
 * runs every store-link check against that touch's position, while the two sound-button checks
 * read the mouse instead. Store-link numbering 1–16 skips 2 and 6, the slots held by the sound
 * buttons.
 */
using UnityEngine;
using System;



[Serializable]
public class StoreTouchKitMenu : MonoBehaviour {
public GUITexture StoreLinkButton1;
	
	public GUITexture SoundCampFireButton;
	
	public GUITexture StoreLinkButton3;
	
	public GUITexture StoreLinkButton4;
	
	public GUITexture StoreLinkButton5;
	
	public GUITexture SoundFlamencoButton;
	
	public GUITexture StoreLinkButton7;
	
	public GUITexture StoreLinkButton8;
	
	public GUITexture StoreLinkButton9;
	
	public GUITexture StoreLinkButton10;
	
	public GUITexture StoreLinkButton11;
	
	public GUITexture StoreLinkButton12;
	
	public GUITexture StoreLinkButton13;
	
	public GUITexture StoreLinkButton14;
	
	public GUITexture StoreLinkButton15;
	
	public GUITexture StoreLinkButton16;
	
	/// <summary>
	/// Moved only by the two sound buttons; the store links leave it where it is.
	/// </summary>
	public GUITexture Pulsacion;
	
	
	
	
	
	public virtual void  Update (){
		// With no touches, touchCount is 0 and the loop body never runs, so nothing here reacts,
		// including the mouse-driven sound buttons.
		for (int  i = 0; i < Input.touchCount; i++) {
			// A store link opens only on the Began phase, the single frame when a touch first
			// lands, so a held finger opens the page once rather than every frame.
			if (StoreLinkButton1.HitTest(Input.GetTouch(i).position)) if (Input.GetTouch(i).phase == TouchPhase.Began) Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.padapp");
			// This check ignores i and reads the mouse, so with several touches it repeats once
			// per touch within the same frame.
			if(Input.GetMouseButton(0)){if(SoundCampFireButton.HitTest(Input.mousePosition)){
					Pulsacion.transform.position = new Vector3(0.545f, 0.189f, 3.0f);
					Application.LoadLevel("Transicion CampFireP");
				}
			}
			if (StoreLinkButton3.HitTest(Input.GetTouch(i).position)) if (Input.GetTouch(i).phase == TouchPhase.Began) Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.padapp");
			if (StoreLinkButton4.HitTest(Input.GetTouch(i).position)) if (Input.GetTouch(i).phase == TouchPhase.Began) Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.padapp");
			if (StoreLinkButton5.HitTest(Input.GetTouch(i).position)) if (Input.GetTouch(i).phase == TouchPhase.Began) Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.padapp");
			if(Input.GetMouseButton(0)){if(SoundFlamencoButton.HitTest(Input.mousePosition)){
					// Slot 6 of the grid is the second column (x 0.633), first row, the same
					// position this sound uses in the sixteen-button kit menu.
					Pulsacion.transform.position = new Vector3(0.633f, -0.004f, 3.0f);
					Application.LoadLevel("Transicion FlamencoP");
				}
			}
			if (StoreLinkButton7.HitTest(Input.GetTouch(i).position)) if (Input.GetTouch(i).phase == TouchPhase.Began) Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.padapp");
			if (StoreLinkButton8.HitTest(Input.GetTouch(i).position)) if (Input.GetTouch(i).phase == TouchPhase.Began) Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.padapp");
			if (StoreLinkButton9.HitTest(Input.GetTouch(i).position)) if (Input.GetTouch(i).phase == TouchPhase.Began) Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.padapp");
			if (StoreLinkButton10.HitTest(Input.GetTouch(i).position)) if (Input.GetTouch(i).phase == TouchPhase.Began) Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.padapp");
			if (StoreLinkButton11.HitTest(Input.GetTouch(i).position)) if (Input.GetTouch(i).phase == TouchPhase.Began) Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.padapp");
			if (StoreLinkButton12.HitTest(Input.GetTouch(i).position)) if (Input.GetTouch(i).phase == TouchPhase.Began) Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.padapp");
			if (StoreLinkButton13.HitTest(Input.GetTouch(i).position)) if (Input.GetTouch(i).phase == TouchPhase.Began) Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.padapp");
			if (StoreLinkButton14.HitTest(Input.GetTouch(i).position)) if (Input.GetTouch(i).phase == TouchPhase.Began) Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.padapp");
			if (StoreLinkButton15.HitTest(Input.GetTouch(i).position)) if (Input.GetTouch(i).phase == TouchPhase.Began) Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.padapp");
			if (StoreLinkButton16.HitTest(Input.GetTouch(i).position)) if (Input.GetTouch(i).phase == TouchPhase.Began) Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.padapp");
		}
	}
}
