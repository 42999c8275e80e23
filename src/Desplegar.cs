/*
 * Start parks textura, both overlays and the Si/No buttons at y -3, outside the visible viewport,
 * and holding Escape raises them to about y 0.35 to show the dialog. The z values set draw order
 * among these GUITextures: buttons 7, textura 6, overlays 5.
 */
using UnityEngine;

public class Desplegar : MonoBehaviour {
    public GUITexture Si;
    public GUITexture No;
    public GUITexture textura;
    public GUITexture texturaNo;
    public GUITexture texturaSi;


	public void  Start () 
	{
	textura.transform.position = new Vector3(0.35f, -3, 6);
    texturaNo.transform.position = new Vector3(0.35f, -3, 5);
    texturaSi.transform.position = new Vector3(0.35f, -3, 5);
    Si.transform.position = new Vector3(0.359f, -3, 7);
    No.transform.position = new Vector3(0.5125f, -3, 7);
	}
	
	public void Update () 
	{
	if(Input.GetKey("escape"))
    {
	textura.transform.position = new Vector3(0.35f, 0.35f, 6);
    texturaNo.transform.position = new Vector3(0.35f, 0.35f, 5);
    texturaSi.transform.position = new Vector3(0.35f, 0.35f, 5);
    Si.transform.position = new Vector3(0.359f, 0.365f, 7);
    No.transform.position = new Vector3(0.5125f, 0.365f, 7);
	}
	}
}
