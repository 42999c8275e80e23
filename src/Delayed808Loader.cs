/*
 * Waits two seconds in a coroutine started from Start, then loads the scene named 808.
 */
using UnityEngine;
using System.Collections;
public class Delayed808Loader : MonoBehaviour {
	public float Segundos;

	public void Start () {
		StartCoroutine( CargarSiguienteEscena() );
	}

	public IEnumerator CargarSiguienteEscena(){ 
		yield return new WaitForSeconds(2);
		Application.LoadLevel("808");  
	}
}
