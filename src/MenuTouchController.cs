/*
 * Runs a touch-driven menu: every frame it walks the active touches, and a touch that begins over
 * any StoreButton texture opens the same store page through Application.OpenURL. Three other
 * entries (BackBeatButton, FreezerButton, WickyButton) react to the held left mouse button
 * instead; each moves the Pulsacion texture onto itself and loads a named transition scene. Those
 * mouse checks sit inside the touch loop, so they run only while at least one touch is active, and
 * once per touch.
 */
using UnityEngine;

[System.Serializable]
public class MenuTouchController : MonoBehaviour {

	/// <summary>
	/// Each StoreButton field must be assigned: Update calls HitTest on all of them for every
	/// touch, so an empty one throws and ends that frame's checks.
	/// </summary>
	public GUITexture StoreButton1;
	public GUITexture StoreButton2;
	public GUITexture BackBeatButton;
	public GUITexture StoreButton4;
	public GUITexture StoreButton5;
	public GUITexture StoreButton6;
	public GUITexture StoreButton7;
	public GUITexture StoreButton8;
	public GUITexture FreezerButton;
	public GUITexture StoreButton10;
	public GUITexture StoreButton11;
	public GUITexture StoreButton12;
	public GUITexture StoreButton13;
	public GUITexture StoreButton14;
	public GUITexture WickyButton;
	/// <summary>
	/// Marker texture that Update moves onto the chosen entry just before loading its scene.
	/// </summary>
	public GUITexture Pulsacion;

	public MenuTouchController() {
	}

	public void Update() {
		// Every touch is tested against every button, so two touches beginning over store buttons
		// in one frame open the page twice.
		for(int i = 0; i < Input.touchCount; i++){
				// HitTest takes the touch position in screen pixels. Requiring TouchPhase.Began
				// limits the action to the frame the finger lands, so a held finger does not
				// reopen the page every frame.
				if (StoreButton1.HitTest(Input.GetTouch(i).position)){
				if(Input.GetTouch(i).phase == TouchPhase.Began){
   				Application.OpenURL("https://play.google.com/store/apps/details?id=com.devlab.mpcu");}
   			}
			if (StoreButton2.HitTest(Input.GetTouch(i).position)){
				if(Input.GetTouch(i).phase == TouchPhase.Began){
   				Application.OpenURL("https://play.google.com/store/apps/details?id=com.devlab.mpcu");}
   			}
			// GetMouseButton stays true for every frame the button is held, so this calls
			// LoadLevel again on each such frame and for each active touch.
			if (Input.GetMouseButton(0) && (BackBeatButton.HitTest(Input.mousePosition)))
			{
			
			// GUITexture positions are viewport fractions: x 0.545 puts the marker just past the
			// middle of the screen and y 0.384 a little below it. Z 3 only orders it among other
			// GUI elements.
			Pulsacion.transform.position = new Vector3(0.545f,0.384f,3);
			Application.LoadLevel("Transicion BackBeatP");
   			}	
		if (StoreButton4.HitTest(Input.GetTouch(i).position)){
				if(Input.GetTouch(i).phase == TouchPhase.Began){
   				Application.OpenURL("https://play.google.com/store/apps/details?id=com.devlab.mpcu");}
   			}
   		if (StoreButton5.HitTest(Input.GetTouch(i).position)){
				if(Input.GetTouch(i).phase == TouchPhase.Began){
   				Application.OpenURL("https://play.google.com/store/apps/details?id=com.devlab.mpcu");}
   			}
			if (StoreButton6.HitTest(Input.GetTouch(i).position)){
				if(Input.GetTouch(i).phase == TouchPhase.Began){
   				Application.OpenURL("https://play.google.com/store/apps/details?id=com.devlab.mpcu");}
   			}
			if (StoreButton7.HitTest(Input.GetTouch(i).position)){
				if(Input.GetTouch(i).phase == TouchPhase.Began){
   				Application.OpenURL("https://play.google.com/store/apps/details?id=com.devlab.mpcu");}
   			}
			if (StoreButton8.HitTest(Input.GetTouch(i).position)){
				if(Input.GetTouch(i).phase == TouchPhase.Began){
   				Application.OpenURL("https://play.google.com/store/apps/details?id=com.devlab.mpcu");}
   			}
   			if (Input.GetMouseButton(0) && (FreezerButton.HitTest(Input.mousePosition)))
			{
			
			Pulsacion.transform.position = new Vector3(0.633f,0.578f,3);
			Application.LoadLevel("Transicion FreezerP");
   			}	
			if (StoreButton10.HitTest(Input.GetTouch(i).position)){
				if(Input.GetTouch(i).phase == TouchPhase.Began){
   				Application.OpenURL("https://play.google.com/store/apps/details?id=com.devlab.mpcu");}
   			}
			if (StoreButton11.HitTest(Input.GetTouch(i).position)){
				if(Input.GetTouch(i).phase == TouchPhase.Began){
   				Application.OpenURL("https://play.google.com/store/apps/details?id=com.devlab.mpcu");}
   			}
			if (StoreButton12.HitTest(Input.GetTouch(i).position)){
				if(Input.GetTouch(i).phase == TouchPhase.Began){
   				Application.OpenURL("https://play.google.com/store/apps/details?id=com.devlab.mpcu");}
   			}
   			if (StoreButton13.HitTest(Input.GetTouch(i).position)){
				if(Input.GetTouch(i).phase == TouchPhase.Began){
   				Application.OpenURL("https://play.google.com/store/apps/details?id=com.devlab.mpcu");}
   			}
   			if (StoreButton14.HitTest(Input.GetTouch(i).position)){
				if(Input.GetTouch(i).phase == TouchPhase.Began){
   				Application.OpenURL("https://play.google.com/store/apps/details?id=com.devlab.mpcu");}
   			}
   			
   			if (Input.GetMouseButton(0) && (WickyButton.HitTest(Input.mousePosition)))
			{
			
			Pulsacion.transform.position = new Vector3(0.7235f,0.777f,3);
			Application.LoadLevel("Transicion WickyP");
   			}	
			
		}
		}
	public void Main() {
	}
}
