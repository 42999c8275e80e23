/*
 * When a No click drops texturaSi to y -4, the next frame moves textura, both overlays and both
 * buttons to y -3 and hides the dialog again. The y check runs before the click handling, so the
 * hide lands one frame after the click.
 */
using UnityEngine;

public class ExitDialog : MonoBehaviour {
	public GUITexture YesButton;
    public GUITexture NoButton;
    public GUITexture textura;
    public GUITexture texturaNo;
    public GUITexture texturaSi;

	public void Start () {
	
	}
	
	public void Update () {
	

	if(texturaSi.transform.position.y <= -4 )
    {
    textura.transform.position = new Vector3(0.35f, -3, 3);
    texturaNo.transform.position = new Vector3(0.35f, -3, 5);
    texturaSi.transform.position = new Vector3(0.35f, -3, 5);
    YesButton.transform.position = new Vector3(0.359f, -3, 7);
    NoButton.transform.position = new Vector3(0.5125f, -3, 7);

    }

    if(Input.GetMouseButton(0) && NoButton.HitTest(Input.mousePosition))
    {
    textura.transform.position = new Vector3(0.35f, 0.35f, 4);
    texturaSi.transform.position = new Vector3(0.35f, -4, 5);
    }

	
	}
}
