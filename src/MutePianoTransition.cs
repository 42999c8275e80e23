/*
 * A mouse click on this object's collider loads Transicion Piano Mute.
 */
using System;
using UnityEngine;

[Serializable]
public class MutePianoTransition : MonoBehaviour
{
    public MutePianoTransition() {
    }
    public virtual void OnMouseDown()
    {
        Application.LoadLevel("Transicion Piano Mute");
    }
}
