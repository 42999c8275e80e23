/*
 * Clicking this object's collider loads the scene named Transicion Piano Little.
 */
using System;
using UnityEngine;

[Serializable]
public class LittlePianoTransition : MonoBehaviour
{
    public LittlePianoTransition() {
    }
    public virtual void OnMouseDown()
    {
        Application.LoadLevel("Transicion Piano Little");
    }
}
