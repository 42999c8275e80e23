/// <summary>
/// Keeps the object fixed at world position (4, 1.33, 0) by reapplying it every frame.
/// </summary>
[System.Serializable]
public class MarkerAtX3Y1 : UnityEngine.MonoBehaviour {
    public void Start() {
    }
    public void Update() => transform.position = new UnityEngine.Vector3(4f, 1.33f, 0f);
}
