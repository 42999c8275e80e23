/*
 * Holding the mouse on YesButton shows textura and drops texturaNo to y -4. On the following frame
 * the top check sees that y value, opens the store page URL and then quits.
 */
using UnityEngine;

public class RateOrExitPanel : MonoBehaviour {
    public GUITexture YesButton;
    public GUITexture NoButton;
    public GUITexture textura;
    public GUITexture texturaNo;
    public GUITexture texturaSi;
    public float Valorar;
	
    public void Start () {

	}
	
	public void Update () {

	if ( texturaNo.transform.position.y <= -4)
	{
	Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.soundpad.pro");
    Application.Quit();
    
	}

	if(Input.GetMouseButton(0) && YesButton.HitTest(Input.mousePosition))
	{
   
    textura.transform.position = new Vector3(0.35f, 0.35f, 4);
    texturaNo.transform.position = new Vector3(0.35f, -4, 5);

	}

	}
}
