using UnityEngine; // Provides methods for compatibility with the built-in component system.
using System.Collections; // Provides the Ienumerator and ArrayList interfaces and provides the Hashtable, Queue, Stack classes.

/// <summary>
/// Opens and closes the language subwindow. The open flag and the selected language are static, so
/// every instance shares them and they keep their values across scene loads.
/// </summary>
public class AboutLangScroll : MonoBehaviour {
	public GameObject texture; // Material texture.
	public Texture2D tex1; // Default material texture.
	public Texture2D tex2; // Changed material texture.
	public GameObject scroll; // Language subwindow background.
	public GameObject rus; // Ru radio button.
	public GameObject rusgalka; // Check inside the Ru radio button.
	public GameObject eng; // En radio button.
	public GameObject enggalka; // Check inside the En radio button.
	public GameObject strelka; // Scroll menu window button.
	public GameObject russian; // Russian text.
	public GameObject english; // English text.
	/// <summary>
	/// True while the subwindow is shown. OnMouseDown tests it to choose between the opening and
	/// the closing branch.
	/// </summary>
	public static bool open; // Boolean variable responsible for animation of a click on a scroll.
	public GameObject lang; // Language.
	/// <summary>
	/// AboutTextNiz compares this with "Russian" every frame. Any other value shows the English
	/// text.
	/// </summary>
	public static string language = "Russian"; // Current language.
	
	
	// Start metod.
	private void Start () {
		texture.guiTexture.texture = tex1;
	}
	
	// Update метод.
	private void Update () {
		// Lang text equals the static field "language".
		lang.guiText.text = language;
		
		// Runs every frame, so the subwindow's visibility decides the button texture and replaces
		// what OnMouseEnter and OnMouseExit set by the next frame.
		if (scroll.guiTexture.enabled == true) {
			texture.guiTexture.texture = tex2;
		} else {
			texture.guiTexture.texture = tex1;
		}
	}
	
	// Mouse cursor over the button.
	private void OnMouseEnter () {
		texture.guiTexture.texture = tex2;
	}
	
	// Mouse cursor outside the button.
	private void OnMouseExit () {
		texture.guiTexture.texture = tex1;
	}
	
	private void OnMouseDown () {
		if (open == false) {
			// Switch on the background texture of the button.
			texture.guiTexture.texture = tex2;
			// Switch on the background texture of the subwindow with the choice of language.
			scroll.guiTexture.enabled = true;
			// Switch on the background texture of the radio button Ru.
			rus.guiTexture.enabled  = true;
			// Visible text output.
			russian.guiText.enabled = true;
			english.guiText.enabled = true;
			
			// With a value other than "Russian" or "English", both checkmarks keep their previous
			// state.
			if (language == "Russian")
    		{
			    // Switch on the checkmark inside the radio button Ru.
				rusgalka.guiTexture.enabled = true;
				// Switch off the checkmark inside the radio button En.
				enggalka.guiTexture.enabled = false;
				
				// Painting the selected language's text in black.
				russian.guiText.color = Color.black;
				// Painting English text in white.
				english.guiText.color = Color.white;
			}
			
			else if (language == "English")
			{
			    rusgalka.guiTexture.enabled = false;
				enggalka.guiTexture.enabled = true;
				
				russian.guiText.color = Color.white;
				english.guiText.color = Color.black;
			}
			
			// Switch on the background image of the radio button En.
			eng.guiTexture.enabled  = true;
			
			// Shift button down for decoration.
			strelka.transform.localScale = new Vector3(0.12f, -0.38f, 1f);
			
			// Set last, so the next click takes the closing branch.
			open = true;
			
		} else if (open == true) {
			// Change the background texture of the button.
			texture.guiTexture.texture = tex2;
			// Turn off the background texture of the subwindow with the choice of language.
			scroll.guiTexture.enabled = false;
			// Turn off the background texture of the radio button Ru.
			rus.guiTexture.enabled = false;
			// Turn off the checkmark inside the radio button Ru.
			rusgalka.guiTexture.enabled = false;
			// Turn off the checkmark inside the radio button En.
			enggalka.guiTexture.enabled = false;
			// Turn off the background image of the radio button En.
			eng.guiTexture.enabled = false;
			// Turn off the text output.
			russian.guiText.enabled = false;
			english.guiText.enabled = false;
			
			// Shift button backward.
			strelka.transform.localScale = new Vector3(0.12f, 0.38f, 1f);

			open = false;
		}
	}
}
