/*
 * Drives one load-slot button of a save menu. Every frame it shows the slot's stored name. When
 * the slot holds a save, a click hides the whole slot menu and rebuilds the scene from PlayerPrefs
 * keys that start with "save5". Start caches the menu objects by their scene names, and Update
 * refreshes the static save string that OnMouseDown and OnMouseUp compare with the placeholder
 * label. A finished click loads the note text into the Zametka component, switches the four car
 * bodies on or off with save5_kyzov_active, and then recolours their panels with save5_kraska.
 */
using UnityEngine;

public class Save5 : MonoBehaviour
{
	/// <summary>
	/// Its GUITexture is switched on, together with zametk's, when a filled slot is loaded; this
	/// class never switches it off.
	/// </summary>
	public GameObject zametkaVyezd;
	/// <summary>
	/// Holds the GUITexture that shows this button's skin. tex1 is the idle image and tex2 the
	/// pressed one; the mouse handlers swap between them.
	/// </summary>
	public GameObject texture;
	/// <summary>
	/// Static, so one value is shared by every Save5 instance. Update rewrites it each frame with
	/// the stored slot name or the placeholder "save 05  ", and the click handlers compare against
	/// that exact placeholder, two trailing spaces included.
	/// </summary>
	public static string save;
	/// <summary>
	/// Start does not assign this label, so it must be set in the Inspector. The object Start finds
	/// under the name "save5" goes into save5_1 instead.
	/// </summary>
	public GameObject save5;
	/// <summary>
	/// Idle skin, applied in Start, in OnMouseExit and at the start of a load.
	/// </summary>
	public Texture2D tex1;
	/// <summary>
	/// Pressed skin, shown only while a filled slot is being pressed.
	/// </summary>
	public Texture2D tex2;
	/// <summary>
	/// Activated by a successful load; nothing in this class deactivates it again.
	/// </summary>
	public GameObject all;
	/// <summary>
	/// Its GUITexture is enabled and tinted Color.gray when a slot is loaded.
	/// </summary>
	public GameObject zametk;
	/// <summary>
	/// Roots of the four bodies. save5_kyzov_active toggles each one on its own, so any combination
	/// can end up active, including none or all four.
	/// </summary>
	public GameObject sedan;
	public GameObject hatch;
	public GameObject univ;
	public GameObject suv;
	/// <summary>
	/// Looked up in Start from the scene object named "Zametka". OnMouseUp writes the slot's note
	/// text into its stringToEdit field.
	/// </summary>
	Zametka zametka;
	/// <summary>
	/// Fifteen panels per body, listed in the same order for sedan, hatch, univ and suv. Each panel
	/// maps to one PlayerPrefs colour key of the form save5_&lt;body&gt;_&lt;panel&gt;, and the
	/// sedan keys use "sed" rather than "sedan".
	/// </summary>
	public GameObject sedan_kapot;
	public GameObject sedan_pervodkrylo;
	public GameObject sedan_perpaskrylo;
	public GameObject sedan_perbamper;
	public GameObject sedan_voddverb;
	public GameObject sedan_pasdverb;
	public GameObject sedan_zadvoddverb;
	public GameObject sedan_zadpasdverb;
	public GameObject sedan_zadvodkrylo;
	public GameObject sedan_zadpaskrylo;
	public GameObject sedan_bagajnik;
	public GameObject sedan_zadbamper;
	public GameObject sedan_vodstoika;
	public GameObject sedan_passtoika;
	public GameObject sedan_krysha;
	/// <summary>
	/// Hatch panels, in the same order as the sedan ones; their keys start with save5_hatch_.
	/// </summary>
	public GameObject hatch_kapot;
	public GameObject hatch_pervodkrylo;
	public GameObject hatch_perpaskrylo;
	public GameObject hatch_perbamper;
	public GameObject hatch_voddverb;
	public GameObject hatch_pasdverb;
	public GameObject hatch_zadvoddverb;
	public GameObject hatch_zadpasdverb;
	public GameObject hatch_zadvodkrylo;
	public GameObject hatch_zadpaskrylo;
	public GameObject hatch_bagajnik;
	public GameObject hatch_zadbamper;
	public GameObject hatch_vodstoika;
	public GameObject hatch_passtoika;
	public GameObject hatch_krysha;
	public GameObject univ_kapot;
	public GameObject univ_pervodkrylo;
	public GameObject univ_perpaskrylo;
	public GameObject univ_perbamper;
	public GameObject univ_voddverb;
	public GameObject univ_pasdverb;
	public GameObject univ_zadvoddverb;
	public GameObject univ_zadpasdverb;
	public GameObject univ_zadvodkrylo;
	public GameObject univ_zadpaskrylo;
	public GameObject univ_bagajnik;
	public GameObject univ_zadbamper;
	public GameObject univ_vodstoika;
	public GameObject univ_passtoika;
	public GameObject univ_krysha;
	public GameObject suv_kapot;
	public GameObject suv_pervodkrylo;
	public GameObject suv_perpaskrylo;
	public GameObject suv_perbamper;
	public GameObject suv_voddverb;
	public GameObject suv_pasdverb;
	public GameObject suv_zadvoddverb;
	public GameObject suv_zadpasdverb;
	public GameObject suv_zadvodkrylo;
	public GameObject suv_zadpaskrylo;
	public GameObject suv_bagajnik;
	public GameObject suv_zadbamper;
	public GameObject suv_vodstoika;
	public GameObject suv_passtoika;
	public GameObject suv_krysha;
	
