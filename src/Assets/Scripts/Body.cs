using UnityEngine; // Provides methods for compatibility with the built-in component system.
using System.Collections; // Provides the Ienumerator and ArrayList interfaces and provides the Hashtable, Queue, Stack classes.

/// <summary>
/// Opens and closes the list of body types. The open state is kept in the color of the body text:
/// white means closed, black means open.
/// </summary>
public class Body : MonoBehaviour {
	public GameObject texture; // Material texture.
	public GameObject sedan; // Sedan Sprite.
	public GameObject sedanText; // Sedan Text.
	public GameObject hatch; // Hatchback sprite.
	public GameObject hatchText; // Hatchback text.
	public GameObject univ; // Universal Sprite.
	public GameObject univText; // Universal text.
	public GameObject suv; // SUV sprite.
	public GameObject suvText; // SUV text.
	public GameObject kyzov; // Body text.
	public string kyzovtext = "body";

	
	
	// Start method.
	private void Start () {
		// Set once, so changes to kyzovtext after Start do not show.
		kyzov.guiText.text = kyzovtext;
	}
	
	// Update method.
	private void Update () {
	
	}
	
	// If the cursor is off.
	private void OnMouseExit () {
		texture.transform.localScale = new Vector3(0.3f, 0.07f, 1f);
	}
	
	private void OnMouseDown () {
		/* Body.
       Closed     (white) - click - Open         (black)
	   Open (black) - click - Closed (white)
	   - If the Body text is white, then on click the sprites are turned on and the Body list opens.
	   - If the Body text is black, then on click the sprites are turned off and the Body list closes. */
	
	   // Scroll body sprite down for decoration.
	   texture.transform.localScale = new Vector3(0.25f, 0.06f, 1f);
			
		// The color must start as exactly white or black. With any other color neither branch
		// runs, and a click only shrinks the button.
		if (kyzov.guiText.color == Color.white) {
			// Sedan sprite turn on.
			sedan.guiTexture.enabled = true;
				
			// Sedan text turn on.
			sedanText.guiText.enabled = true;
				
			// Hatchback sprite turn on.
			hatch.guiTexture.enabled = true;
				
			// Hatchback text turn on.
			hatchText.guiText.enabled = true;
				
			// Universal sprite turn on.
			univ.guiTexture.enabled = true;
				
			// Universal text turn on.
			univText.guiText.enabled = true;
				
			// SUV sprite turn on.
			suv.guiTexture.enabled = true;
				
			// SUV text turn on.
			suvText.guiText.enabled = true;
				
			// Body text color black.
			kyzov.guiText.color = Color.black;
				
		} else if (kyzov.guiText.color == Color.black) {
			// Sedan sprite turn off.
			sedan.guiTexture.enabled = false;
				
			// Sedan text turn off.
			sedanText.guiText.enabled = false;
				
			// Hatchback sprite turn off.
			hatch.guiTexture.enabled = false;
				
			// Hatchback text turn off.
			hatchText.guiText.enabled = false;
				
			// Universal sprite turn off.
			univ.guiTexture.enabled = false;
				
			// Universal text turn off.
			univText.guiText.enabled = false;
				
			// SUV sprite turn off.
			suv.guiTexture.enabled = false;
				
			// SUV text turn off.
			suvText.guiText.enabled = false;
				
			// Body text white color.
			kyzov.guiText.color = Color.white;
		}
	}
	
	/// <summary>
	/// Restores the normal size, matching OnMouseExit. The pressed size is 0.25 × 0.06.
	/// </summary>
	private void OnMouseUp () {
		texture.transform.localScale = new Vector3(0.3f, 0.07f, 1f);
	}
}
