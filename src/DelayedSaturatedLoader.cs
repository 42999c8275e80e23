/*
 * Waits two and a half seconds in a Start coroutine, then loads the scene named Saturated.
 */
using UnityEngine;
using System.Collections;
public class DelayedSaturatedLoader : MonoBehaviour {
	public float Segundos;

	public void Start () {
		StartCoroutine( CargarSiguienteEscena() );
	}

	public IEnumerator CargarSiguienteEscena(){ 
		yield return new WaitForSeconds(2.5f);
		Application.LoadLevel("Saturated");  
	}
}
