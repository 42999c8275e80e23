/*
 * Holding the mouse on texturaNo brings the dialog back. textura and texturaNo return to y 0.35,
 * while texturaSi and both exit buttons are parked at y -3. The z values set which of these
 * textures is drawn in front.
 */
using UnityEngine;

public class Volver : MonoBehaviour {
    public GUITexture textura; 
    public GUITexture texturaNo; 
    public GUITexture texturaSi; 
    public GUITexture ExitSi; 
    public GUITexture ExitNo; 
    public float Segundos;

	public void Start () {

	}
	
	public void Update () {

	if(Input.GetMouseButton(0) && texturaNo.HitTest(Input.mousePosition))
	{
	textura.transform.position = new Vector3(0.35f, 0.35f, 3);
    texturaNo.transform.position = new Vector3(0.35f, 0.35f, 5);
    texturaSi.transform.position = new Vector3(0.35f, -3, 4);
    ExitSi.transform.position = new Vector3(0.359f, -3, 7);
    ExitNo.transform.position = new Vector3(0.5125f, -3, 7);
	}

   
	}
}
