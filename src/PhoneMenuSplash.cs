/*
 * Start runs as a coroutine and waits on CargarSiguienteEscena, which pauses 2.5 seconds and then
 * loads the "Menu De SeleccionP" scene.
 */
using System;
using UnityEngine;
using System.Collections;

[Serializable]
public class PhoneMenuSplash : MonoBehaviour
{
	
	public float Segundos;

   private IEnumerator Start()
   {
        yield return StartCoroutine(CargarSiguienteEscena());
   }
   
   public IEnumerator CargarSiguienteEscena()
   {
		yield return new WaitForSeconds (2.5f);
		Application.LoadLevel ("Menu De SeleccionP");
   }
}
