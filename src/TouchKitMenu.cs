/*
 * Ten-slot menu in which eight textures are store links and two are sound buttons. For each active
 * touch, Update opens the store page when a touch begins on any store link. It also checks the
 * held mouse button against the two sound buttons, which move the Pulsacion highlight and load
 * their transition scenes. Store-link fields are numbered by slot, so 4 and 6 are absent because
 * those slots are sound buttons.
 */
using UnityEngine;
using System;



[Serializable]
public class TouchKitMenu : MonoBehaviour {
public GUITexture StoreLinkButton1Touch;
	
	public GUITexture StoreLinkButton2Touch;
	
	public GUITexture StoreLinkButton3Touch;
	
	public GUITexture SoundCageButton;
	
	public GUITexture StoreLinkButton5Touch;
	
	public GUITexture SoundGrandButton;
	
	public GUITexture StoreLinkButton7Touch;
	
	public GUITexture StoreLinkButton8Touch;
	
	public GUITexture StoreLinkButton9Touch;
	
	public GUITexture StoreLinkButton10Touch;
	
	public GUITexture Pulsacion;
	
	
	
	
	
	public virtual void  Update (){
		// Every check lives inside this loop, so each runs once per touch and not at all when
		// touchCount is 0.
		for (int  i = 0; i < Input.touchCount; i++) {
			if (StoreLinkButton1Touch.HitTest(Input.GetTouch(i).position)) if (Input.GetTouch(i).phase == TouchPhase.Began) Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.padapp");
			if (StoreLinkButton2Touch.HitTest(Input.GetTouch(i).position)) if (Input.GetTouch(i).phase == TouchPhase.Began) Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.padapp");
			if (StoreLinkButton3Touch.HitTest(Input.GetTouch(i).position)) if (Input.GetTouch(i).phase == TouchPhase.Began) Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.padapp");
			if(Input.GetMouseButton(0)){if(SoundCageButton.HitTest(Input.mousePosition)){
					// Slot 4 is the fourth row of the first column, x 0.545, y 0.578, following
					// the five-per-column grid of the other kit menus.
					Pulsacion.transform.position = new Vector3(0.545f, 0.578f, 3.0f);
					Application.LoadLevel("Transicion CageP");
				}
			}
			if (StoreLinkButton5Touch.HitTest(Input.GetTouch(i).position)) if (Input.GetTouch(i).phase == TouchPhase.Began) Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.padapp");
			if(Input.GetMouseButton(0)){if(SoundGrandButton.HitTest(Input.mousePosition)){
					// Slot 6 starts the second column at x 0.633, first row.
					Pulsacion.transform.position = new Vector3(0.633f, -0.004f, 3.0f);
					Application.LoadLevel("Transicion GrandP");
				}
			}
			if (StoreLinkButton7Touch.HitTest(Input.GetTouch(i).position)) if (Input.GetTouch(i).phase == TouchPhase.Began) Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.padapp");
			if (StoreLinkButton8Touch.HitTest(Input.GetTouch(i).position)) if (Input.GetTouch(i).phase == TouchPhase.Began) Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.padapp");
			if (StoreLinkButton9Touch.HitTest(Input.GetTouch(i).position)) if (Input.GetTouch(i).phase == TouchPhase.Began) Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.padapp");
			if (StoreLinkButton10Touch.HitTest(Input.GetTouch(i).position)) if (Input.GetTouch(i).phase == TouchPhase.Began) Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.padapp");
		}
	}
}
