/*
 * On every frame in which the left mouse button is held down, the pointer is tested against four
 * GUI textures. For each texture it falls on, the Pulsacion highlight moves over that button and
 * the matching transition scene loads. The four checks are independent and run in order, so if
 * textures overlap, every one that is hit acts.
 */
using UnityEngine;
public class FourKitMenu : MonoBehaviour {
	public GUITexture Kit1;
	public GUITexture Kit2;
	public GUITexture Kit3;
	public GUITexture Kit4;
	public GUITexture Pulsacion;

	public void Update () {
        if (Input.GetMouseButton(0)){
                if ( Kit1.HitTest(Input.mousePosition) )
                {
                    // A GUITexture takes x and y as fractions of the screen, so 0.358 is about a
                    // third of the way across. z of 3 sets its draw depth among GUI elements.
                    Pulsacion.transform.position = new Vector3 (0.358f, 0.351f, 3);
                    Application.LoadLevel("Transicion Double");
                }
        }
        if (Input.GetMouseButton(0)){
                if ( Kit2.HitTest(Input.mousePosition) )
                {
                    Pulsacion.transform.position = new Vector3 (0.4195f, 0.351f, 3);
                    Application.LoadLevel("Transicion Mello");
                }
        }
        if (Input.GetMouseButton(0)){
                if ( Kit3.HitTest(Input.mousePosition) )
                {
                    Pulsacion.transform.position = new Vector3 (0.481f, 0.351f, 3);
                    Application.LoadLevel("Transicion Player");
                }
        }
        if (Input.GetMouseButton(0)){
                if ( Kit4.HitTest(Input.mousePosition) )
                {
                    Pulsacion.transform.position = new Vector3 (0.543f, 0.351f, 3);
                    Application.LoadLevel("Transicion Wind");
                }
        }
    }
}
