using UnityEngine;
/// <summary>
/// Offers fifteen kit buttons on a grid: ten across a top row, then five on a second row. On every
/// frame the left mouse button is held, each texture is hit-tested against the pointer. A hit moves
/// the Pulsacion marker to that button's slot and loads the kit's transition scene. The checks run
/// independently from Kit1 to Kit15. The first slot positions match those in the three- and
/// four-kit menus, and the touch menu reuses three of these slots.
/// </summary>
public class KitTransitionMenu : MonoBehaviour {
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
	public GUITexture Kit11;
	public GUITexture Kit12;
	public GUITexture Kit13;
	public GUITexture Kit14;
	public GUITexture Kit15;
	/// <summary>
	/// Pulsacion is only repositioned, never hit-tested. It marks the chosen button at the moment
	/// before its scene loads.
	/// </summary>
	public GUITexture Pulsacion;

	public void Update () {
        // Every check rereads Input.GetMouseButton(0). If the pointer lies over overlapping
        // textures, each matching block runs, and the last match sets both the marker and the
        // scene.
        if (Input.GetMouseButton(0)){
                if ( Kit1.HitTest(Input.mousePosition) )
                {
                    // Top-row x values step by about 0.0615 from 0.358, all at y 0.351. For
                    // example, Kit5 is at 0.358 + 4 × 0.0615 ≈ 0.604.
                    Pulsacion.transform.position = new Vector3 (0.358f, 0.351f, 3);
                    Application.LoadLevel("Transicion 808");
                }
        }
        if (Input.GetMouseButton(0)){
                if ( Kit2.HitTest(Input.mousePosition) )
                {
                    Pulsacion.transform.position = new Vector3 (0.4195f, 0.351f, 3);
                    Application.LoadLevel("Transicion Ambient");
                }
        }
        if (Input.GetMouseButton(0)){
                if ( Kit3.HitTest(Input.mousePosition) )
                {
                    Pulsacion.transform.position = new Vector3 (0.481f, 0.351f, 3);
                    Application.LoadLevel("Transicion BackBeat");
                }
        }
        if (Input.GetMouseButton(0)){
                if ( Kit4.HitTest(Input.mousePosition) )
                {
                    Pulsacion.transform.position = new Vector3 (0.543f, 0.351f, 3);
                    Application.LoadLevel("Transicion Brighted");
                }
        }
        if (Input.GetMouseButton(0)){
                if ( Kit5.HitTest(Input.mousePosition) )
                {
                    Pulsacion.transform.position = new Vector3 (0.604f, 0.351f, 3);
                    Application.LoadLevel("Transicion British");
                }
        }
        if (Input.GetMouseButton(0)){
                if ( Kit6.HitTest(Input.mousePosition) )
                {
                    Pulsacion.transform.position = new Vector3 (0.666f, 0.351f, 3);
                    Application.LoadLevel("Transicion Carbono");
                }
        }
        if (Input.GetMouseButton(0)){
                if ( Kit7.HitTest(Input.mousePosition) )
                {
                    Pulsacion.transform.position = new Vector3 (0.728f, 0.351f, 3);
                    Application.LoadLevel("Transicion Conga");
                }
        }
        if (Input.GetMouseButton(0)){
                if ( Kit8.HitTest(Input.mousePosition) )
                {
                    // Some steps are rounded to 0.062 or 0.061 instead of 0.0615, such as 0.728 to
                    // 0.790 here. The marker positions are hand-placed, not computed.
                    Pulsacion.transform.position = new Vector3 (0.790f, 0.351f, 3);
                    // The scene name keeps the spelling "Percurssion". It must match the built
                    // scene name exactly.
                    Application.LoadLevel("Transicion Crazy Percurssion");
                }
        }
        if (Input.GetMouseButton(0)){
                if ( Kit9.HitTest(Input.mousePosition) )
                {
                    Pulsacion.transform.position = new Vector3 (0.8515f, 0.351f, 3);
                    // Kit9 is at 0.8515 and Kit10 at 0.913, which end the ten-slot top row.
                    Application.LoadLevel("Transicion Freezer");
                }
        }
        if (Input.GetMouseButton(0)){
                if ( Kit10.HitTest(Input.mousePosition) )
                {
                    Pulsacion.transform.position = new Vector3 (0.913f, 0.351f, 3);
                    Application.LoadLevel("Transicion Funk");
                }
        }
        if (Input.GetMouseButton(0)){
                if ( Kit11.HitTest(Input.mousePosition) )
                {
                    // Kit11 to Kit15 start a second row at y 0.240, which is 0.111 below the top
                    // row. They reuse the first five top-row x values, from 0.358 to 0.604.
                    Pulsacion.transform.position = new Vector3 (0.358f, 0.240f, 3);
                    Application.LoadLevel("Transicion Green");
                }
        }
        if (Input.GetMouseButton(0)){
                if ( Kit12.HitTest(Input.mousePosition) )
                {
                    Pulsacion.transform.position = new Vector3 (0.4195f, 0.240f, 3);
                    Application.LoadLevel("Transicion Percurssion");
                }
        }
        if (Input.GetMouseButton(0)){
                if ( Kit13.HitTest(Input.mousePosition) )
                {
                    Pulsacion.transform.position = new Vector3 (0.481f, 0.240f, 3);
                    Application.LoadLevel("Transicion Saturated");
                }
        }
        if (Input.GetMouseButton(0)){
                if ( Kit14.HitTest(Input.mousePosition) )
                {
                    Pulsacion.transform.position = new Vector3 (0.543f, 0.240f, 3);
                    Application.LoadLevel("Transicion Thunder");
                }
        }
        if (Input.GetMouseButton(0)){
                if ( Kit15.HitTest(Input.mousePosition) )
                {
                    Pulsacion.transform.position = new Vector3 (0.604f, 0.240f, 3);
                    Application.LoadLevel("Transicion Wicky");
                }
        }
    }
}
