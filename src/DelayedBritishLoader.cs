/*
 * Waits two seconds in a coroutine started from Start, then loads the scene named British.
 */
using UnityEngine;
using System.Collections;
public class DelayedBritishLoader : MonoBehaviour {
	public float Segundos;

	public void Start () {
		StartCoroutine( CargarSiguienteEscena() );
	}

	public IEnumerator CargarSiguienteEscena(){ 
		yield return new WaitForSeconds(2);
		Application.LoadLevel("British");  
	}
}
