/*
 * Every frame, pins this object at (0.86, 0.5, -0.2) with zero rotation, undoing any move made
 * elsewhere.
 */
using UnityEngine;

[System.Serializable]
public class PadSlot1 : MonoBehaviour {

	public PadSlot1() {
	}

	public void Start() {
	}
	
	public void Update() {
		transform.position = new Vector3(0.86f,0.5f,-0.2f);
		transform.rotation = Quaternion.Euler(0,0,0);
	}
	
	public void Main() {
	}
}
