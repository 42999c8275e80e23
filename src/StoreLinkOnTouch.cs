/*
 * Opens the store page URL only on the frame a touch begins over TexturaInvisible, so a held touch
 * does not reopen it.
 */
using UnityEngine;

public class StoreLinkOnTouch : MonoBehaviour 
{
public GUITexture TexturaInvisible;


public void Update()
{
	for (var i = 0; i < Input.touchCount; ++i) 
	{
	if(TexturaInvisible.HitTest(Input.GetTouch(i).position))
	{
	   if(Input.GetTouch(i).phase == TouchPhase.Began)
	   {
       Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.soundpad");
      
	   }
   }
  }
}
}
