/*
 * Scrolls the about text upward while this button is held, and clamps that text and updates its
 * arrows and lines every frame. The static AboutLangScroll.language, shared with the language
 * menu, decides which of the two text roots is active, and it is re-read each frame, so a language
 * change takes effect on the next Update. OnMouseDown sets the private scrolling flag, and
 * OnMouseUp or OnMouseExit clears it; all three also swap the button's texture and scale to give a
 * pressed look. The clamping, arrow and line toggling run whether or not this button is pressed,
 * so they also apply after the text is moved by anything else, such as AboutTextVverx moving text
 * downward.
 */
using UnityEngine; // Provides methods for compatibility with the built-in component system.
using System.Collections; // Provides the Ienumerator and ArrayList interfaces and provides the Hashtable, Queue, Stack classes.

public class AboutTextNiz : MonoBehaviour {
	public GameObject texture; // The texture of the material.
	public Texture2D tex1; // Default material texture.
	public Texture2D tex2; // Changed material texture.
	public GameObject strelkaVverx; // Button to scroll up the text.
	public GameObject str; // Down button text.
	public GameObject strelkaNiz; // Button to scroll down the text.
	public GameObject strNiz; // Button to scroll down the text.
	public GameObject russian; // Text on the Russian language.
	public GameObject english; // Text on the English language.
	/// <summary>
	/// Russian lines: as the text rises past each threshold in Update, stroka1 to stroka16 are
	/// hidden in turn and stroka17 to stroka32 shown in their place; stroka33 appears last, and
	/// stroka17 to stroka19 are hidden again near the top.
	/// </summary>
	public GameObject stroka1;
	public GameObject stroka2;
	public GameObject stroka3;
	public GameObject stroka4;
	public GameObject stroka5;
	public GameObject stroka6;
	public GameObject stroka7;
	public GameObject stroka8;
	public GameObject stroka9;
	public GameObject stroka10;
	public GameObject stroka11;
	public GameObject stroka12;
	public GameObject stroka13;
	public GameObject stroka14;
	public GameObject stroka15;
	public GameObject stroka16;
	public GameObject stroka17;
	public GameObject stroka18;
	public GameObject stroka19;
	public GameObject stroka20;
	public GameObject stroka21;
	public GameObject stroka22;
	public GameObject stroka23;
	public GameObject stroka24;
	public GameObject stroka25;
	public GameObject stroka26;
	public GameObject stroka27;
	public GameObject stroka28;
	public GameObject stroka29;
	public GameObject stroka30;
	public GameObject stroka31;
	public GameObject stroka32;
	public GameObject stroka33;
	/// <summary>
	/// English lines: stroka1eng to stroka14eng are swapped for stroka17eng to stroka30eng as the
	/// text rises, and stroka15eng is hidden once the English stop is reached.
	/// </summary>
	public GameObject stroka1eng;
	public GameObject stroka2eng;
	public GameObject stroka3eng;
	public GameObject stroka4eng;
	public GameObject stroka5eng;
	public GameObject stroka6eng;
	public GameObject stroka7eng;
	public GameObject stroka8eng;
	public GameObject stroka9eng;
	public GameObject stroka10eng;
	public GameObject stroka11eng;
	public GameObject stroka12eng;
	public GameObject stroka13eng;
	public GameObject stroka14eng;
	public GameObject stroka15eng;
	public GameObject stroka16eng;
	public GameObject stroka17eng;
	public GameObject stroka18eng;
	public GameObject stroka19eng;
	public GameObject stroka20eng;
	public GameObject stroka21eng;
	public GameObject stroka22eng;
	public GameObject stroka23eng;
	public GameObject stroka24eng;
	public GameObject stroka25eng;
	public GameObject stroka26eng;
	public GameObject stroka27eng;
	public GameObject stroka28eng;
	public GameObject stroka29eng;
	public GameObject stroka30eng;
	/// <summary>
	/// True only between an OnMouseDown on this button and the next OnMouseUp or OnMouseExit, so
	/// dragging the cursor off the button stops the scroll.
	/// </summary>
	private bool scrolling; // Boolean variable is responsible for the animation of scrolling text.
	/// <summary>
	/// Distance per second, multiplied by Time.deltaTime in Update so the scroll rate does not
	/// depend on frame rate.
	/// </summary>
	public float speed;
	
	
	// Start method.
	private void Start () {
		texture.guiTexture.texture = tex1;
	}
	
