using UnityEngine; // Provides methods for compatibility with the built-in component system.
using System.Collections; // Provides the Ienumerator and ArrayList interfaces and provides the Hashtable, Queue, Stack classes.

/// <summary>
/// Button that shrinks while pressed and loads scene 28 on release.
/// </summary>
public class ButAbout : MonoBehaviour {
	public GameObject texture; // Material texture.
	
	
	// Start method.
	private void Start () {
	
	}
	
	// Update method.
	private void Update () {
	
	}
	
	/// <summary>
	/// 0.4 × 0.13 is the normal size, which OnMouseExit also restores. 0.36 × 0.11 is the pressed
	/// size.
	/// </summary>
	private void OnMouseUp () {
		// Restore the size of the material texture.
		texture.transform.localScale = new Vector3(0.4f, 0.13f, 1f);
		// Go to Level28.
		Application.LoadLevel (28);
	}
	
	// If the cursor is off.
	private void OnMouseExit () {
		texture.transform.localScale = new Vector3(0.4f, 0.13f, 1f);
	}
	
	private void OnMouseDown () {
		texture.transform.localScale = new Vector3(0.36f, 0.11f, 1f);
	}
}
