/*
 * Loads the Transicion Piano Harmonic scene when this object's collider is clicked.
 */
using System;
using UnityEngine;

[Serializable]
public class HarmonicPianoTransition : MonoBehaviour
{
    public HarmonicPianoTransition() {
    }
    public virtual void OnMouseDown()
    {
        Application.LoadLevel("Transicion Piano Harmonic");
    }
}
