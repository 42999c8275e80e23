/*
 * Every frame pins the pad at x 1.33, y 1.33, z 0. It shifts to z 0.1 while a touch stays on
 * textura, and only a touch's first frame plays the audio.
 */
using UnityEngine;

public class SlotXY133 : MonoBehaviour 
{
 public GUITexture textura;
    
 public void Start () 
{
        
}
 public void Update () 
{
    transform.position = new Vector3(1.33f,1.33f,0);
    for (var i = 0; i < Input.touchCount; ++i) {
    if(textura.HitTest(Input.GetTouch(i).position))
     {
     transform.position = new Vector3(1.33f,1.33f,0.1f);
     if(Input.GetTouch(i).phase == TouchPhase.Began)
      {
      gameObject.audio.Play();
      gameObject.audio.loop = false;
     }
   }
  }
 }
}
