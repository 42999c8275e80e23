/*
 * Every frame, pins this object at (2.94, 0.5, -0.2) with zero rotation, undoing any move made
 * elsewhere.
 */
using UnityEngine;

[System.Serializable]
public class PadSlot5 : MonoBehaviour {

	public PadSlot5() {
	}

	public void Start() {
	}
	
	public void Update() {
		transform.position = new Vector3(2.94f,0.5f,-0.2f);
		transform.rotation = Quaternion.Euler(0,0,0);
	}
	
	public void Main() {
	}
}
