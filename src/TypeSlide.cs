/*
 * Puts the Type texture at x 0 on start, then moves it to x 5 after a tenth of a second.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class TypeSlide : MonoBehaviour
{
    public float Segundos;
    public GUITexture Type;
    public TypeSlide() {
    }
    public virtual void Start()
    {
        StartCoroutine(Desplazar());
        // The coroutine stops at its first yield, so this placement comes before the delayed move.
        Type.transform.position = new Vector3(0, 0, 0.25f);
    }

    public virtual IEnumerator Desplazar()
    {
        yield return new WaitForSeconds(0.1f);
        Type.transform.position = new Vector3(5, 0, 0.25f);
    }
}
