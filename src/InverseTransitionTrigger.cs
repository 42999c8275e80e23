/*
 * Loads the scene "Transicion InversaP" when the mouse is pressed over this object's collider or
 * GUI element.
 */
using UnityEngine;


public class InverseTransitionTrigger : MonoBehaviour {

	

	public void OnMouseDown () {

		Application.LoadLevel("Transicion InversaP");

	}

}
