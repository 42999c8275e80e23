/*
 * Start runs as a coroutine: it clears both device flags, waits 0.75 seconds, then loads the
 * Inicio scene.
 */
using UnityEngine;
using System.Collections;

public class SplashScreen : MonoBehaviour {

    public SetDevice Otra;

	public IEnumerator Start () 
	{

	Otra = (SetDevice) this.gameObject.GetComponent("SetDevice");

	SetDevice.Phone = 0;
	SetDevice.Tablet = 0;
		
	yield return new WaitForSeconds(0.75f); 
     Application.LoadLevel("Inicio");
	}
}