	/// <summary>
	/// The fields from here to clearsaves_text are public, but Start reassigns them with
	/// GameObject.Find, so Inspector values are overwritten. Find returns only active objects. If a
	/// name is absent or inactive when Start runs, the field stays null, and OnMouseUp throws on
	/// the first click on a filled slot.
	/// </summary>
	public GameObject saveplan;
	public GameObject savesText;
	public GameObject strelka;
	/// <summary>
	/// Buttons for all twenty slots, including this one's own as save5_1. OnMouseUp hides them
	/// together so the menu disappears as a whole.
	/// </summary>
	public GameObject save1;
	public GameObject save2;
	public GameObject save3;
	public GameObject save4;
	public GameObject save5_1;
	public GameObject save6;
	public GameObject save7;
	public GameObject save8;
	public GameObject save9;
	public GameObject save10;
	public GameObject save11;
	public GameObject save12;
	public GameObject save13;
	public GameObject save14;
	public GameObject save15;
	public GameObject save16;
	public GameObject save17;
	public GameObject save18;
	public GameObject save19;
	public GameObject save20;
	/// <summary>
	/// Labels paired with the twenty slot buttons; they are hidden with the buttons in OnMouseUp.
	/// </summary>
	public GameObject save1_text;
	public GameObject save2_text;
	public GameObject save3_text;
	public GameObject save4_text;
	public GameObject save5_text;
	public GameObject save6_text;
	public GameObject save7_text;
	public GameObject save8_text;
	public GameObject save9_text;
	public GameObject save10_text;
	public GameObject save11_text;
	public GameObject save12_text;
	public GameObject save13_text;
	public GameObject save14_text;
	public GameObject save15_text;
	public GameObject save16_text;
	public GameObject save17_text;
	public GameObject save18_text;
	public GameObject save19_text;
	public GameObject save20_text;
	/// <summary>
	/// Control and label for clearing saves; these are also hidden when a slot loads.
	/// </summary>
	public GameObject clearsaves;
	public GameObject clearsaves_text;
	/// <summary>
	/// Paint applied when the stored string is "green" or "red". Both colours carry an alpha of 0,
	/// and that alpha is written into the material colour unchanged.
	/// </summary>
	Color green = new Color (0.3f, 0.7f, 0.5f, 0.0f);
	Color red = new Color (0.74f, 0.36f, 0.39f, 0.0f);

	// Use this for initialization
	void Start () {
		// Shows the idle skin, then caches the note component and the menu objects by name. This
		// runs once, so objects that are created or renamed later are not picked up.
		texture.GetComponent<GUITexture> ().texture = tex1;
		// GetComponent with a string returns a Component, and the as-cast gives null if the found
		// object has no Zametka; in that case OnMouseUp throws when it writes stringToEdit.
		zametka = GameObject.Find ("Zametka").GetComponent ("Zametka") as Zametka;
		saveplan = GameObject.Find ("saveplan");
		savesText = GameObject.Find ("saves_text");
		strelka = GameObject.Find ("back");
		save1 = GameObject.Find ("save1");
		save2 = GameObject.Find ("save2");
		save3 = GameObject.Find ("save3");
		save4 = GameObject.Find ("save4");
		// The scene object "save5" is this slot's button and goes into save5_1, leaving the save5
		// label field as set in the Inspector.
		save5_1 = GameObject.Find ("save5");
		save6 = GameObject.Find ("save6");
		save7 = GameObject.Find ("save7");
		save8 = GameObject.Find ("save8");
		save9 = GameObject.Find ("save9");
		save10 = GameObject.Find ("save10");
		save11 = GameObject.Find ("save11");
		save12 = GameObject.Find ("save12");
		save13 = GameObject.Find ("save13");
		save14 = GameObject.Find ("save14");
		save15 = GameObject.Find ("save15");
		save16 = GameObject.Find ("save16");
		save17 = GameObject.Find ("save17");
		save18 = GameObject.Find ("save18");
		save19 = GameObject.Find ("save19");
		save20 = GameObject.Find ("save20");
		save1_text = GameObject.Find ("save1_text");
		save2_text = GameObject.Find ("save2_text");
		save3_text = GameObject.Find ("save3_text");
		save4_text = GameObject.Find ("save4_text");
		save5_text = GameObject.Find ("save5_text");
		save6_text = GameObject.Find ("save6_text");
		save7_text = GameObject.Find ("save7_text");
		save8_text = GameObject.Find ("save8_text");
		save9_text = GameObject.Find ("save9_text");
		save10_text = GameObject.Find ("save10_text");
		save11_text = GameObject.Find ("save11_text");
		save12_text = GameObject.Find ("save12_text");
		save13_text = GameObject.Find ("save13_text");
		save14_text = GameObject.Find ("save14_text");
		save15_text = GameObject.Find ("save15_text");
		save16_text = GameObject.Find ("save16_text");
		save17_text = GameObject.Find ("save17_text");
		save18_text = GameObject.Find ("save18_text");
		save19_text = GameObject.Find ("save19_text");
		save20_text = GameObject.Find ("save20_text");
		clearsaves = GameObject.Find ("clearsaves");
		clearsaves_text = GameObject.Find ("clearsaves_text");
	}

