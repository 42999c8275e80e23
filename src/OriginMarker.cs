/// <summary>
/// Returns the object to the world origin every frame, overriding any other movement.
/// </summary>
[System.Serializable]
public class OriginMarker : UnityEngine.MonoBehaviour {
    public void Start() {
    }
    public void Update() => transform.position = new UnityEngine.Vector3(0f, 0f, 0f);
}
