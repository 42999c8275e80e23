/*
 * Sixteen buttons each lead to one transition scene. Every frame, each button is hit-tested
 * against the mouse position while the left button is held. A hit moves the shared Pulsacion
 * marker to that button's fixed spot and loads "Transicion " plus the button's name. The checks
 * are independent and none returns early, so all sixteen run every frame. The marker positions
 * form two rows of viewport slots.
 */
using UnityEngine;

[System.Serializable]


public class TransitionMenu : MonoBehaviour {
	
	/// <summary>
	/// Each button is dereferenced every frame, so none may be left unassigned in the Inspector.
	/// </summary>
	public GUITexture BluesButton;
	public GUITexture CampFireButton;
	public GUITexture ConcertoButton;
	public GUITexture DarlingButton;
	public GUITexture FastButton;
	public GUITexture FlamencoButton;
	public GUITexture LowButton;
	public GUITexture MoonLightButton;
	public GUITexture MuteButton;
	public GUITexture NewNylonButton;
	public GUITexture NylonConcertButton;
	public GUITexture OldNylonButton;
	public GUITexture SitarButton;
	public GUITexture StandartButton;
	public GUITexture StringButton;
	public GUITexture WideButton;
	/// <summary>
	/// Highlight marker whose transform position is read in viewport coordinates, where 0 to 1
	/// spans the screen on each axis.
	/// </summary>
	public GUITexture Pulsacion;
	
		
	/// <summary>
	/// GetMouseButton(0) stays true for as long as the button is held, not only on the press frame.
	/// A hold over a button therefore registers on every frame while this object is alive.
	/// </summary>
	public virtual void Update (){
		
		
				
		// The top row sits at y 0.351 and has ten slots from x 0.358 to 0.913, spaced 0.0615 to
		// 0.062 apart. For example, 0.358 + 0.0615 gives 0.4195 for CampFire.
		if (Input.GetMouseButton(0) && BluesButton.HitTest(Input.mousePosition) ) {
			Pulsacion.transform.position = new Vector3(0.358f,0.351f,3);
			Application.LoadLevel("Transicion Blues");
		}

		if (Input.GetMouseButton(0) && CampFireButton.HitTest(Input.mousePosition) ) {
			Pulsacion.transform.position = new Vector3(0.4195f,0.351f,3);
			Application.LoadLevel("Transicion CampFire");
		}
		
		if (Input.GetMouseButton(0) && ConcertoButton.HitTest(Input.mousePosition) ) {
			Pulsacion.transform.position = new Vector3(0.481f,0.351f,3);
			Application.LoadLevel("Transicion Concerto");
		}
		
		if (Input.GetMouseButton(0) && DarlingButton.HitTest(Input.mousePosition) ) {
			Pulsacion.transform.position = new Vector3(0.543f,0.351f,3);
			Application.LoadLevel("Transicion Darling");
		}
		
		if (Input.GetMouseButton(0) && FastButton.HitTest(Input.mousePosition) ) {
			Pulsacion.transform.position = new Vector3(0.604f,0.351f,3);
			Application.LoadLevel("Transicion Fast");
		}
		
		if (Input.GetMouseButton(0) && FlamencoButton.HitTest(Input.mousePosition) ) {
			Pulsacion.transform.position = new Vector3(0.666f,0.351f,3);
			Application.LoadLevel("Transicion Flamenco");
		}
		
		if (Input.GetMouseButton(0) && LowButton.HitTest(Input.mousePosition) ) {
			Pulsacion.transform.position = new Vector3(0.728f,0.351f,3);
			Application.LoadLevel("Transicion Low");
		}
		
		if (Input.GetMouseButton(0) && MoonLightButton.HitTest(Input.mousePosition) ) {
			Pulsacion.transform.position = new Vector3(0.79f,0.351f,3);
			Application.LoadLevel("Transicion MoonLight");
		}
		
		if (Input.GetMouseButton(0) && MuteButton.HitTest(Input.mousePosition) ) {
			Pulsacion.transform.position = new Vector3(0.8515f,0.351f,3);
			Application.LoadLevel("Transicion Mute");
		}
		
		if (Input.GetMouseButton(0) && NewNylonButton.HitTest(Input.mousePosition) ) {
			Pulsacion.transform.position = new Vector3(0.913f,0.351f,3);
			Application.LoadLevel("Transicion New Nylon");
		}

		// The second row sits at y 0.24. It restarts at x 0.358 and reuses the top row's x steps
		// for its six slots.
		if (Input.GetMouseButton(0) && NylonConcertButton.HitTest(Input.mousePosition) ) {
			Pulsacion.transform.position = new Vector3(0.358f,0.24f,3);
			Application.LoadLevel("Transicion Nylon Concert");
		}
		
		if (Input.GetMouseButton(0) && OldNylonButton.HitTest(Input.mousePosition) ) {
			Pulsacion.transform.position = new Vector3(0.4195f,0.24f,3);
			Application.LoadLevel("Transicion Old Nylon");
		}
		
		if (Input.GetMouseButton(0) && SitarButton.HitTest(Input.mousePosition) ) {
			Pulsacion.transform.position = new Vector3(0.481f,0.24f,3);
			Application.LoadLevel("Transicion Sitar");
		}
		
		if (Input.GetMouseButton(0) && StandartButton.HitTest(Input.mousePosition) ) {
			Pulsacion.transform.position = new Vector3(0.543f,0.24f,3);
			Application.LoadLevel("Transicion Standart");
		}
		
		if (Input.GetMouseButton(0) && StringButton.HitTest(Input.mousePosition) ) {
			Pulsacion.transform.position = new Vector3(0.604f,0.24f,3);
			Application.LoadLevel("Transicion String");
		}
		
		// Wide takes the sixth and last slot of the second row, at x 0.666.
		if (Input.GetMouseButton(0) && WideButton.HitTest(Input.mousePosition) ) {
			Pulsacion.transform.position = new Vector3(0.666f,0.24f,3);
			Application.LoadLevel("Transicion Wide");
		}

	}
}