	/// <summary>
	/// Re-reads the slot name every frame, so a change to the key shows on the next frame. With no
	/// "save5_name" key, save becomes "save 05  " and the label shows that placeholder. Once
	/// "save5_name" holds, for example, "garage", the next frame shows "garage" and clicks start to
	/// load.
	/// </summary>
	void Update () {
		if (PlayerPrefs.HasKey ("save5_name")) {
			save = PlayerPrefs.GetString("save5_name"); 
		} else {
			// The placeholder also marks an empty slot, so a name stored as exactly this string
			// makes the slot behave as empty.
			save = "save 05  ";
		}
		// Writes the label each frame even when the value is unchanged, showing the stored name
		// exactly as saved.
		save5.GetComponent<GUIText> ().text = save;

	}

	/// <summary>
	/// Moving the pointer off the button restores the idle skin and undoes the pressed look from
	/// OnMouseDown.
	/// </summary>
	void OnMouseExit (){
		texture.GetComponent<GUITexture> ().texture = tex1;
	}

	/// <summary>
	/// Runs when the mouse button is released after a press on this object, and does nothing for an
	/// empty slot. For a filled slot it hides the menu, activates the all object, restores the note
	/// text, then applies body visibility and panel colours from the save5 keys.
	/// </summary>
	void OnMouseUp (){
		if (save != "save 05  ") {
			// Resets the pressed skin that OnMouseDown set.
			texture.GetComponent<GUITexture> ().texture = tex1;
			// Hides the menu by disabling its GUITexture and GUIText components, not by
			// deactivating the objects. The objects stay active, so GameObject.Find can still
			// reach them.
			saveplan.GetComponent<GUITexture> ().enabled = false;
			savesText.GetComponent<GUIText> ().enabled = false;
			strelka.GetComponent<GUITexture> ().enabled = false;
			save1.GetComponent<GUITexture> ().enabled = false;
			save2.GetComponent<GUITexture> ().enabled = false;
			save3.GetComponent<GUITexture> ().enabled = false;
			save4.GetComponent<GUITexture> ().enabled = false;
			save5_1.GetComponent<GUITexture> ().enabled = false;
			save6.GetComponent<GUITexture> ().enabled = false;
			save7.GetComponent<GUITexture> ().enabled = false;
			save8.GetComponent<GUITexture> ().enabled = false;
			save9.GetComponent<GUITexture> ().enabled = false;
			save10.GetComponent<GUITexture> ().enabled = false;
			save11.GetComponent<GUITexture> ().enabled = false;
			save12.GetComponent<GUITexture> ().enabled = false;
			save13.GetComponent<GUITexture> ().enabled = false;
			save14.GetComponent<GUITexture> ().enabled = false;
			save15.GetComponent<GUITexture> ().enabled = false;
			save16.GetComponent<GUITexture> ().enabled = false;
			save17.GetComponent<GUITexture> ().enabled = false;
			save18.GetComponent<GUITexture> ().enabled = false;
			save19.GetComponent<GUITexture> ().enabled = false;
			save20.GetComponent<GUITexture> ().enabled = false;
			save1_text.GetComponent<GUIText> ().enabled = false;
			save2_text.GetComponent<GUIText> ().enabled = false;
			save3_text.GetComponent<GUIText> ().enabled = false;
			save4_text.GetComponent<GUIText> ().enabled = false;
			save5_text.GetComponent<GUIText> ().enabled = false;
			save6_text.GetComponent<GUIText> ().enabled = false;
			save7_text.GetComponent<GUIText> ().enabled = false;
			save8_text.GetComponent<GUIText> ().enabled = false;
			save9_text.GetComponent<GUIText> ().enabled = false;
			save10_text.GetComponent<GUIText> ().enabled = false;
			save11_text.GetComponent<GUIText> ().enabled = false;
			save12_text.GetComponent<GUIText> ().enabled = false;
			save13_text.GetComponent<GUIText> ().enabled = false;
			save14_text.GetComponent<GUIText> ().enabled = false;
			save15_text.GetComponent<GUIText> ().enabled = false;
			save16_text.GetComponent<GUIText> ().enabled = false;
			save17_text.GetComponent<GUIText> ().enabled = false;
			save18_text.GetComponent<GUIText> ().enabled = false;
			save19_text.GetComponent<GUIText> ().enabled = false;
			save20_text.GetComponent<GUIText> ().enabled = false;
			clearsaves.GetComponent<GUITexture>().enabled = false;
			clearsaves_text.GetComponent<GUIText> ().enabled = false;
			// Activating the all object also starts any components on it that were waiting for it
			// to become active.
			all.SetActive (true);
			// GetString returns an empty string when "save5" is missing, so a slot that has a name
			// but no note opens with empty note text.
			zametka.stringToEdit = PlayerPrefs.GetString ("save5");
			zametk.GetComponent<GUITexture> ().enabled = true;
			zametkaVyezd.GetComponent<GUITexture> ().enabled = true;
			// The gray tint is applied on every load, and nothing here restores the previous
			// colour.
			zametk.GetComponent<GUITexture> ().color = Color.gray;
			// Bodies are switched before painting, but save5_kraska paints all sixty panels
			// whether or not their body is active.
			save5_kyzov_active ();
			save5_kraska ();
		}
	}

