/// <summary>
/// Every frame, forces the world position back to (2.66, 0, 0), cancelling any motion.
/// </summary>
[System.Serializable]
public class MarkerAtX2 : UnityEngine.MonoBehaviour {
    public void Start() {
    }
    public void Update() => transform.position = new UnityEngine.Vector3(2.66f, 0f, 0f);
}
