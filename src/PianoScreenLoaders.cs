/*
 * Ten loader components share one pattern: Start launches a coroutine that waits a fixed two
 * seconds and then loads a single scene by name. The classes differ only in the scene string. The
 * scene that opens next is therefore decided by which of these components sits on an active
 * object. Each scene string must match a scene name exactly, including spaces.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

[System.Serializable]


public class AcousticLoader : MonoBehaviour {
	public float Segundos;
	
	/// <summary>
	/// Start runs once before the object's first frame, so the two-second countdown begins as soon
	/// as the object is active.
	/// </summary>
	public virtual void Start () {
		StartCoroutine(CargarSiguienteEscena());
	}
		
	/// <summary>
	/// The coroutine pauses at the yield, resumes after two seconds of scaled time, and then loads
	/// "Acoustic".
	/// </summary>
	public virtual IEnumerator CargarSiguienteEscena () {
		yield return new WaitForSeconds(2);
		Application.LoadLevel("Acoustic");	
	}

}

/// <summary>
/// Follows the same two-second delay, then loads "Ambient Piano". The space is part of the scene
/// name.
/// </summary>
[System.Serializable]
public class AmbientPianoLoader : MonoBehaviour {
	public float Segundos;
	
	public virtual void Start () {
		StartCoroutine(CargarSiguienteEscena());
	}
		
	public virtual IEnumerator CargarSiguienteEscena () {
		yield return new WaitForSeconds(2);
		Application.LoadLevel("Ambient Piano");	
	}
}

/// <summary>
/// Waits two seconds, then loads "Bell Piano".
/// </summary>
[System.Serializable]
public class BellPianoLoader : MonoBehaviour {
	public float Segundos;
	
	public virtual void Start () {
		StartCoroutine(CargarSiguienteEscena());
	}
		
	public virtual IEnumerator CargarSiguienteEscena () {
		yield return new WaitForSeconds(2);
		Application.LoadLevel("Bell Piano");	
	}
}

/// <summary>
/// Waits two seconds, then loads "Cage".
/// </summary>
[System.Serializable]
public class CageLoader : MonoBehaviour {
	public float Segundos;
	
	public virtual void Start () {
		StartCoroutine(CargarSiguienteEscena());
	}
		
	public virtual IEnumerator CargarSiguienteEscena () {
		yield return new WaitForSeconds(2);
		Application.LoadLevel("Cage");	
	}
}

/// <summary>
/// Waits two seconds, then loads "Distant".
/// </summary>
[System.Serializable]
public class DistantLoader : MonoBehaviour {
	public float Segundos;
	
	public virtual void Start () {
		StartCoroutine(CargarSiguienteEscena());
	}
		
	public virtual IEnumerator CargarSiguienteEscena () {
		yield return new WaitForSeconds(2);
		Application.LoadLevel("Distant");	
	}
}

/// <summary>
/// Waits two seconds, then loads "Grand".
/// </summary>
[System.Serializable]
public class GrandLoader : MonoBehaviour {
	public float Segundos;
	
	public virtual void Start () {
		StartCoroutine(CargarSiguienteEscena());
	}
		
	public virtual IEnumerator CargarSiguienteEscena () {
		yield return new WaitForSeconds(2);
		Application.LoadLevel("Grand");	
	}
}

/// <summary>
/// Waits two seconds, then loads "Harmonic".
/// </summary>
[System.Serializable]
public class HarmonicLoader : MonoBehaviour {
	public float Segundos;
	
	public virtual void Start () {
		StartCoroutine(CargarSiguienteEscena());
	}
		
	public virtual IEnumerator CargarSiguienteEscena () {
		yield return new WaitForSeconds(2);
		Application.LoadLevel("Harmonic");	
	}
}

/// <summary>
/// Waits two seconds, then loads "Little".
/// </summary>
[System.Serializable]
public class LittleLoader : MonoBehaviour {
	public float Segundos;
	
	public virtual void Start () {
		StartCoroutine(CargarSiguienteEscena());
	}
		
	public virtual IEnumerator CargarSiguienteEscena () {
		yield return new WaitForSeconds(2);
		Application.LoadLevel("Little");	
	}
}

/// <summary>
/// Loads "MuteP", a different scene name from the "Mute" that MuteLoader loads.
/// </summary>
[System.Serializable]
public class MutePLoader : MonoBehaviour {
	public float Segundos;
	
	public virtual void Start () {
		StartCoroutine(CargarSiguienteEscena());
	}
		
	public virtual IEnumerator CargarSiguienteEscena () {
		yield return new WaitForSeconds(2);
		Application.LoadLevel("MuteP");	
	}
}

/// <summary>
/// Loads "StringP", a different scene name from the "String" that StringLoader loads.
/// </summary>
[System.Serializable]
public class StringPLoader : MonoBehaviour {
	public float Segundos;
	
	public virtual void Start () {
		StartCoroutine(CargarSiguienteEscena());
	}
		
	public virtual IEnumerator CargarSiguienteEscena () {
		yield return new WaitForSeconds(2);
		Application.LoadLevel("StringP");	
	}
}
