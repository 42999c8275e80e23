/*
 * Offers ten kit buttons, laid out as two columns of five. On every frame the left mouse button is
 * held, each button texture is tested against the pointer. A hit moves the Pulsacion marker onto
 * that button and loads the transition scene for it. The checks run independently from Kit1 to
 * Kit10, so a pointer over several overlapping textures triggers each of them in turn. Every Kit
 * field and Pulsacion must be assigned, because each check dereferences its field.
 */
using UnityEngine;
public class KitSelectionMenu : MonoBehaviour {
	public GUITexture Kit1;
	public GUITexture Kit2;
	public GUITexture Kit3;
	public GUITexture Kit4;
	public GUITexture Kit5;
	public GUITexture Kit6;
	public GUITexture Kit7;
	public GUITexture Kit8;
	public GUITexture Kit9;
	public GUITexture Kit10;
	/// <summary>
	/// Pulsacion is a highlight texture that is only moved. Its position is set before each scene
	/// load so it shows which button was pressed.
	/// </summary>
	public GUITexture Pulsacion;

	public void Update () {
        // GetMouseButton is true on every frame the button is held, not just on the first, so a
        // drag onto a button also selects it.
        if (Input.GetMouseButton(0)){
                if ( Kit1.HitTest(Input.mousePosition) )
                {
                    // Kit1 to Kit5 share the column at x 0.545, and their y values rise by about
                    // 0.19 per row: -0.004, 0.189, 0.384, 0.578, 0.777.
                    Pulsacion.transform.position = new Vector3 (0.545f, -0.004f, 3);
                    Application.LoadLevel("Transicion AcousticP");
                }
        }
        if (Input.GetMouseButton(0)){
                if ( Kit2.HitTest(Input.mousePosition) )
                {
                    Pulsacion.transform.position = new Vector3 (0.545f, 0.189f, 3);
                    Application.LoadLevel("Transicion Ambient PianoP");
                }
        }
        if (Input.GetMouseButton(0)){
                if ( Kit3.HitTest(Input.mousePosition) )
                {
                    Pulsacion.transform.position = new Vector3 (0.545f, 0.384f, 3);
                    Application.LoadLevel("Transicion Bell PianoP");
                }
        }
        if (Input.GetMouseButton(0)){
                if ( Kit4.HitTest(Input.mousePosition) )
                {
                    Pulsacion.transform.position = new Vector3 (0.545f, 0.578f, 3);
                    Application.LoadLevel("Transicion CageP");
                }
        }
        if (Input.GetMouseButton(0)){
                if ( Kit5.HitTest(Input.mousePosition) )
                {
                    Pulsacion.transform.position = new Vector3 (0.545f, 0.777f, 3);
                    Application.LoadLevel("Transicion DistantP");
                }
        }
        if (Input.GetMouseButton(0)){
                if ( Kit6.HitTest(Input.mousePosition) )
                {
                    // Kit6 to Kit10 repeat the same five y values in a second column at x 0.633,
                    // which sits 0.088 to the right of the first.
                    Pulsacion.transform.position = new Vector3 (0.633f, -0.004f, 3);
                    Application.LoadLevel("Transicion GrandP");
                }
        }
        if (Input.GetMouseButton(0)){
                if ( Kit7.HitTest(Input.mousePosition) )
                {
                    Pulsacion.transform.position = new Vector3 (0.633f, 0.189f, 3);
                    Application.LoadLevel("Transicion HarmonicP");
                }
        }
        if (Input.GetMouseButton(0)){
                if ( Kit8.HitTest(Input.mousePosition) )
                {
                    Pulsacion.transform.position = new Vector3 (0.633f, 0.384f, 3);
                    Application.LoadLevel("Transicion LittleP");
                }
        }
        if (Input.GetMouseButton(0)){
                if ( Kit9.HitTest(Input.mousePosition) )
                {
                    Pulsacion.transform.position = new Vector3 (0.633f, 0.578f, 3);
                    // The last two scene names end in "Ph" rather than "P". The string must match
                    // the scene name exactly for the load to find it.
                    Application.LoadLevel("Transicion MutePh");
                }
        }
        if (Input.GetMouseButton(0)){
                if ( Kit10.HitTest(Input.mousePosition) )
                {
                    Pulsacion.transform.position = new Vector3 (0.633f, 0.777f, 3);
                    Application.LoadLevel("Transicion StringPh");
                }
        }
    }
}
