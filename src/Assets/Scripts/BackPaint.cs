using UnityEngine; // Provides methods for compatibility with the built-in component system.
using System.Collections; // Provides the Ienumerator and ArrayList interfaces and provides the Hashtable, Queue, Stack classes.

/// <summary>
/// Back button that shows tex2 while pressed and loads scene 29 on release.
/// </summary>
public class BackPaint : MonoBehaviour {
	public Texture2D tex1; // Default material texture.
	public Texture2D tex2; // Changed material texture.
	
	
	// Start method.
	private void Start () {
		guiTexture.texture = tex1;
	}
	
	// Update method.
	private void Update () {

	}
	
	// If the cursor is off, then the texture immediately returns back.
	private void OnMouseExit () {
		guiTexture.texture = tex1;
	}
	
	// Returning the texture on click release and going back to Level29.
	private void OnMouseUp () {
		guiTexture.texture = tex1;
		// The number is a build index, so reordering scenes in the build settings changes the
		// target.
		Application.LoadLevel (29);
	}
	
	// Mouse clicked, but not yet separately up = Change texture.
	private void OnMouseDown () {
		guiTexture.texture = tex2;
	}
}
