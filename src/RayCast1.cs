/*
 * Handles two pads using only the first touch. Update casts from the main camera through that
 * touch, moves Boton1 to (0, 0, 0.1) when hit and plays it on the touch's first frame. It then
 * calls UpdateBoton2, which repeats the cast for Boton2 at (1.33, 0, 0.1). Nothing here stops
 * Boton1.
 */
using UnityEngine;

[System.Serializable]
public class RayCast1 : MonoBehaviour {

	public GameObject Boton1;
	public GameObject Boton2;
	public RayCast1() {
	}

	/// <summary>
	/// Update calls this every frame for Boton2. Only touch 0 is read.
	/// </summary>
	public void UpdateBoton2() {
		// GetTouch(0) is only valid while a touch exists, so this guard comes first.
		if (Input.touchCount > 0) {
			RaycastHit hit;
			Vector3 v1 = new Vector3 (Input.GetTouch (0).position.x, Input.GetTouch (0).position.y , 0);
		
			Ray rayo = Camera.main.ScreenPointToRay (v1);
			
	
			if (Physics.Raycast (rayo,out hit, Mathf.Infinity)){  
		
		  		      if (hit.collider==Boton2.collider){
						Boton2.transform.position = new Vector3(1.33f,0,0.1f);
				}
				// The Ended branch stops Boton2 when touch 0 ends over a collider.
				if(Input.GetTouch (0).phase ==  TouchPhase.Began){
					if(Physics.Raycast (rayo,out hit, Mathf.Infinity)){  
					if (hit.collider==Boton2.collider){
					Boton2.audio.Play();
					Boton2.audio.loop= false;
					}
					}
				}
				
				else if(Input.GetTouch (0).phase ==  TouchPhase.Ended){
					Boton2.audio.Stop();
				}

	
	
		
		}}	
	}
	
	public void Update() {
	
		if (Input.touchCount > 0) {
			RaycastHit hit;
			Vector3 v1 = new Vector3 (Input.GetTouch (0).position.x, Input.GetTouch (0).position.y , 0);
		
			Ray rayo = Camera.main.ScreenPointToRay (v1);
			
	
			if (Physics.Raycast (rayo,out hit, Mathf.Infinity)){  
		
		  		      if (hit.collider==Boton1.collider){
						Boton1.transform.position = new Vector3(0,0,0.1f);
				}
				if(Input.GetTouch (0).phase ==  TouchPhase.Began){
					if(Physics.Raycast (rayo,out hit, Mathf.Infinity)){  
					if (hit.collider==Boton1.collider){
					Boton1.audio.Play();
					Boton1.audio.loop= false;
					}
					}
				}
		
		}}	
		// Called outside the touch guard; UpdateBoton2 has its own.
		UpdateBoton2();
	}
	
	public void Main() {
	}
}
