/*
 * Loads the Cage scene once a two-second coroutine wait, begun in Start, has elapsed; the delay is
 * fixed in the coroutine.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class CageSceneLoader : MonoBehaviour
{
    public float Segundos;
    public CageSceneLoader() {
    }
    public virtual void Start()
    {
        StartCoroutine(CargarSiguienteEscena());
    }

    public virtual IEnumerator CargarSiguienteEscena()
    {
        yield return new WaitForSeconds(2);
        Application.LoadLevel("Cage");
    }
}
