/*
 * Holding the mouse on YesButton shows textura and drops texturaNo to y -4. The y check at the top
 * of the next frame then quits the application.
 */
using UnityEngine;

public class QuitDialog : MonoBehaviour {

    public GUITexture YesButton;
    public GUITexture NoButton;
    public GUITexture textura;
    public GUITexture texturaNo;
    public GUITexture texturaSi;

     public void Start () {

	}
	
	public void Update () {
	if ( texturaNo.transform.position.y <= -4)
	{
    Application.Quit();
    
	}

	if(Input.GetMouseButton(0) && YesButton.HitTest(Input.mousePosition))
	{
    textura.transform.position = new Vector3(0.35f, 0.35f, 4);
    texturaNo.transform.position = new Vector3(0.35f, -4, 5);

	}

	}
}
