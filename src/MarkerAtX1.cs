/// <summary>
/// Resets this object's world position to (1.33, 0, 0) every frame, overriding other movement.
/// </summary>
[System.Serializable]
public class MarkerAtX1 : UnityEngine.MonoBehaviour {
    public void Start() {
    }
    public void Update() => transform.position = new UnityEngine.Vector3(1.33f, 0f, 0f);
}
