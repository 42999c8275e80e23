/*
 * Loads the Transicion Piano String scene when this object's collider is clicked.
 */
using System;
using UnityEngine;

[Serializable]
public class StringPianoTransition : MonoBehaviour
{
    public StringPianoTransition() {
    }
    public virtual void OnMouseDown()
    {
        Application.LoadLevel("Transicion Piano String");
    }
}
