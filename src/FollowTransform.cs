/*
 * Each frame copies the target's position onto this object, and its forward direction too when
 * faceForward is set; Start caches this object's transform for Update.
 */
using System;
using UnityEngine;

[Serializable]
public class FollowTransform : MonoBehaviour
{
    public Transform targetTransform;
    public bool faceForward;
    private Transform thisTransform;
    public FollowTransform() {
    }
    public virtual void Start()
    {
        thisTransform = transform;
    }

    public virtual void Update()
    {
        thisTransform.position = targetTransform.position;
        if (faceForward)
        {
            thisTransform.forward = targetTransform.forward;
        }
    }
}
