/*
 * Waits two and a half seconds in a Start coroutine, then loads the Funk scene.
 */
using UnityEngine;
using System.Collections;
public class DelayedFunkLoader : MonoBehaviour {
	public float Segundos;

	public void Start () {
		StartCoroutine( CargarSiguienteEscena() );
	}

	public IEnumerator CargarSiguienteEscena(){ 
		yield return new WaitForSeconds(2.5f);
		Application.LoadLevel("Funk");  
	}
}
