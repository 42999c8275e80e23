/// <summary>
/// Reassigns world position (4, 0, 0) each frame, so other movement never persists.
/// </summary>
[System.Serializable]
public class MarkerAtX3 : UnityEngine.MonoBehaviour {
    public void Start() {
    }
    public void Update() => transform.position = new UnityEngine.Vector3(4f, 0f, 0f);
}
