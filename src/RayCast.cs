/*
 * Handles eight pads laid out as a 4-by-2 grid. For each touch it casts from the main camera,
 * moves the hit pad to its grid cell and, on the frame the touch begins, plays that pad's
 * AudioSource once. No other pad is stopped on a new tap, so sounds can overlap. Only Boton1 has a
 * stop rule.
 */
using UnityEngine;

[System.Serializable]
public class RayCast : MonoBehaviour {

	/// <summary>
	/// All eight fields need a collider and an AudioSource, since every hit reads each of them.
	/// </summary>
	public GameObject Boton1;
	public GameObject Boton2;
	public GameObject Boton3;
	public GameObject Boton4;
	public GameObject Boton5;
	public GameObject Boton6;
	public GameObject Boton7;
	public GameObject Boton8;
	

	public RayCast() {
	}

	public void Start() {
	}
	
	public void Update() {
	
		for (int i = 0; i < Input.touchCount; i++ ) {
	     if (Input.touchCount > i) {
			RaycastHit hit;
			Vector3 v1 = new Vector3 (Input.GetTouch (i).position.x, Input.GetTouch (i).position.y , 0);
		
			Ray rayo = Camera.main.ScreenPointToRay (v1);
			
	
			if (Physics.Raycast (rayo,out hit, Mathf.Infinity)){  
		
			
				if (hit.collider==Boton1.collider){
					// Grid cells are 1.33 apart on x: 0, 1.33, 2.66 and 4 (about 3 × 1.33).
					// Boton1–4 sit at y 0 and Boton5–8 at y 1.33, all at z 0.1. Rotation is left
					// as it is.
					Boton1.transform.position = new Vector3(0,0,0.1f);
				}
				
				// Began limits playing to a touch's first frame; Play restarts the clip if it is
				// already sounding.
				if(Input.GetTouch (i).phase ==  TouchPhase.Began){
					if(Physics.Raycast (rayo,out hit, Mathf.Infinity)){  
					if (hit.collider==Boton1.collider){
					Boton1.audio.Play();
					Boton1.audio.loop= false;
					}
					}
				}
				
				 // This sits inside the outer hit check, so Boton1 stops when any touch ends over
				 // any collider, not only over Boton1. A touch lifted over empty space leaves it
				 // playing.
				 if(Input.GetTouch (i).phase ==  TouchPhase.Ended){
					Boton1.audio.Stop();
				}

				//Boton2
				if (hit.collider==Boton2.collider){
					Boton2.transform.position = new Vector3(1.33f,0,0.1f);
				}
				if(Input.GetTouch (i).phase ==  TouchPhase.Began){
					if(Physics.Raycast (rayo,out hit, Mathf.Infinity)){  
					if (hit.collider==Boton2.collider){
					Boton2.audio.Play();
					Boton2.audio.loop= false;
					}
					}
				}
				

				//Boton3
				if (hit.collider==Boton3.collider){
					Boton3.transform.position = new Vector3(2.66f,0,0.1f);
				}
				if(Input.GetTouch (i).phase ==  TouchPhase.Began){
					if(Physics.Raycast (rayo,out hit, Mathf.Infinity)){  
					if (hit.collider==Boton3.collider){
					Boton3.audio.Play();
					Boton3.audio.loop= false;
					}
					}
				}
				
				//Boton4
				if (hit.collider==Boton4.collider){
					Boton4.transform.position = new Vector3(4,0,0.1f);
				}
				
				if(Input.GetTouch (i).phase ==  TouchPhase.Began){
					if(Physics.Raycast (rayo,out hit, Mathf.Infinity)){  
					if (hit.collider==Boton4.collider){
					Boton4.audio.Play();
					Boton4.audio.loop= false;
					}
					}
				}
			
				//Boton5
				if (hit.collider==Boton5.collider){
					// The second grid row starts here, 1.33 above the first.
					Boton5.transform.position = new Vector3(0,1.33f,0.1f);
				}
				if(Input.GetTouch (i).phase ==  TouchPhase.Began){
					if(Physics.Raycast (rayo,out hit, Mathf.Infinity)){  
					if (hit.collider==Boton5.collider){
					Boton5.audio.Play();
					Boton5.audio.loop= false;
					}	
					}
				}
				
				//Boton6
				if (hit.collider==Boton6.collider){
					Boton6.transform.position = new Vector3(1.33f,1.33f,0.1f);
				}
				

				if(Input.GetTouch (i).phase ==  TouchPhase.Began){
					if(Physics.Raycast (rayo,out hit, Mathf.Infinity)){  
					if (hit.collider==Boton6.collider){
					Boton6.audio.Play();
					Boton6.audio.loop= false;
					}
					}
				}	
				
				//Boton7
				if (hit.collider==Boton7.collider){
					Boton7.transform.position = new Vector3(2.66f,1.33f,0.1f);
				}
				if(Input.GetTouch (i).phase ==  TouchPhase.Began){
					if(Physics.Raycast (rayo,out hit, Mathf.Infinity)){  
					if (hit.collider==Boton7.collider){
					Boton7.audio.Play();
					Boton7.audio.loop= false;
					}
					}
				}	
				//Boton8
				if (hit.collider==Boton8.collider){
					Boton8.transform.position = new Vector3(4,1.33f,0.1f);
				}
				if(Input.GetTouch (i).phase ==  TouchPhase.Began){
					if(Physics.Raycast (rayo,out hit, Mathf.Infinity)){  
					if (hit.collider==Boton8.collider){
					Boton8.audio.Play();
					Boton8.audio.loop= false;
					}
					}
				}	
	}}	
	}}
	
	public void Main() {
	}
}
