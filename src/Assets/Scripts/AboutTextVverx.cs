using UnityEngine; // Provides methods for compatibility with the built-in component system.
using System.Collections; // Provides the Ienumerator and ArrayList interfaces and provides the Hashtable, Queue, Stack classes.

/// <summary>
/// Up-scroll button that moves the active text down while held. It has no bounds of its own. The
/// 0.45 lower limit and the arrow visibility come from AboutTextNiz.Update.
/// </summary>
public class AboutTextVverx : MonoBehaviour {
	public GameObject texture; // Material texture.
	public Texture2D tex1; // Default material texture.
	public Texture2D tex2; // Changed material texture.
	public GameObject russian; // Text on Russian Language.
	public GameObject english; // Text on Engliah Language.
	public float speed;
	private bool scrolling; // Boolean variable is responsible for the animation of scrolling text.


	// Start method.
	private void Start () {
		texture.guiTexture.texture = tex1;
	}
	
	// Update method.
	private void Update () {
		// Ability to scroll text.
		if (scrolling == true) {
			// AboutTextNiz decides which text is active, and only the active one moves.
			if (russian.activeSelf == true) {
				// If the text is on Russian, then we activate the ability to scroll russian text.
				russian.transform.Translate(Vector3.down * speed * Time.deltaTime);
			} else if (english.activeSelf == true) {
				// If the text is on English, then we activate the ability to scroll english text.
				english.transform.Translate(Vector3.down * speed * Time.deltaTime);
			}
		}
	}
	
	// If the cursor is off scroll down the text to spend mouse down.
	private void OnMouseExit () {
		texture.guiTexture.texture = tex1;
		texture.transform.localScale = new Vector3(0.857f, 0.07f, 1f);
		scrolling = false;
	}
	
	/// <summary>
	/// Uses the same pressed and normal sizes as the down button, so both look alike.
	/// </summary>
	private void OnMouseDown () {
		texture.guiTexture.texture = tex2;
		texture.transform.localScale = new Vector3(0.8f, 0.065f, 1f);
		scrolling = true;
	}
	
	private void OnMouseUp () {
		texture.guiTexture.texture = tex1;
		texture.transform.localScale = new Vector3(0.857f, 0.07f, 1f);
		scrolling = false;
	}
}
