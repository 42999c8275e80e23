using UnityEngine;
/// <summary>
/// A single button: while the left mouse button is held over Kit1, the Pulsacion marker moves onto
/// it and the scene "Transicion StandartSP" loads.
/// </summary>
public class StandardKitButton : MonoBehaviour {
	public GUITexture Kit1;
	public GUITexture Pulsacion;

	public void Update () {
        if (Input.GetMouseButton(0)){
                if ( Kit1.HitTest(Input.mousePosition) )
                {
                    Pulsacion.transform.position = new Vector3 (0.545f, -0.004f, 3);
                    Application.LoadLevel("Transicion StandartSP");
                }
        }
    }
}
