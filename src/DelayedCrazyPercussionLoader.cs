/*
 * Waits two seconds in a coroutine started from Start, then loads the scene named "Crazy
 * Percurssion".
 */
using UnityEngine;
using System.Collections;
public class DelayedCrazyPercussionLoader : MonoBehaviour {
	public float Segundos;

	public void Start () {
		StartCoroutine( CargarSiguienteEscena() );
	}

	public IEnumerator CargarSiguienteEscena(){ 
		yield return new WaitForSeconds(2);
		Application.LoadLevel("Crazy Percurssion");  
	}
}
