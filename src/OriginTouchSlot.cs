/*
 * Each frame resets the object to the origin. It moves to z 0.1 while any touch is over textura,
 * and plays its audio once for each touch that begins there.
 */
using UnityEngine;

public class OriginTouchSlot : MonoBehaviour 
{
public GUITexture textura;
    
public void Start () {
        
	}
public void Update () 
	{
		transform.position = new Vector3(0,0,0);
	for (var i = 0; i < Input.touchCount; ++i) {
	
	if(textura.HitTest(Input.GetTouch(i).position))
	{
  
	transform.position = new Vector3(0,0,0.1f);
       if(Input.GetTouch(i).phase == TouchPhase.Began)
	   {
       gameObject.audio.Play();
       gameObject.audio.loop = false; 
   }
   }
   }

   }
}