	void OnMouseDown (){
		if (save != "save 05  ") {
			// Shows the pressed skin only for a filled slot, so pressing an empty slot gives no
			// visual feedback.
			texture.GetComponent<GUITexture> ().texture = tex2;
		}
	}

	/// <summary>
	/// Each body has its own int key: 1 activates it, 0 deactivates it, and any other value leaves
	/// it as it was. GetInt returns 0 for a missing key, so a missing "save5_hatch_act" hides the
	/// hatch. For example, sed=1, hatch=0, univ missing and suv=2 give sedan on, hatch off, univ
	/// off and suv unchanged.
	/// </summary>
	void save5_kyzov_active (){
		if (PlayerPrefs.GetInt ("save5_sed_act") == 1) {
			sedan.gameObject.SetActive(true);
		} else if (PlayerPrefs.GetInt ("save5_sed_act") == 0) {
			sedan.gameObject.SetActive(false);
		} 
		if (PlayerPrefs.GetInt ("save5_hatch_act") == 1) {
			hatch.gameObject.SetActive(true);
		} else if (PlayerPrefs.GetInt ("save5_hatch_act") == 0) {
			hatch.gameObject.SetActive(false);
		} 
		if (PlayerPrefs.GetInt ("save5_univ_act") == 1) {
			univ.gameObject.SetActive(true);
		} else if (PlayerPrefs.GetInt ("save5_univ_act") == 0) {
			univ.gameObject.SetActive(false);
		} 
		if (PlayerPrefs.GetInt ("save5_suv_act") == 1) {
			suv.gameObject.SetActive(true);
		} else if (PlayerPrefs.GetInt ("save5_suv_act") == 0) {
			suv.gameObject.SetActive(false);
		} 
	}