	// Update method.
	private void Update () {
		// Ability to scroll text.
		if (AboutLangScroll.language == "Russian") {
			// Any language value other than "Russian" falls to the English branch.
			russian.SetActive(true);
			english.SetActive(false);
		} else {
			russian.SetActive(false);
			english.SetActive(true);
		}
		
		// Translate moves along the object's own up axis, but the limits below test world
		// position.y.
		if (scrolling == true) {
			if (russian.activeSelf == true) {
				// If the text is on Russian, then we activate the ability to scroll russian text.
				russian.transform.Translate(Vector3.up * speed * Time.deltaTime);
			} else if (english.activeSelf == true) {
				// If the text is on English, then we activate the ability to scroll english text.
				english.transform.Translate(Vector3.up * speed * Time.deltaTime);
			}
		}
		
		// Exactly one root was activated just above, so only one of the two language blocks runs
		// in a frame.
		if (russian.activeSelf == true) {
			// Restriction on scrolling the text.
			if (russian.transform.position.y < 0.45f) { 
				// Writing exactly 0.45 here, together with the fixed x of 0.5 and z of 1, is what
				// lets the exact equality test below succeed at the lower limit.
				russian.transform.position = new Vector3(0.5f, 0.45f, 1f);
			}
			// If the text coordinate of Y is equal to the set value on Russian, then we turn off the arrow up/down.
			if (russian.transform.position.y == 0.45f) {
				// At the lower limit there is nothing further to scroll back to, so the up arrow
				// and its label are hidden.
				strelkaVverx.guiTexture.enabled = false;
				str.guiTexture.enabled = false;
			} else {
				// If the text coordinate of Y is not equal to the set value on Russian, then we turn on the arrow up/down.
				strelkaVverx.guiTexture.enabled = true;
				str.guiTexture.enabled = true;
			}
			
			// y only equals 1f exactly after the clamp at the end of this block has pinned it, so
			// the down arrow disappears on the frame after the top is reached.
			if (russian.transform.position.y == 1f) {
				strelkaNiz.guiTexture.enabled = false;
				strNiz.guiTexture.enabled = false;
			} else {
				strelkaNiz.guiTexture.enabled = true;
				strNiz.guiTexture.enabled = true;
			}
			
			// Ability to scroll text on the Russian language.
			if (russian.transform.position.y > 0.46f) {
				// The thresholds rise in steps of 0.03 from 0.46, and each one swaps a line for
				// the one 16 places later; for example, at y = 0.50 only the 0.46 and 0.49 checks
				// pass, so stroka17 and stroka18 are shown, stroka1 and stroka2 are hidden, and
				// stroka3 to stroka16 stay visible.
				stroka17.guiText.enabled = true;
				stroka1.guiText.enabled  = false;
			} else {
				stroka17.guiText.enabled = false;
				stroka1.guiText.enabled = true;
			}
			
			if (russian.transform.position.y > 0.49f) {
				stroka18.guiText.enabled = true;
				stroka2.guiText.enabled  = false;
			} else {
				stroka18.guiText.enabled = false;
				stroka2.guiText.enabled = true;
			}
			
			if (russian.transform.position.y > 0.52f) {
				stroka19.guiText.enabled = true;
				stroka3.guiText.enabled  = false;
			} else {
				stroka19.guiText.enabled = false;
				stroka3.guiText.enabled = true;
			}
			
			if (russian.transform.position.y > 0.55f) {
				stroka20.guiText.enabled = true;
				stroka4.guiText.enabled  = false;
			} else {
				stroka20.guiText.enabled = false;
				stroka4.guiText.enabled = true;
			}
			
			if (russian.transform.position.y > 0.58f) {
				stroka21.guiText.enabled = true;
				stroka5.guiText.enabled  = false;
			} else {
				stroka21.guiText.enabled = false;
				stroka5.guiText.enabled = true;
			}
			
			if (russian.transform.position.y > 0.61f) {
				stroka22.guiText.enabled = true;
				stroka6.guiText.enabled  = false;
			} else {
				stroka22.guiText.enabled = false;
				stroka6.guiText.enabled = true;
			}
			
			if (russian.transform.position.y > 0.64f) {
				stroka23.guiText.enabled = true;
				stroka7.guiText.enabled  = false;
			} else {
				stroka23.guiText.enabled = false;
				stroka7.guiText.enabled = true;
			}

			if (russian.transform.position.y > 0.67f) {
				stroka24.guiText.enabled = true;
				stroka8.guiText.enabled  = false;
			} else {
				stroka24.guiText.enabled = false;
				stroka8.guiText.enabled = true;
			}
			
			if (russian.transform.position.y > 0.7f) {
				stroka25.guiText.enabled = true;
				stroka9.guiText.enabled  = false;
			} else {
				stroka25.guiText.enabled = false;
				stroka9.guiText.enabled = true;
			}
			
			if (russian.transform.position.y > 0.73f) {
				stroka26.guiText.enabled = true;
				stroka10.guiText.enabled  = false;
			} else {
				stroka26.guiText.enabled = false;
				stroka10.guiText.enabled = true;
			}
			
			if (russian.transform.position.y > 0.76f) {
				stroka27.guiText.enabled = true;
				stroka11.guiText.enabled  = false;
			} else {
				stroka27.guiText.enabled = false;
				stroka11.guiText.enabled = true;
			}
			
			if (russian.transform.position.y > 0.79f) {
				stroka28.guiText.enabled = true;
				stroka12.guiText.enabled  = false;
			} else {
				stroka28.guiText.enabled = false;
				stroka12.guiText.enabled = true;
			}
			
			if (russian.transform.position.y > 0.82f) {
				stroka29.guiText.enabled = true;
				stroka13.guiText.enabled  = false;
			} else {
				stroka29.guiText.enabled = false;
				stroka13.guiText.enabled = true;
			}
			
			if (russian.transform.position.y > 0.85f) {
				stroka30.guiText.enabled = true;
				stroka14.guiText.enabled  = false;
			} else {
				stroka30.guiText.enabled = false;
				stroka14.guiText.enabled = true;
			}
			
			if (russian.transform.position.y > 0.88f) {
				stroka31.guiText.enabled = true;
				stroka15.guiText.enabled  = false;
			} else {
				stroka31.guiText.enabled = false;
				stroka15.guiText.enabled = true;
			}
			
			if (russian.transform.position.y > 0.91f) {
				stroka32.guiText.enabled = true;
				stroka16.guiText.enabled  = false;
			} else {
				stroka32.guiText.enabled = false;
				stroka16.guiText.enabled = true;
			}
			
			// This runs after the 0.46 check has already enabled stroka17, so above 0.94 it
			// overrides that result in the same frame; the else branch leaves stroka17 to that
			// earlier check.
			if (russian.transform.position.y > 0.94f) {
				stroka33.guiText.enabled = true;
				stroka17.guiText.enabled  = false;
			} else {
				stroka33.guiText.enabled = false;
			}
			
			if (russian.transform.position.y > 0.97f) {
				// This overrides the enable of stroka18 made by the 0.49 check, because it comes
				// later in the frame.
				stroka18.guiText.enabled = false;
			}
			// At the top, stroka19 is hidden after its 0.52 check, and the text is pinned at y = 1
			// so it cannot rise further.
			if (russian.transform.position.y >= 1f) {
				stroka19.guiText.enabled = false;
				russian.transform.position = new Vector3(0.5f, 1f, 1f);
			}
		}
		
		if (english.activeSelf == true) {
			// The English text has the same lower limit of 0.45 as the Russian text, and the same
			// exact-value trick drives its up arrow.
			if (english.transform.position.y < 0.45f) {
				english.transform.position = new Vector3(0.5f, 0.45f, 1f);
			}
			
			if (english.transform.position.y == 0.45f) {
				strelkaVverx.guiTexture.enabled = false;
				str.guiTexture.enabled = false;
			} else {
				strelkaVverx.guiTexture.enabled = true;
				str.guiTexture.enabled = true;
			}
			
			// The English text stops at 0.89 instead of 1, and this equality holds only once the
			// clamp below has written 0.89.
			if (english.transform.position.y == 0.89f) {
				strelkaNiz.guiTexture.enabled = false;
				strNiz.guiTexture.enabled = false;
			} else {
				strelkaNiz.guiTexture.enabled = true;
				strNiz.guiTexture.enabled = true;
			}
			
			// Same 0.03 steps as the Russian block, but only 14 swap pairs, ending at 0.85,
			// because the English text stops lower.
			if (english.transform.position.y > 0.46f) {
				stroka17eng.guiText.enabled = true;
				stroka1eng.guiText.enabled  = false;
			} else {
				stroka17eng.guiText.enabled = false;
				stroka1eng.guiText.enabled = true;
			}
			
			if (english.transform.position.y > 0.49f) {
				stroka18eng.guiText.enabled = true;
				stroka2eng.guiText.enabled  = false;
			} else {
				stroka18eng.guiText.enabled = false;
				stroka2eng.guiText.enabled = true;
			}
			
			if (english.transform.position.y > 0.52f) {
				stroka19eng.guiText.enabled = true;
				stroka3eng.guiText.enabled  = false;
			} else {
				stroka19eng.guiText.enabled = false;
				stroka3eng.guiText.enabled = true;
			}
			
			if (english.transform.position.y > 0.55f) {
				stroka20eng.guiText.enabled = true;
				stroka4eng.guiText.enabled  = false;
			} else {
				stroka20eng.guiText.enabled = false;
				stroka4eng.guiText.enabled = true;
			}
			
			if (english.transform.position.y > 0.58f) {
				stroka21eng.guiText.enabled = true;
				stroka5eng.guiText.enabled  = false;
			} else {
				stroka21eng.guiText.enabled = false;
				stroka5eng.guiText.enabled = true;
			}
			
			if (english.transform.position.y > 0.61f) {
				stroka22eng.guiText.enabled = true;
				stroka6eng.guiText.enabled  = false;
			} else {
				stroka22eng.guiText.enabled = false;
				stroka6eng.guiText.enabled = true;
			}
			
			if (english.transform.position.y > 0.64f) {
				stroka23eng.guiText.enabled = true;
				stroka7eng.guiText.enabled  = false;
			} else {
				stroka23eng.guiText.enabled = false;
				stroka7eng.guiText.enabled = true;
			}

			if (english.transform.position.y > 0.67f) {
				stroka24eng.guiText.enabled = true;
				stroka8eng.guiText.enabled  = false;
			} else {
				stroka24eng.guiText.enabled = false;
				stroka8eng.guiText.enabled = true;
			}
			
			if (english.transform.position.y > 0.7f) {
				stroka25eng.guiText.enabled = true;
				stroka9eng.guiText.enabled  = false;
			} else {
				stroka25eng.guiText.enabled = false;
				stroka9eng.guiText.enabled = true;
			}
			
			if (english.transform.position.y > 0.73f) {
				stroka26eng.guiText.enabled = true;
				stroka10eng.guiText.enabled  = false;
			} else {
				stroka26eng.guiText.enabled = false;
				stroka10eng.guiText.enabled = true;
			}
			
			if (english.transform.position.y > 0.76f) {
				stroka27eng.guiText.enabled = true;
				stroka11eng.guiText.enabled  = false;
			} else {
				stroka27eng.guiText.enabled = false;
				stroka11eng.guiText.enabled = true;
			}
			
			if (english.transform.position.y > 0.79f) {
				stroka28eng.guiText.enabled = true;
				stroka12eng.guiText.enabled  = false;
			} else {
				stroka28eng.guiText.enabled = false;
				stroka12eng.guiText.enabled = true;
			}
			
			if (english.transform.position.y > 0.82f) {
				stroka29eng.guiText.enabled = true;
				stroka13eng.guiText.enabled  = false;
			} else {
				stroka29eng.guiText.enabled = false;
				stroka13eng.guiText.enabled = true;
			}
			
			if (english.transform.position.y > 0.85f) {
				stroka30eng.guiText.enabled = true;
				stroka14eng.guiText.enabled  = false;
			} else {
				stroka30eng.guiText.enabled = false;
				stroka14eng.guiText.enabled = true;
			}

			// Von otkliuuchaetsya.
			if (english.transform.position.y >= 0.89f) {
				// The English counterpart of the Russian stop at 1: stroka15eng is hidden and y is
				// pinned at 0.89.
				stroka15eng.guiText.enabled = false;
				english.transform.position = new Vector3(0.5f, 0.89f, 1f);
			} else {
				// Von vklyuchaetsya.
				stroka15eng.guiText.enabled = true;
			}
		}
	}
	
	// If the cursor is off scroll down the text to spend mouse down.
	private void OnMouseExit () {
		// Restores the unpressed texture and scale and stops scrolling, so the text does not keep
		// moving once the cursor leaves the button while it is held.
		texture.guiTexture.texture = tex1;
		texture.transform.localScale = new Vector3(0.857f, 0.07f, 1f);
		scrolling = false;
	}
	
	private void OnMouseDown () {
		// The pressed look is a swap to tex2 plus a slightly smaller scale than the resting 0.857
		// by 0.07.
		texture.guiTexture.texture = tex2;
		texture.transform.localScale = new Vector3(0.8f, 0.065f, 1f);
		scrolling = true;
	}
	
	private void OnMouseUp () {
		// Mirrors OnMouseExit: scrolling stops as soon as the button is released.
		texture.guiTexture.texture = tex1;
		texture.transform.localScale = new Vector3(0.857f, 0.07f, 1f);
		scrolling = false;
	}
}
