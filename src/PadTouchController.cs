/*
 * Drives a 17-pad instrument from multi-touch. For each touch it casts a ray from the main camera
 * through the touch point and compares the nearest hit collider with each Boton object. A hit pad
 * is set to a fixed pressed pose. On the frame a touch begins, the hit pad's AudioSource plays and
 * every other pad's source is stopped. Pads 1–10 form a lower row and pads 11–17 an upper row,
 * each row with its own height, depth and tilt. Nothing in this class moves a pad back out of its
 * pressed pose.
 */
using UnityEngine;

[System.Serializable]
public class PadTouchController : MonoBehaviour {

	/// <summary>
	/// All 17 fields must be assigned and carry a collider and an AudioSource, because each touch
	/// that hits anything reads every one of them.
	/// </summary>
	public GameObject Boton1;
	public GameObject Boton2;
	public GameObject Boton3;
	public GameObject Boton4;
	public GameObject Boton5;
	public GameObject Boton6;
	public GameObject Boton7;
	public GameObject Boton8;
	public GameObject Boton9;
	public GameObject Boton10;
	public GameObject Boton11;
	public GameObject Boton12;
	public GameObject Boton13;
	public GameObject Boton14;
	public GameObject Boton15;
	public GameObject Boton16;
	public GameObject Boton17;

	public PadTouchController() {
	}

	public void Start() {
	}
	
