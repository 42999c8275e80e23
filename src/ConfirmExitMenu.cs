/*
 * Holding the mouse over YesButton shows textura, drops texturaNo below the screen and randomly
 * either loads the Valorar scene or quits; otherwise Valorar resets to 0 every frame.
 */
using UnityEngine;

public class ConfirmExitMenu : MonoBehaviour {
    public GUITexture YesButton;
    public GUITexture NoButton;
    public GUITexture textura;
    public GUITexture texturaNo;
    public GUITexture texturaSi;
    public float Valorar;

     public void Start () {

	}
	
	public void Update () {
	if(Input.GetMouseButton(0) && YesButton.HitTest(Input.mousePosition))
	{
	// Integer Random.Range excludes its upper bound, so the value is 1 or 2, never 3.
	Valorar = Random.Range(1, 3);
	textura.transform.position = new Vector3(0.35f, 0.35f, 4);
    texturaNo.transform.position = new Vector3(0.35f, -4, 5);

	}

	else

	{
	Valorar = 0;
	}

	 if(Valorar == 1)
    {
    Application.LoadLevel("Valorar");
    }

    if(Valorar == 2)
    {
    Application.Quit();
    }

	}
}
