/// <summary>
/// Holds the object at world position (2.66, 1.33, 0) by resetting it each frame.
/// </summary>
[System.Serializable]
public class MarkerAtX2Y1 : UnityEngine.MonoBehaviour {
    public void Start() {
    }
    public void Update() => transform.position = new UnityEngine.Vector3(2.66f, 1.33f, 0f);
}