	/// <summary>
	/// Reads one string key per panel and paints only on an exact, case-sensitive match with
	/// "green" or "red". Any other value, including the empty string that GetString gives for a
	/// missing key, keeps the current colour, so colours from an earlier load can persist. For
	/// example, "save5_sed_kapot" = "Green" matches neither branch, and sedan_kapot keeps its
	/// colour.
	/// </summary>
	void save5_kraska () {
		if (PlayerPrefs.GetString ("save5_sed_kapot")=="green") {
			// Reading material gives this renderer its own material instance, so the colour change
			// does not reach other renderers that share the original material.
			sedan_kapot.GetComponent<Renderer>().material.color = green;
		} else if (PlayerPrefs.GetString ("save5_sed_kapot")=="red") {
			sedan_kapot.GetComponent<Renderer>().material.color = red;
		}
		if (PlayerPrefs.GetString ("save5_sed_pervodkrylo")=="green") {
			sedan_pervodkrylo.GetComponent<Renderer>().material.color = green;
		} else if (PlayerPrefs.GetString ("save5_sed_pervodkrylo")=="red") {
			sedan_pervodkrylo.GetComponent<Renderer>().material.color = red;
		}
		if (PlayerPrefs.GetString ("save5_sed_perpaskrylo")=="green") {
			sedan_perpaskrylo.GetComponent<Renderer>().material.color = green;
		} else if (PlayerPrefs.GetString ("save5_sed_perpaskrylo")=="red") {
			sedan_perpaskrylo.GetComponent<Renderer>().material.color = red;
		}
		if (PlayerPrefs.GetString ("save5_sed_perbamper")=="green") {
			sedan_perbamper.GetComponent<Renderer>().material.color = green;
		} else if (PlayerPrefs.GetString ("save5_sed_perbamper")=="red") {
			sedan_perbamper.GetComponent<Renderer>().material.color = red;
		}
		if (PlayerPrefs.GetString ("save5_sed_voddverb")=="green") {
			sedan_voddverb.GetComponent<Renderer>().material.color = green;
		} else if (PlayerPrefs.GetString ("save5_sed_voddverb")=="red") {
			sedan_voddverb.GetComponent<Renderer>().material.color = red;
		}
		if (PlayerPrefs.GetString ("save5_sed_pasdverb")=="green") {
			sedan_pasdverb.GetComponent<Renderer>().material.color = green;
		} else if (PlayerPrefs.GetString ("save5_sed_pasdverb")=="red") {
			sedan_pasdverb.GetComponent<Renderer>().material.color = red;
		}
		if (PlayerPrefs.GetString ("save5_sed_zadvoddverb")=="green") {
			sedan_zadvoddverb.GetComponent<Renderer>().material.color = green;
		} else if (PlayerPrefs.GetString ("save5_sed_zadvoddverb")=="red") {
			sedan_zadvoddverb.GetComponent<Renderer>().material.color = red;
		}
		if (PlayerPrefs.GetString ("save5_sed_zadpasdverb")=="green") {
			sedan_zadpasdverb.GetComponent<Renderer>().material.color = green;
		} else if (PlayerPrefs.GetString ("save5_sed_zadpasdverb")=="red") {
			sedan_zadpasdverb.GetComponent<Renderer>().material.color = red;
		}
		if (PlayerPrefs.GetString ("save5_sed_zadvodkrylo")=="green") {
			sedan_zadvodkrylo.GetComponent<Renderer>().material.color = green;
		} else if (PlayerPrefs.GetString ("save5_sed_zadvodkrylo")=="red") {
			sedan_zadvodkrylo.GetComponent<Renderer>().material.color = red;
		}
		if (PlayerPrefs.GetString ("save5_sed_zadpaskrylo")=="green") {
			sedan_zadpaskrylo.GetComponent<Renderer>().material.color = green;
		} else if (PlayerPrefs.GetString ("save5_sed_zadpaskrylo")=="red") {
			sedan_zadpaskrylo.GetComponent<Renderer>().material.color = red;
		}
		if (PlayerPrefs.GetString ("save5_sed_bagajnik")=="green") {
			sedan_bagajnik.GetComponent<Renderer>().material.color = green;
		} else if (PlayerPrefs.GetString ("save5_sed_bagajnik")=="red") {
			sedan_bagajnik.GetComponent<Renderer>().material.color = red;
		}
		if (PlayerPrefs.GetString ("save5_sed_zadbamper")=="green") {
			sedan_zadbamper.GetComponent<Renderer>().material.color = green;
		} else if (PlayerPrefs.GetString ("save5_sed_zadbamper")=="red") {
			sedan_zadbamper.GetComponent<Renderer>().material.color = red;
		}
		if (PlayerPrefs.GetString ("save5_sed_vodstoika")=="green") {
			sedan_vodstoika.GetComponent<Renderer>().material.color = green;
		} else if (PlayerPrefs.GetString ("save5_sed_vodstoika")=="red") {
			sedan_vodstoika.GetComponent<Renderer>().material.color = red;
		}
		if (PlayerPrefs.GetString ("save5_sed_passtoika")=="green") {
			sedan_passtoika.GetComponent<Renderer>().material.color = green;
		} else if (PlayerPrefs.GetString ("save5_sed_passtoika")=="red") {
			sedan_passtoika.GetComponent<Renderer>().material.color = red;
		}
		if (PlayerPrefs.GetString ("save5_sed_krysha")=="green") {
			sedan_krysha.GetComponent<Renderer>().material.color = green;
		} else if (PlayerPrefs.GetString ("save5_sed_krysha")=="red") {
			sedan_krysha.GetComponent<Renderer>().material.color = red;
		}


		// Hatch panels: the same fifteen keys with the save5_hatch_ prefix, following the same
		// match rules.
		if (PlayerPrefs.GetString ("save5_hatch_kapot")=="green") {
			hatch_kapot.GetComponent<Renderer>().material.color = green;
		} else if (PlayerPrefs.GetString ("save5_hatch_kapot")=="red") {
			hatch_kapot.GetComponent<Renderer>().material.color = red;
		}
		if (PlayerPrefs.GetString ("save5_hatch_pervodkrylo")=="green") {
			hatch_pervodkrylo.GetComponent<Renderer>().material.color = green;
		} else if (PlayerPrefs.GetString ("save5_hatch_pervodkrylo")=="red") {
			hatch_pervodkrylo.GetComponent<Renderer>().material.color = red;
		}
		if (PlayerPrefs.GetString ("save5_hatch_perpaskrylo")=="green") {
			hatch_perpaskrylo.GetComponent<Renderer>().material.color = green;
		} else if (PlayerPrefs.GetString ("save5_hatch_perpaskrylo")=="red") {
			hatch_perpaskrylo.GetComponent<Renderer>().material.color = red;
		}
		if (PlayerPrefs.GetString ("save5_hatch_perbamper")=="green") {
			hatch_perbamper.GetComponent<Renderer>().material.color = green;
		} else if (PlayerPrefs.GetString ("save5_hatch_perbamper")=="red") {
			hatch_perbamper.GetComponent<Renderer>().material.color = red;
		}
		if (PlayerPrefs.GetString ("save5_hatch_voddverb")=="green") {
			hatch_voddverb.GetComponent<Renderer>().material.color = green;
		} else if (PlayerPrefs.GetString ("save5_hatch_voddverb")=="red") {
			hatch_voddverb.GetComponent<Renderer>().material.color = red;
		}
		if (PlayerPrefs.GetString ("save5_hatch_pasdverb")=="green") {
			hatch_pasdverb.GetComponent<Renderer>().material.color = green;
		} else if (PlayerPrefs.GetString ("save5_hatch_pasdverb")=="red") {
			hatch_pasdverb.GetComponent<Renderer>().material.color = red;
		}
		if (PlayerPrefs.GetString ("save5_hatch_zadvoddverb")=="green") {
			hatch_zadvoddverb.GetComponent<Renderer>().material.color = green;
		} else if (PlayerPrefs.GetString ("save5_hatch_zadvoddverb")=="red") {
			hatch_zadvoddverb.GetComponent<Renderer>().material.color = red;
		}
		if (PlayerPrefs.GetString ("save5_hatch_zadpasdverb")=="green") {
			hatch_zadpasdverb.GetComponent<Renderer>().material.color = green;
		} else if (PlayerPrefs.GetString ("save5_hatch_zadpasdverb")=="red") {
			hatch_zadpasdverb.GetComponent<Renderer>().material.color = red;
		}
		if (PlayerPrefs.GetString ("save5_hatch_zadvodkrylo")=="green") {
			hatch_zadvodkrylo.GetComponent<Renderer>().material.color = green;
		} else if (PlayerPrefs.GetString ("save5_hatch_zadvodkrylo")=="red") {
			hatch_zadvodkrylo.GetComponent<Renderer>().material.color = red;
		}
		if (PlayerPrefs.GetString ("save5_hatch_zadpaskrylo")=="green") {
			hatch_zadpaskrylo.GetComponent<Renderer>().material.color = green;
		} else if (PlayerPrefs.GetString ("save5_hatch_zadpaskrylo")=="red") {
			hatch_zadpaskrylo.GetComponent<Renderer>().material.color = red;
		}
		if (PlayerPrefs.GetString ("save5_hatch_bagajnik")=="green") {
			hatch_bagajnik.GetComponent<Renderer>().material.color = green;
		} else if (PlayerPrefs.GetString ("save5_hatch_bagajnik")=="red") {
			hatch_bagajnik.GetComponent<Renderer>().material.color = red;
		}
		if (PlayerPrefs.GetString ("save5_hatch_zadbamper")=="green") {
			hatch_zadbamper.GetComponent<Renderer>().material.color = green;
		} else if (PlayerPrefs.GetString ("save5_hatch_zadbamper")=="red") {
			hatch_zadbamper.GetComponent<Renderer>().material.color = red;
		}
		if (PlayerPrefs.GetString ("save5_hatch_vodstoika")=="green") {
			hatch_vodstoika.GetComponent<Renderer>().material.color = green;
		} else if (PlayerPrefs.GetString ("save5_hatch_vodstoika")=="red") {
			hatch_vodstoika.GetComponent<Renderer>().material.color = red;
		}
		if (PlayerPrefs.GetString ("save5_hatch_passtoika")=="green") {
			hatch_passtoika.GetComponent<Renderer>().material.color = green;
		} else if (PlayerPrefs.GetString ("save5_hatch_passtoika")=="red") {
			hatch_passtoika.GetComponent<Renderer>().material.color = red;
		}
		if (PlayerPrefs.GetString ("save5_hatch_krysha")=="green") {
			hatch_krysha.GetComponent<Renderer>().material.color = green;
		} else if (PlayerPrefs.GetString ("save5_hatch_krysha")=="red") {
			hatch_krysha.GetComponent<Renderer>().material.color = red;
		}


		// univ panels, following the same pattern; a key that holds neither colour leaves the
		// panel untouched.
		if (PlayerPrefs.GetString ("save5_univ_kapot")=="green") {
			univ_kapot.GetComponent<Renderer>().material.color = green;
		} else if (PlayerPrefs.GetString ("save5_univ_kapot")=="red") {
			univ_kapot.GetComponent<Renderer>().material.color = red;
		}
		if (PlayerPrefs.GetString ("save5_univ_pervodkrylo")=="green") {
			univ_pervodkrylo.GetComponent<Renderer>().material.color = green;
		} else if (PlayerPrefs.GetString ("save5_univ_pervodkrylo")=="red") {
			univ_pervodkrylo.GetComponent<Renderer>().material.color = red;
		}
		if (PlayerPrefs.GetString ("save5_univ_perpaskrylo")=="green") {
			univ_perpaskrylo.GetComponent<Renderer>().material.color = green;
		} else if (PlayerPrefs.GetString ("save5_univ_perpaskrylo")=="red") {
			univ_perpaskrylo.GetComponent<Renderer>().material.color = red;
		}
		if (PlayerPrefs.GetString ("save5_univ_perbamper")=="green") {
			univ_perbamper.GetComponent<Renderer>().material.color = green;
		} else if (PlayerPrefs.GetString ("save5_univ_perbamper")=="red") {
			univ_perbamper.GetComponent<Renderer>().material.color = red;
		}
		if (PlayerPrefs.GetString ("save5_univ_voddverb")=="green") {
			univ_voddverb.GetComponent<Renderer>().material.color = green;
		} else if (PlayerPrefs.GetString ("save5_univ_voddverb")=="red") {
			univ_voddverb.GetComponent<Renderer>().material.color = red;
		}
		if (PlayerPrefs.GetString ("save5_univ_pasdverb")=="green") {
			univ_pasdverb.GetComponent<Renderer>().material.color = green;
		} else if (PlayerPrefs.GetString ("save5_univ_pasdverb")=="red") {
			univ_pasdverb.GetComponent<Renderer>().material.color = red;
		}
		if (PlayerPrefs.GetString ("save5_univ_zadvoddverb")=="green") {
			univ_zadvoddverb.GetComponent<Renderer>().material.color = green;
		} else if (PlayerPrefs.GetString ("save5_univ_zadvoddverb")=="red") {
			univ_zadvoddverb.GetComponent<Renderer>().material.color = red;
		}
		if (PlayerPrefs.GetString ("save5_univ_zadpasdverb")=="green") {
			univ_zadpasdverb.GetComponent<Renderer>().material.color = green;
		} else if (PlayerPrefs.GetString ("save5_univ_zadpasdverb")=="red") {
			univ_zadpasdverb.GetComponent<Renderer>().material.color = red;
		}
		if (PlayerPrefs.GetString ("save5_univ_zadvodkrylo")=="green") {
			univ_zadvodkrylo.GetComponent<Renderer>().material.color = green;
		} else if (PlayerPrefs.GetString ("save5_univ_zadvodkrylo")=="red") {
			univ_zadvodkrylo.GetComponent<Renderer>().material.color = red;
		}
		if (PlayerPrefs.GetString ("save5_univ_zadpaskrylo")=="green") {
			univ_zadpaskrylo.GetComponent<Renderer>().material.color = green;
		} else if (PlayerPrefs.GetString ("save5_univ_zadpaskrylo")=="red") {
			univ_zadpaskrylo.GetComponent<Renderer>().material.color = red;
		}
		if (PlayerPrefs.GetString ("save5_univ_bagajnik")=="green") {
			univ_bagajnik.GetComponent<Renderer>().material.color = green;
		} else if (PlayerPrefs.GetString ("save5_univ_bagajnik")=="red") {
			univ_bagajnik.GetComponent<Renderer>().material.color = red;
		}
		if (PlayerPrefs.GetString ("save5_univ_zadbamper")=="green") {
			univ_zadbamper.GetComponent<Renderer>().material.color = green;
		} else if (PlayerPrefs.GetString ("save5_univ_zadbamper")=="red") {
			univ_zadbamper.GetComponent<Renderer>().material.color = red;
		}
		if (PlayerPrefs.GetString ("save5_univ_vodstoika")=="green") {
			univ_vodstoika.GetComponent<Renderer>().material.color = green;
		} else if (PlayerPrefs.GetString ("save5_univ_vodstoika")=="red") {
			univ_vodstoika.GetComponent<Renderer>().material.color = red;
		}
		if (PlayerPrefs.GetString ("save5_univ_passtoika")=="green") {
			univ_passtoika.GetComponent<Renderer>().material.color = green;
		} else if (PlayerPrefs.GetString ("save5_univ_passtoika")=="red") {
			univ_passtoika.GetComponent<Renderer>().material.color = red;
		}
		if (PlayerPrefs.GetString ("save5_univ_krysha")=="green") {
			univ_krysha.GetComponent<Renderer>().material.color = green;
		} else if (PlayerPrefs.GetString ("save5_univ_krysha")=="red") {
			univ_krysha.GetComponent<Renderer>().material.color = red;
		}


		// suv panels, the last block. A suv left inactive by save5_kyzov_active is still
		// recoloured here.
		if (PlayerPrefs.GetString ("save5_suv_kapot")=="green") {
			suv_kapot.GetComponent<Renderer>().material.color = green;
		} else if (PlayerPrefs.GetString ("save5_suv_kapot")=="red") {
			suv_kapot.GetComponent<Renderer>().material.color = red;
		}
		if (PlayerPrefs.GetString ("save5_suv_pervodkrylo")=="green") {
			suv_pervodkrylo.GetComponent<Renderer>().material.color = green;
		} else if (PlayerPrefs.GetString ("save5_suv_pervodkrylo")=="red") {
			suv_pervodkrylo.GetComponent<Renderer>().material.color = red;
		}
		if (PlayerPrefs.GetString ("save5_suv_perpaskrylo")=="green") {
			suv_perpaskrylo.GetComponent<Renderer>().material.color = green;
		} else if (PlayerPrefs.GetString ("save5_suv_perpaskrylo")=="red") {
			suv_perpaskrylo.GetComponent<Renderer>().material.color = red;
		}
		if (PlayerPrefs.GetString ("save5_suv_perbamper")=="green") {
			suv_perbamper.GetComponent<Renderer>().material.color = green;
		} else if (PlayerPrefs.GetString ("save5_suv_perbamper")=="red") {
			suv_perbamper.GetComponent<Renderer>().material.color = red;
		}
		if (PlayerPrefs.GetString ("save5_suv_voddverb")=="green") {
			suv_voddverb.GetComponent<Renderer>().material.color = green;
		} else if (PlayerPrefs.GetString ("save5_suv_voddverb")=="red") {
			suv_voddverb.GetComponent<Renderer>().material.color = red;
		}
		if (PlayerPrefs.GetString ("save5_suv_pasdverb")=="green") {
			suv_pasdverb.GetComponent<Renderer>().material.color = green;
		} else if (PlayerPrefs.GetString ("save5_suv_pasdverb")=="red") {
			suv_pasdverb.GetComponent<Renderer>().material.color = red;
		}
		if (PlayerPrefs.GetString ("save5_suv_zadvoddverb")=="green") {
			suv_zadvoddverb.GetComponent<Renderer>().material.color = green;
		} else if (PlayerPrefs.GetString ("save5_suv_zadvoddverb")=="red") {
			suv_zadvoddverb.GetComponent<Renderer>().material.color = red;
		}
		if (PlayerPrefs.GetString ("save5_suv_zadpasdverb")=="green") {
			suv_zadpasdverb.GetComponent<Renderer>().material.color = green;
		} else if (PlayerPrefs.GetString ("save5_suv_zadpasdverb")=="red") {
			suv_zadpasdverb.GetComponent<Renderer>().material.color = red;
		}
		if (PlayerPrefs.GetString ("save5_suv_zadvodkrylo")=="green") {
			suv_zadvodkrylo.GetComponent<Renderer>().material.color = green;
		} else if (PlayerPrefs.GetString ("save5_suv_zadvodkrylo")=="red") {
			suv_zadvodkrylo.GetComponent<Renderer>().material.color = red;
		}
		if (PlayerPrefs.GetString ("save5_suv_zadpaskrylo")=="green") {
			suv_zadpaskrylo.GetComponent<Renderer>().material.color = green;
		} else if (PlayerPrefs.GetString ("save5_suv_zadpaskrylo")=="red") {
			suv_zadpaskrylo.GetComponent<Renderer>().material.color = red;
		}
		if (PlayerPrefs.GetString ("save5_suv_bagajnik")=="green") {
			suv_bagajnik.GetComponent<Renderer>().material.color = green;
		} else if (PlayerPrefs.GetString ("save5_suv_bagajnik")=="red") {
			suv_bagajnik.GetComponent<Renderer>().material.color = red;
		}
		if (PlayerPrefs.GetString ("save5_suv_zadbamper")=="green") {
			suv_zadbamper.GetComponent<Renderer>().material.color = green;
		} else if (PlayerPrefs.GetString ("save5_suv_zadbamper")=="red") {
			suv_zadbamper.GetComponent<Renderer>().material.color = red;
		}
		if (PlayerPrefs.GetString ("save5_suv_vodstoika")=="green") {
			suv_vodstoika.GetComponent<Renderer>().material.color = green;
		} else if (PlayerPrefs.GetString ("save5_suv_vodstoika")=="red") {
			suv_vodstoika.GetComponent<Renderer>().material.color = red;
		}
		if (PlayerPrefs.GetString ("save5_suv_passtoika")=="green") {
			suv_passtoika.GetComponent<Renderer>().material.color = green;
		} else if (PlayerPrefs.GetString ("save5_suv_passtoika")=="red") {
			suv_passtoika.GetComponent<Renderer>().material.color = red;
		}
		// When the first comparison fails, each key is read a second time. Both reads give the
		// same value because nothing writes PlayerPrefs between them.
		if (PlayerPrefs.GetString ("save5_suv_krysha")=="green") {
			suv_krysha.GetComponent<Renderer>().material.color = green;
		} else if (PlayerPrefs.GetString ("save5_suv_krysha")=="red") {
			suv_krysha.GetComponent<Renderer>().material.color = red;
		}
	}
}
