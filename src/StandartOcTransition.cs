/*
 * While the left mouse button is held over StandartOcButton, each frame moves Pulsacion to a fixed
 * spot and loads "Transicion StandartOc".
 */
using UnityEngine;

[System.Serializable]


public class StandartOcTransition : MonoBehaviour {
	public GUITexture StandartOcButton;
	public GUITexture Pulsacion;
	

	
	public virtual void Update (){
		if (Input.GetMouseButton(0) && StandartOcButton.HitTest(Input.mousePosition) ) {
			Pulsacion.transform.position = new Vector3(0.358f,0.351f,3);
			Application.LoadLevel("Transicion StandartOc");
		}
	}
}
