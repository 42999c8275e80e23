/*
 * Once the object starts, a coroutine waits a fixed two seconds and then loads the scene named
 * "Nylon Concert".
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

[System.Serializable]


public class NylonConcertLoader : MonoBehaviour {
	public float Segundos;
	
	public virtual void Start () {
		StartCoroutine(CargarSiguienteEscena());
	}
		
	public virtual IEnumerator CargarSiguienteEscena () {
		yield return new WaitForSeconds(2);
		Application.LoadLevel("Nylon Concert");	
	}
}
