/*
 * A coroutine started in Start waits two seconds and then loads the Little scene, replacing the
 * current one.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class LittleSceneLoader : MonoBehaviour
{
    public float Segundos;
    public LittleSceneLoader() {
    }
    public virtual void Start()
    {
        StartCoroutine(CargarSiguienteEscena());
    }

    public virtual IEnumerator CargarSiguienteEscena()
    {
        yield return new WaitForSeconds(2);
        Application.LoadLevel("Little");
    }
}
