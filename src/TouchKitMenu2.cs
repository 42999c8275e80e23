using UnityEngine;
/// <summary>
/// Presents fifteen kit textures in the same layout as the fifteen-kit menu, but only three of them
/// load scenes. Kit3, Kit9 and Kit15 respond to a held left mouse button by moving the Pulsacion
/// marker and loading a transition scene. Every other kit opens a fixed external URL when a touch
/// begins on it. All of these checks sit inside a loop over the active touches, so nothing happens
/// on a frame with no touches.
/// </summary>
public class TouchKitMenu2 : MonoBehaviour {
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
	/// Pulsacion is moved only by the three mouse-driven buttons. Touches on the other twelve kits
	/// leave it where it is.
	/// </summary>
	public GUITexture Pulsacion;

	public void Update () {
          // The loop runs once for each touch. With two fingers down, every check, including the
          // mouse checks, runs twice in the same frame.
          for(int i= 0; i < Input.touchCount; i++) {

          // The hit test uses this touch's position, while the phase test keeps only the frame on
          // which the touch began. This way, holding a finger down does not open the URL again on
          // every frame.
          if (Kit1.HitTest(Input.GetTouch(i).position))
              if (Input.GetTouch(i).phase == TouchPhase.Began) {
                  // The URL opens outside the app and no scene is loaded. Kits 1, 2, 4 to 8 and 10
                  // to 14 all open the same address.
                  Application.OpenURL ("https://play.google.com/store/apps/details?id=com.example.padsapp");
              }

          if (Kit2.HitTest(Input.GetTouch(i).position))
              if (Input.GetTouch(i).phase == TouchPhase.Began) {
                  Application.OpenURL ("https://play.google.com/store/apps/details?id=com.example.padsapp");
              }
        // This block reads the mouse, not touch i. Because it sits inside the touch loop, it runs
        // only while at least one touch is active, once per touch.
        if (Input.GetMouseButton(0)){
                if ( Kit3.HitTest(Input.mousePosition) )
                {
                    Pulsacion.transform.position = new Vector3 (0.481f, 0.351f, 3);
                    // The position and scene match Kit3 in the fifteen-kit menu.
                    Application.LoadLevel("Transicion BackBeat");
                }
        }

          if (Kit4.HitTest(Input.GetTouch(i).position))
              if (Input.GetTouch(i).phase == TouchPhase.Began) {
                  Application.OpenURL ("https://play.google.com/store/apps/details?id=com.example.padsapp");
              }

          if (Kit5.HitTest(Input.GetTouch(i).position))
              if (Input.GetTouch(i).phase == TouchPhase.Began) {
                  Application.OpenURL ("https://play.google.com/store/apps/details?id=com.example.padsapp");
              }

          if (Kit6.HitTest(Input.GetTouch(i).position))
              if (Input.GetTouch(i).phase == TouchPhase.Began) {
                  Application.OpenURL ("https://play.google.com/store/apps/details?id=com.example.padsapp");
              }

          if (Kit7.HitTest(Input.GetTouch(i).position))
              if (Input.GetTouch(i).phase == TouchPhase.Began) {
                  Application.OpenURL ("https://play.google.com/store/apps/details?id=com.example.padsapp");
              }

          if (Kit8.HitTest(Input.GetTouch(i).position))
              if (Input.GetTouch(i).phase == TouchPhase.Began) {
                  Application.OpenURL ("https://play.google.com/store/apps/details?id=com.example.padsapp");
              }
        // Kit9 uses the same mouse check and marker slot as Kit9 in the fifteen-kit menu, at x
        // 0.8515 and y 0.351.
        if (Input.GetMouseButton(0)){
                if ( Kit9.HitTest(Input.mousePosition) )
                {
                    Pulsacion.transform.position = new Vector3 (0.8515f, 0.351f, 3);
                    Application.LoadLevel("Transicion Freezer");
                }
        }

          if (Kit10.HitTest(Input.GetTouch(i).position))
              if (Input.GetTouch(i).phase == TouchPhase.Began) {
                  Application.OpenURL ("https://play.google.com/store/apps/details?id=com.example.padsapp");
              }

          if (Kit11.HitTest(Input.GetTouch(i).position))
              if (Input.GetTouch(i).phase == TouchPhase.Began) {
                  Application.OpenURL ("https://play.google.com/store/apps/details?id=com.example.padsapp");
              }

          if (Kit12.HitTest(Input.GetTouch(i).position))
              if (Input.GetTouch(i).phase == TouchPhase.Began) {
                  Application.OpenURL ("https://play.google.com/store/apps/details?id=com.example.padsapp");
              }

          if (Kit13.HitTest(Input.GetTouch(i).position))
              if (Input.GetTouch(i).phase == TouchPhase.Began) {
                  Application.OpenURL ("https://play.google.com/store/apps/details?id=com.example.padsapp");
              }

          if (Kit14.HitTest(Input.GetTouch(i).position))
              if (Input.GetTouch(i).phase == TouchPhase.Began) {
                  Application.OpenURL ("https://play.google.com/store/apps/details?id=com.example.padsapp");
              }
        // Kit15 takes the second-row slot at x 0.604 and y 0.24. This mirrors Kit15 in the
        // fifteen-kit menu, which also leads to the Wicky transition.
        if (Input.GetMouseButton(0)){
                if ( Kit15.HitTest(Input.mousePosition) )
                {
                    Pulsacion.transform.position = new Vector3 (0.604f, 0.24f, 3);
                    Application.LoadLevel("Transicion Wicky");
                }
        }
}
    }
}
