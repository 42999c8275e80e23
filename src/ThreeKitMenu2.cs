using UnityEngine;
/// <summary>
/// Offers three kit buttons in one row. On every frame the left mouse button is held, each texture
/// is hit-tested. A hit moves the Pulsacion marker over that button and loads the matching
/// transition scene. The checks are independent, so overlapping hits act in order from Kit1 to
/// Kit3.
/// </summary>
public class ThreeKitMenu2 : MonoBehaviour {
	public GUITexture Kit1;
	public GUITexture Kit2;
	public GUITexture Kit3;
	public GUITexture Pulsacion;

	public void Update () {
        if (Input.GetMouseButton(0)){
                if ( Kit1.HitTest(Input.mousePosition) )
                {
                    // The marker positions 0.358, 0.4195 and 0.481 at y 0.351 are the first three
                    // top-row slots used by the fifteen-kit menu.
                    Pulsacion.transform.position = new Vector3 (0.358f, 0.351f, 3);
                    Application.LoadLevel("Transicion Click");
                }
        }
        if (Input.GetMouseButton(0)){
                if ( Kit2.HitTest(Input.mousePosition) )
                {
                    Pulsacion.transform.position = new Vector3 (0.4195f, 0.351f, 3);
                    // Kit2 leads to the Fire transition. In the other menus this slot belongs to a
                    // different kit.
                    Application.LoadLevel("Transicion Fire");
                }
        }
        if (Input.GetMouseButton(0)){
                if ( Kit3.HitTest(Input.mousePosition) )
                {
                    Pulsacion.transform.position = new Vector3 (0.481f, 0.351f, 3);
                    Application.LoadLevel("Transicion One");
                }
        }
    }
}
