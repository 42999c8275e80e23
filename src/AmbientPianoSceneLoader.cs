/*
 * Start runs a coroutine that waits two seconds and then replaces the current scene with the one
 * named Ambient Piano, loaded by name.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class AmbientPianoSceneLoader : MonoBehaviour
{
    public float Segundos;
    public AmbientPianoSceneLoader() {
    }
    public virtual void Start()
    {
        StartCoroutine(CargarSiguienteEscena());
    }

    public virtual IEnumerator CargarSiguienteEscena()
    {
        yield return new WaitForSeconds(2);
        Application.LoadLevel("Ambient Piano");
    }
}
