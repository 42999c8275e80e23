/// <summary>
/// Sets world position to (0, 1.33, 0) every frame, undoing any other movement.
/// </summary>
[System.Serializable]
public class MarkerAtY1 : UnityEngine.MonoBehaviour {
    public void Start() {
    }
    public void Update() => transform.position = new UnityEngine.Vector3(0f, 1.33f, 0f);
}
