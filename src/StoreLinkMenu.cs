/*
 * Drives a menu of sixteen buttons. Fourteen of them open the same store page in the browser when
 * a touch begins on them. CampFireButton and FlamencoButton instead move the shared Pulsacion
 * marker and load their transition scenes while the left mouse button is held over them. Every
 * check sits inside a loop over the current touches, so each check runs once per touch each frame.
 * No check runs on a frame with no finger down.
 */
using UnityEngine;

[System.Serializable]


public class StoreLinkMenu : MonoBehaviour {
	
	/// <summary>
	/// Each of the sixteen fields is dereferenced inside the loop, so every one must be assigned in
	/// the Inspector.
	/// </summary>
	public GUITexture StoreLinkButton1;
	public GUITexture CampFireButton;
	public GUITexture StoreLinkButton3;
	public GUITexture StoreLinkButton4;
	public GUITexture StoreLinkButton5;
	public GUITexture FlamencoButton;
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
	/// Marker that only the CampFire and Flamenco checks move, placing it on the pressed button.
	/// </summary>
	public GUITexture Pulsacion;
	
		
	public virtual void Update (){
	
	
		// Walks the active touches by index. With zero touches the body never runs, so the
		// mouse-based checks below are skipped on that frame too.
		for (var a=0; a < Input.touchCount;a++){	
			// Store buttons are hit-tested against this touch's screen position, not the mouse
			// position.
			if (  StoreLinkButton1.HitTest(Input.GetTouch(a).position) ){
           	 		// Only the Began phase opens the link. A finger resting on the button opens it
           	 		// once, not once per frame.
           	 		if ( Input.GetTouch(a).phase == TouchPhase.Began ){
					Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.instrumentpack");
	        	}
	    	}
		
			// This check does not use the touch index a. With two fingers down it runs twice in
			// one frame on the same inputs.
			if (Input.GetMouseButton(0) && CampFireButton.HitTest(Input.mousePosition) ) {
				// x 0.4195 is the second slot of the row at y 0.351, the same spot CampFire uses
				// in TransitionMenu.
				Pulsacion.transform.position = new Vector3(0.4195f,0.351f,3);
				Application.LoadLevel("Transicion CampFire");
			}

			// Same touch-began pattern as the first store button, using the same address.
			if (  StoreLinkButton3.HitTest(Input.GetTouch(a).position) ){
           	 		if ( Input.GetTouch(a).phase == TouchPhase.Began ){
					Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.instrumentpack");
	        	}
	    	}
		
			if (  StoreLinkButton4.HitTest(Input.GetTouch(a).position) ){
           	 		if ( Input.GetTouch(a).phase == TouchPhase.Began ){
					Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.instrumentpack");
	        	}
	    	}
		
			if (  StoreLinkButton5.HitTest(Input.GetTouch(a).position) ){
           	 		if ( Input.GetTouch(a).phase == TouchPhase.Began ){
					Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.instrumentpack");
	        	}
	    	}
		
			// Mouse-driven like CampFire. x 0.666 is the sixth slot of the same row at y 0.351.
			if (Input.GetMouseButton(0) && FlamencoButton.HitTest(Input.mousePosition) ) {
				Pulsacion.transform.position = new Vector3(0.666f,0.351f,3);
				Application.LoadLevel("Transicion Flamenco");
			}
		
			// Buttons 7 through 16 repeat the touch-began pattern and open the same store address.
			if (  StoreLinkButton7.HitTest(Input.GetTouch(a).position) ){
           	 		if ( Input.GetTouch(a).phase == TouchPhase.Began ){
					Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.instrumentpack");
	        	}
	    	}
		
			if (  StoreLinkButton8.HitTest(Input.GetTouch(a).position) ){
           	 		if ( Input.GetTouch(a).phase == TouchPhase.Began ){
					Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.instrumentpack");
	        	}
	    	}
		
			if (  StoreLinkButton9.HitTest(Input.GetTouch(a).position) ){
           	 		if ( Input.GetTouch(a).phase == TouchPhase.Began ){
					Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.instrumentpack");
	        	}
	    	}
		
			if (  StoreLinkButton10.HitTest(Input.GetTouch(a).position) ){
           	 		if ( Input.GetTouch(a).phase == TouchPhase.Began ){
					Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.instrumentpack");
	        	}
	    	}
		
			if (  StoreLinkButton11.HitTest(Input.GetTouch(a).position) ){
           	 		if ( Input.GetTouch(a).phase == TouchPhase.Began ){
					Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.instrumentpack");
	        	}
	    	}
		
			if (  StoreLinkButton12.HitTest(Input.GetTouch(a).position) ){
           	 		if ( Input.GetTouch(a).phase == TouchPhase.Began ){
					Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.instrumentpack");
	        	}
	    	}
		
			if (  StoreLinkButton13.HitTest(Input.GetTouch(a).position) ){
           	 		if ( Input.GetTouch(a).phase == TouchPhase.Began ){
					Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.instrumentpack");
	        	}
	    	}
		
			if (  StoreLinkButton14.HitTest(Input.GetTouch(a).position) ){
           	 		if ( Input.GetTouch(a).phase == TouchPhase.Began ){
					Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.instrumentpack");
	        	}
	    	}
		
			if (  StoreLinkButton15.HitTest(Input.GetTouch(a).position) ){
           	 		if ( Input.GetTouch(a).phase == TouchPhase.Began ){
					Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.instrumentpack");
	        	}
	    	}
		
			if (  StoreLinkButton16.HitTest(Input.GetTouch(a).position) ){
           	 		if ( Input.GetTouch(a).phase == TouchPhase.Began ){
					Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.instrumentpack");
	        	}
	    	}
		}
	}
}
