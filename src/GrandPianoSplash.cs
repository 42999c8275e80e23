/*
 * Start runs as a coroutine and waits on CargarSiguienteEscena, which pauses two seconds and then
 * loads the "Piano Grand" scene.
 */
using System;
using UnityEngine;
using System.Collections;

[Serializable]
public class GrandPianoSplash : MonoBehaviour
{
	
	public float Segundos;
	
   private IEnumerator Start()
   {
        yield return StartCoroutine(CargarSiguienteEscena());
   }
   
   public IEnumerator CargarSiguienteEscena()
   {
		yield return new WaitForSeconds (2);
		Application.LoadLevel ("Piano Grand");
   }
}
