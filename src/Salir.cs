/*
 * Holding the mouse over textura moves it down to y -3 and quits the application.
 */
using UnityEngine;

public class Salir : MonoBehaviour {
    public GUITexture textura;

	public void Start () {
	
	}
	
	public void Update () {

    if(Input.GetMouseButton(0) && textura.HitTest(Input.mousePosition))
    {
    textura.transform.position = new Vector3(0.35f, -3, 3);
    Application.Quit();
    }

	}
}
