/*
 * Each frame, while the left mouse button is held over the Mellow, Noise or Pan Flute button,
 * Pulsacion moves to that button's fixed viewport spot and the matching "Transicion" scene loads.
 * The three checks are independent and none returns early, so all of them run every frame.
 */
using UnityEngine;

[System.Serializable]


public class MellowNoiseTransition : MonoBehaviour {
	public GUITexture MellowButton;
	public GUITexture NoiseButton;
	public GUITexture PanFluteButton;
	public GUITexture Pulsacion;

	
	public virtual void Update (){
		if (Input.GetMouseButton(0) && MellowButton.HitTest(Input.mousePosition) ) {
			Pulsacion.transform.position = new Vector3(0.358f,0.351f,3);
			Application.LoadLevel("Transicion Mellow");
		}
		if (Input.GetMouseButton(0) && NoiseButton.HitTest(Input.mousePosition) ) {
			Pulsacion.transform.position = new Vector3(0.4195f,0.351f,3);
			Application.LoadLevel("Transicion Noise");
		}
		if (Input.GetMouseButton(0) && PanFluteButton.HitTest(Input.mousePosition) ) {
			Pulsacion.transform.position = new Vector3(0.481f,0.351f,3);
			Application.LoadLevel("Transicion Pan Flute");
		}

	}
}
