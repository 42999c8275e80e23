using System;
using UnityEngine;

[Serializable]
public class ObliqueNear : MonoBehaviour
{
    // Screen plane
    public Transform plane;
    public ObliqueNear() {
    }
    /**
    The clip-space frustum is the cube from (-1,-1,-1) to (1,1,1). 
    3D points get transformed to this space before being clipped against this cube.
    The inverse projection matrix goes backwards, from clip space to camera space.
    We can use this to see where the x & y clip planes are in camera space.
    Next we want to transform the normal of the near clip plane to view-space. 
    Now we want them in the form: ax + by + cz + d = 0.
    Multiply by the inverse of the projection matrix.
    */
    public virtual Matrix4x4 CalculateObliqueMatrix(Matrix4x4 projection, Vector4 clipPlane)
    {
        // q is the clip-space frustum corner opposite the plane, moved into camera space. The
        // signs of the plane's x and y pick that corner.
        Vector4 q = projection.inverse * new Vector4(Mathf.Sign(clipPlane.x), Mathf.Sign(clipPlane.y), 1.0f, 1.0f);
        // This scales the plane so the new far plane passes through q. Dot(clipPlane, q) must not
        // be zero.
        Vector4 c = clipPlane * (2.0f / (Vector4.Dot(clipPlane, q)));
        // third row = clip plane - fourth row
        projection[2] = c.x - projection[3];
        projection[6] = c.y - projection[7];
        projection[10] = c.z - projection[11];
        projection[14] = c.w - projection[15];
        return projection;
    }
    /**
    OnPreCull is called before a camera starts culling (i.e., before the camera decides what it can and can't see). By using OnPreCull we can set up the parameters 
    of the camera such that the camera is set up properly for the next rendering operation.
    */
    public virtual void OnPreCull()
    {
        // Transformation matrices
        Matrix4x4 projMatrix = this.camera.projectionMatrix;
        // A Camera must be on this GameObject, because Unity calls OnPreCull only on camera
        // scripts.
        Matrix4x4 worldToCameraMat = this.camera.worldToCameraMatrix;

        // Convert the plane into camera space
        Vector3 offsetPos = worldToCameraMat.MultiplyPoint(plane.position);
        // This uses world -Y, so only the plane transform's position matters, not its rotation.
        Vector3 cpNormal = worldToCameraMat.MultiplyVector(-Vector3.up); // -Y is the plane normal
        // The normal is normalized so that w below is a true signed distance.
        cpNormal.Normalize();

        Vector4 clipPlane = cpNormal;
        // w puts the plane through plane.position: dot(n, p) + w = 0 there.
        clipPlane.w = -Vector3.Dot(cpNormal, offsetPos);
        // Set the camera's projection matrix with the new oblique projection matrix
        this.camera.projectionMatrix = CalculateObliqueMatrix(projMatrix, clipPlane);
    }
}
