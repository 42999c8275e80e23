/// <summary>
/// Pins the object's world position at (1.33, 1.33, 0), reapplied each frame.
/// </summary>
[System.Serializable]
public class MarkerAtX1Y1 : UnityEngine.MonoBehaviour {
    public void Start() {
    }
    public void Update() => transform.position = new UnityEngine.Vector3(1.33f, 1.33f, 0f);
}
