/*
 * Every frame lays nine tiles in a row at y 0.265. If the Menu texture is raised, the frame then
 * overwrites that layout by dropping the tiles to y -6. The row position is written first on every
 * frame, so the tiles reappear as soon as the menu's y falls below 0.34.
 */
using UnityEngine;

public class TileRowLayout : MonoBehaviour {

    public GUITexture Menu;

    public GUITexture textura1;
    public GUITexture textura2;
    public GUITexture textura3;
    public GUITexture textura4;
    public GUITexture textura5;
    public GUITexture textura6;
    public GUITexture textura7;
    public GUITexture textura8;
    public GUITexture textura9;    

	public void Start () {
	
	}
	
	public void Update () {
	
    // The x positions step by about 0.066 from 0.198 to 0.725, for example 0.198, 0.265, 0.331,
    // which spaces the nine tiles evenly.
    textura1.transform.position = new Vector3(0.198f, 0.265f, 1);
    textura2.transform.position = new Vector3(0.265f, 0.265f, 1);
    textura3.transform.position = new Vector3(0.331f, 0.265f, 1);
    textura4.transform.position = new Vector3(0.3965f, 0.265f, 1);
    textura5.transform.position = new Vector3(0.462f, 0.265f, 1);
    textura6.transform.position = new Vector3(0.528f, 0.265f, 1);
    textura7.transform.position = new Vector3(0.594f, 0.265f, 1);
    textura8.transform.position = new Vector3(0.659f, 0.265f, 1);
    textura9.transform.position = new Vector3(0.725f, 0.265f, 1);


    // Once the menu panel is raised to y 0.34 or higher, every tile is moved off screen so it
    // cannot be touched under the menu.
    if(Menu.transform.position.y >= 0.34f)
    {

    // Only y changes here, so each tile keeps its column and returns to the same x when it is
    // shown again.
    textura1.transform.position = new Vector3(0.198f, -6, 1);
    textura2.transform.position = new Vector3(0.265f, -6, 1);
    textura3.transform.position = new Vector3(0.331f, -6, 1);
    textura4.transform.position = new Vector3(0.3965f, -6, 1);
    textura5.transform.position = new Vector3(0.462f, -6, 1);
    textura6.transform.position = new Vector3(0.528f, -6, 1);
    textura7.transform.position = new Vector3(0.594f, -6, 1);
    textura8.transform.position = new Vector3(0.659f, -6, 1);
    textura9.transform.position = new Vector3(0.725f, -6, 1);


    }
	}
}
