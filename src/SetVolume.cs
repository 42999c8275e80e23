/*
 * Holding the mouse on VolUp saves Volumen as 4, and on VolDw saves it as 2. NewBehaviourScript
 * checks that saved key.
 */
using UnityEngine;

public class SetVolume : MonoBehaviour {
   

    public GUITexture VolUp;
    public GUITexture VolDw;

    static public int Volumen;
	public void Start () {
	
	}
	
	public void Update () {
/// 4 esta muy alto
    if(Input.GetMouseButton(0) && VolUp.HitTest(Input.mousePosition) == true)
    PlayerPrefs.SetInt("Volumen" , 4 );

/// 2 esta muy bajo
    if(Input.GetMouseButton(0) && VolDw.HitTest(Input.mousePosition) == true)
    PlayerPrefs.SetInt("Volumen" , 2 );



	
	}
}