	public void Update() {
	
		for (int i = 0; i < Input.touchCount; i++ ) {


	     if (Input.touchCount > i) {
			RaycastHit hit;
			// ScreenPointToRay ignores z, so only the touch's pixel x and y matter.
			Vector3 v1 = new Vector3 (Input.GetTouch (i).position.x, Input.GetTouch (i).position.y , 0);
		
			// Camera.main needs a camera tagged MainCamera in the scene.
			Ray rayo = Camera.main.ScreenPointToRay (v1);
			
	
			// With no length limit, the hit is the nearest collider along the ray. A touch that
			// hits nothing skips the whole body, so it neither presses nor silences any pad.
			if (Physics.Raycast (rayo,out hit, Mathf.Infinity)){  
		
			if (hit.collider==Boton1.collider){
				// Lower-row pads sit 0.52 apart on x: Boton1 at -0.7, Boton2 at -0.18, Boton3 at
				// 0.34, and so on, all at y 0.5 and z -0.12.
				Boton1.transform.position = new Vector3(-0.7f,0.5f,-0.12f);
				// Rotation is assigned, not added, so the -5 degree tilt about x stays the same
				// however many frames the touch lasts.
				Boton1.transform.rotation = Quaternion.Euler(-5,0,0);
				}
				
				
				// Began holds only on the first frame of a touch, so a finger sliding onto a pad
				// moves it but never plays it.
				if(Input.GetTouch (i).phase ==  TouchPhase.Began){
					if(Physics.Raycast (rayo,out hit, Mathf.Infinity)){  
					if (hit.collider==Boton1.collider){
					// Play restarts the clip from the beginning if it is already playing, so
					// repeated taps retrigger it. Loop is turned off so the clip sounds once.
					Boton1.audio.Play();
					Boton1.audio.loop = false;
					}else{
					// A new touch on any other collider silences this pad. Within one frame, a
					// later touch's Began stops what an earlier touch started.
					Boton1.audio.Stop();
					}
					
				}
				}
				
		
				//Boton2
				if (hit.collider==Boton2.collider){
					Boton2.transform.position = new Vector3(-0.18f,0.5f,-0.12f);
					Boton2.transform.rotation = Quaternion.Euler(-5,0,0);
				}
				
				
				// Each pad block repeats the same steps with its own pose. The outer hit decides
				// the pose, and the inner cast overwrites hit before the play-or-stop choice.
				if(Input.GetTouch (i).phase ==  TouchPhase.Began){
					if(Physics.Raycast (rayo,out hit, Mathf.Infinity))
						{  
					if (hit.collider==Boton2.collider){
					Boton2.audio.Play();
					Boton2.audio.loop = false;
					}else{
					Boton2.audio.Stop();
					}
					
				}
				}
				

				//Boton3
				if (hit.collider==Boton3.collider){
					Boton3.transform.position = new Vector3(0.34f,0.5f,-0.12f);
					Boton3.transform.rotation = Quaternion.Euler(-5,0,0);
				}
				
				
				if(Input.GetTouch (i).phase == TouchPhase.Began){
					if(Physics.Raycast (rayo,out hit, Mathf.Infinity)){  
					if (hit.collider==Boton3.collider){
					Boton3.audio.Play();
					Boton3.audio.loop = false;
					}else{
					Boton3.audio.Stop();
					}
					
				}
				}
				
				//Boton4
				if (hit.collider==Boton4.collider){
					Boton4.transform.position = new Vector3(0.86f,0.5f,-0.12f);
					Boton4.transform.rotation = Quaternion.Euler(-5,0,0);
				}
				
				
				if(Input.GetTouch (i).phase == TouchPhase.Began){
					if(Physics.Raycast (rayo,out hit, Mathf.Infinity)){  
					if (hit.collider==Boton4.collider){
					Boton4.audio.Play();
					Boton4.audio.loop = false;
					}else{
					Boton4.audio.Stop();
					}
					
				}
				}
				
				//Boton5
				if (hit.collider==Boton5.collider){
					Boton5.transform.position = new Vector3(1.38f,0.5f,-0.12f);
					Boton5.transform.rotation = Quaternion.Euler(-5,0,0);
				}
				
				
				if(Input.GetTouch (i).phase == TouchPhase.Began){
					if(Physics.Raycast (rayo,out hit, Mathf.Infinity)){  
					if (hit.collider==Boton5.collider){
					Boton5.audio.Play();
					Boton5.audio.loop = false;
					}else{
					Boton5.audio.Stop();
					}
					
				}
				}
				
				//Boton6
				if (hit.collider==Boton6.collider){
					Boton6.transform.position = new Vector3(1.9f,0.5f,-0.12f);
					Boton6.transform.rotation = Quaternion.Euler(-5,0,0);
				}
				
				
				if(Input.GetTouch (i).phase == TouchPhase.Began){
					if(Physics.Raycast (rayo,out hit, Mathf.Infinity)){  
					if (hit.collider==Boton6.collider){
					Boton6.audio.Play();
					Boton6.audio.loop = false;
					}else{
					Boton6.audio.Stop();
					}
					
				}
				}
				
				//Boton7
				if (hit.collider==Boton7.collider){
					Boton7.transform.position = new Vector3(2.42f,0.5f,-0.12f);
					Boton7.transform.rotation = Quaternion.Euler(-5,0,0);
				}
				
				
				if(Input.GetTouch (i).phase == TouchPhase.Began){
					if(Physics.Raycast (rayo,out hit, Mathf.Infinity)){  
					if (hit.collider==Boton7.collider){
					Boton7.audio.Play();
					Boton7.audio.loop = false;
					}else{
					Boton7.audio.Stop();
					}
					
				}
				}
				
				//Boton8
				if (hit.collider==Boton8.collider){
					Boton8.transform.position = new Vector3(2.94f,0.5f,-0.12f);
					Boton8.transform.rotation = Quaternion.Euler(-5,0,0);
				}
				
				
				if(Input.GetTouch (i).phase == TouchPhase.Began){
					if(Physics.Raycast (rayo,out hit, Mathf.Infinity)){  
					if (hit.collider==Boton8.collider){
					Boton8.audio.Play();
					Boton8.audio.loop = false;
					}else{
					Boton8.audio.Stop();
					}
					
				}
				}
				
				//Boton9
				if (hit.collider==Boton9.collider){
					Boton9.transform.position = new Vector3(3.46f,0.5f,-0.12f);
					Boton9.transform.rotation = Quaternion.Euler(-5,0,0);
				}
				
				
				if(Input.GetTouch (i).phase == TouchPhase.Began){
					if(Physics.Raycast (rayo,out hit, Mathf.Infinity)){  
					if (hit.collider==Boton9.collider){
					Boton9.audio.Play();
					Boton9.audio.loop = false;
					}else{
					Boton9.audio.Stop();
					}
					
				}
				}
				
				//Boton10			
				if (hit.collider==Boton10.collider){
						// Boton10 ends the lower row at 3.98, nine 0.52 steps right of Boton1.
						Boton10.transform.position = new Vector3(3.98f,0.5f,-0.12f);
						Boton10.transform.rotation = Quaternion.Euler(-5,0,0);
				}
				
				
				if(Input.GetTouch (i).phase == TouchPhase.Began){
					if(Physics.Raycast (rayo,out hit, Mathf.Infinity)){  
					if (hit.collider==Boton10.collider){
					Boton10.audio.Play();
					Boton10.audio.loop = false;
					}else{
					Boton10.audio.Stop();
					}
					
				}
				}
				
				//Boton 11
			if (hit.collider==Boton11.collider){
					// Upper-row pads use y 0.85, z -0.28 and a smaller -2 degree tilt. Their x
					// values step by about 0.515, with two double gaps of 1.05: from 0.075 to
					// 1.125 and from 2.15 to 3.2.
					Boton11.transform.position = new Vector3(-0.44f,0.85f,-0.28f);
					Boton11.transform.rotation = Quaternion.Euler(-2,0,0);
				}
				
				
				
				if(Input.GetTouch (i).phase == TouchPhase.Began){
					if(Physics.Raycast (rayo,out hit, Mathf.Infinity)){  
					if (hit.collider==Boton11.collider){
					Boton11.audio.Play();
					Boton11.audio.loop = false;
					}else{
					Boton11.audio.Stop();
					}
					
				}
				}
				//Boton 12
				if (hit.collider==Boton12.collider){
					Boton12.transform.position = new Vector3(0.075f,0.85f,-0.28f);
					Boton12.transform.rotation = Quaternion.Euler(-2,0,0);
				}
				
				
				if(Input.GetTouch (i).phase == TouchPhase.Began){
					if(Physics.Raycast (rayo,out hit, Mathf.Infinity)){  
					if (hit.collider==Boton12.collider){
					Boton12.audio.Play();
					Boton12.audio.loop = false;
					}else{
					Boton12.audio.Stop();
					}
					
				}
				}
				
				//Boton13
				if (hit.collider==Boton13.collider){
					Boton13.transform.position = new Vector3(1.125f,0.85f,-0.28f);
					Boton13.transform.rotation = Quaternion.Euler(-2,0,0);
				}
				
				
				if(Input.GetTouch (i).phase == TouchPhase.Began){
					if(Physics.Raycast (rayo,out hit, Mathf.Infinity)){  
					if (hit.collider==Boton13.collider){
					Boton13.audio.Play();
					Boton13.audio.loop = false;
					}else{
					Boton13.audio.Stop();
					}
					
				}
				}
				
				//Boton14
				if (hit.collider==Boton14.collider){
					Boton14.transform.position = new Vector3(1.64f,0.85f,-0.28f);
					Boton14.transform.rotation = Quaternion.Euler(-2,0,0);
				}
				
				
				if(Input.GetTouch (i).phase == TouchPhase.Began){
					if(Physics.Raycast (rayo,out hit, Mathf.Infinity)){  
					if (hit.collider==Boton14.collider){
					Boton14.audio.Play();
					Boton14.audio.loop = false;
					}else{
					Boton14.audio.Stop();
					}
					
				}
				}
				
				//Boton15
				if (hit.collider==Boton15.collider){
					Boton15.transform.position = new Vector3(2.15f,0.85f,-0.28f);
					Boton15.transform.rotation = Quaternion.Euler(-2,0,0);
				}
				
				
				if(Input.GetTouch (i).phase == TouchPhase.Began){
					if(Physics.Raycast (rayo,out hit, Mathf.Infinity)){  
					if (hit.collider==Boton15.collider){
					Boton15.audio.Play();
					Boton15.audio.loop = false;
					}else{
					Boton15.audio.Stop();
					}
					
				}
				}
				
				//Boton 16
				if (hit.collider==Boton16.collider){
					Boton16.transform.position = new Vector3(3.2f,0.85f,-0.28f);
					Boton16.transform.rotation = Quaternion.Euler(-2,0,0);
				}
				
				
				if(Input.GetTouch (i).phase == TouchPhase.Began){
					if(Physics.Raycast (rayo,out hit, Mathf.Infinity)){  
					if (hit.collider==Boton16.collider){
					Boton16.audio.Play();
					Boton16.audio.loop = false;
					}else{
					Boton16.audio.Stop();
					}
					
				}
				}
				
				//Boton 17
				if (hit.collider==Boton17.collider){
					Boton17.transform.position = new Vector3(3.725f,0.85f,-0.28f);
					Boton17.transform.rotation = Quaternion.Euler(-2,0,0);
				}
				
				
				if(Input.GetTouch (i).phase == TouchPhase.Began){
					if(Physics.Raycast (rayo,out hit, Mathf.Infinity)){  
					if (hit.collider==Boton17.collider){
					Boton17.audio.Play();
					Boton17.audio.loop = false;
					}else{
					Boton17.audio.Stop();
					}
					
				}
				}
							
								
		}}}}
	
	/// <summary>
	/// Empty, and not a method Unity calls on its own.
	/// </summary>
	public void Main() {
	}
}
