/*
 * Quits once texturaSi sits at y -4 or lower. Holding the mouse on NoButton shows textura and
 * pushes texturaSi there, so the quit follows on the next frame.
 */
using UnityEngine;

public class ConfirmQuitPanel : MonoBehaviour {

    public GUITexture YesButton;
    public GUITexture NoButton;
    public GUITexture textura;
    public GUITexture texturaNo;
    public GUITexture texturaSi;

     public void Start () {

	}
	
	public void Update () {
	if ( texturaSi.transform.position.y <= -4)
	{
    Application.Quit();
    
	}
    

	if(Input.GetMouseButton(0) && NoButton.HitTest(Input.mousePosition))
	{
    textura.transform.position = new Vector3(0.35f, 0.35f, 4);
    texturaSi.transform.position = new Vector3(0.35f, -4, 5);

	}


	}
}
