/*
 * Shows and loads save slot 13 from Unity's PlayerPrefs, whose keys for this slot all start with
 * "save13". Each frame Update puts the stored slot name, or a fixed placeholder when none exists,
 * on the button label and in the static field save. The mouse handlers compare save to that
 * placeholder, so only a named slot reacts: pressing swaps the button texture, and releasing hides
 * the save menu and opens the note panel with the stored note. It then restores which car bodies
 * are active and repaints their panels. Start must run first, since it fills the references the
 * release handler uses.
 */
using UnityEngine;

/// <summary>
/// OnMouseDown, OnMouseUp and OnMouseExit are Unity mouse events, so they only fire if this object
/// has a collider or GUI element that the pointer hits.
/// </summary>
public class Save13 : MonoBehaviour {
	/// <summary>
	/// Inspector references used on load. texture holds the button's GUITexture, whose image swaps
	/// between tex1 (idle) and tex2 (pressed). save13 holds the GUIText label written every frame,
	/// and all is activated on load. zametk and zametkaVyezd get their GUITextures switched on, and
	/// zametk is tinted gray.
	/// </summary>
	public GameObject zametkaVyezd; 
	public GameObject texture;
	/// <summary>
	/// Static, so one value is shared by every Save13 instance. Update refreshes it each frame, and
	/// OnMouseDown and OnMouseUp test it against the placeholder "save 13  ", with two trailing
	/// spaces, to decide whether the slot holds data.
	/// </summary>
	public static string save;
	public GameObject save13;
	public Texture2D tex1;
	public Texture2D tex2;
	public GameObject all;
	public GameObject zametk;
	/// <summary>
	/// Four car body roots; save13_kyzov_active turns each one on or off from its own stored
	/// integer flag.
	/// </summary>
	public GameObject sedan;
	public GameObject hatch;
	public GameObject univ;
	public GameObject suv;
	/// <summary>
	/// Found by name in Start; OnMouseUp writes the slot's stored note text into its stringToEdit
	/// field.
	/// </summary>
	private Zametka zametka;

	/// <summary>
	/// Sixty body panels, fifteen per body in the same order for sedan, hatch, univ and suv.
	/// save13_kraska colours each from a string key built as "save13_" + body prefix + "_" + panel
	/// suffix. For sedan the key prefix is "sed", not "sedan".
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
	/// The only two panel colours save13_kraska can restore, matched by the stored strings "green"
	/// and "red". Both carry alpha 0, which is written to the material together with the RGB
	/// values.
	/// </summary>
	private Color green = new Color(0.3f, 0.7f, 0.5f, 0.0f);
	private Color red = new Color(0.74f, 0.36f, 0.39f, 0.0f);
	/// <summary>
	/// Save-menu elements hidden on load. Start overwrites their Inspector values with
	/// GameObject.Find lookups, so each must exist under its exact scene name and be active when
	/// Start runs. Find skips inactive objects and would leave the field null.
	/// </summary>
	public GameObject saveplan;
	public GameObject savesText;
	public GameObject strelka;
	public GameObject save1;
	public GameObject save2;
	public GameObject save3;
	public GameObject save4;
	public GameObject save5;
	public GameObject save6;
	public GameObject save7;
	public GameObject save8;
	public GameObject save9;
	public GameObject save10;
	public GameObject save11;
	public GameObject save12;
	public GameObject save13_1;
	public GameObject save14;
	public GameObject save15;
	public GameObject save16;
	public GameObject save17;
	public GameObject save18;
	public GameObject save19;
	public GameObject save20;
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
	/// The clear-saves button and its label, hidden along with the rest of the menu when this slot
	/// loads.
	/// </summary>
	public GameObject clearsaves;
	public GameObject clearsaves_text;

	// Use this for initialization
	void Start () {
		// Begin with the idle image; OnMouseDown and OnMouseExit switch between tex2 and tex1
		// afterwards.
		texture.guiTexture.texture = tex1;

		// The object must be named exactly "Zametka" in the scene, because OnMouseUp writes the
		// loaded note into this component.
		zametka = (Zametka)GameObject.Find("Zametka").GetComponent("Zametka");
		saveplan = GameObject.Find("saveplan");
		savesText = GameObject.Find("saves_text");
		strelka = GameObject.Find("back");
		save1 = GameObject.Find("save1");
		save2 = GameObject.Find("save2");
		save3 = GameObject.Find("save3");
		save4 = GameObject.Find("save4");
		save5 = GameObject.Find("save5");
		save6 = GameObject.Find("save6");
		save7 = GameObject.Find("save7");
		save8 = GameObject.Find("save8");
		save9 = GameObject.Find("save9");
		save10 = GameObject.Find("save10");
		save11 = GameObject.Find("save11");
		save12 = GameObject.Find("save12");
		// The scene object named "save13" goes into save13_1, the reference hidden on load. The
		// save13 field keeps its Inspector value and is the one Update writes the slot name into.
		save13_1 = GameObject.Find("save13");
		save14 = GameObject.Find("save14");
		save15 = GameObject.Find("save15");
		save16 = GameObject.Find("save16");
		save17 = GameObject.Find("save17");
		save18 = GameObject.Find("save18");
		save19 = GameObject.Find("save19");
		save20 = GameObject.Find("save20");
		save1_text = GameObject.Find("save1_text");
		save2_text = GameObject.Find("save2_text");
		save3_text = GameObject.Find("save3_text");
		save4_text = GameObject.Find("save4_text");
		save5_text = GameObject.Find("save5_text");
		save6_text = GameObject.Find("save6_text");
		save7_text = GameObject.Find("save7_text");
		save8_text = GameObject.Find("save8_text");
		save9_text = GameObject.Find("save9_text");
		save10_text = GameObject.Find("save10_text");
		save11_text = GameObject.Find("save11_text");
		save12_text = GameObject.Find("save12_text");
		save13_text = GameObject.Find("save13_text");
		save14_text = GameObject.Find("save14_text");
		save15_text = GameObject.Find("save15_text");
		save16_text = GameObject.Find("save16_text");
		save17_text = GameObject.Find("save17_text");
		save18_text = GameObject.Find("save18_text");
		save19_text = GameObject.Find("save19_text");
		save20_text = GameObject.Find("save20_text");
		clearsaves = GameObject.Find("clearsaves");
		clearsaves_text = GameObject.Find("clearsaves_text");
	}

	// Update is called once per frame
	void Update () {
		// Polled every frame, so a name written to or deleted from "save13_name" elsewhere shows
		// up on the label. It also changes how clicks behave on the next frame, with no
		// notification needed.
		if(PlayerPrefs.HasKey("save13_name")){
			save = PlayerPrefs.GetString("save13_name"); 
		}else{
			// Placeholder for an empty slot. The mouse handlers compare against this exact string,
			// two trailing spaces included, so a stored name identical to it also makes the slot
			// act empty.
			save = "save 13  ";
		}
		// Rewritten each frame even when unchanged; this label is the slot name the player sees.
		save13.guiText.text = save;   
	}

	/// <summary>
	/// Puts the idle image back when the pointer leaves, so a press dragged off the button does not
	/// stay showing tex2.
	/// </summary>
	void OnMouseExit(){ 
		texture.guiTexture.texture = tex1;
	}
	
	/// <summary>
	/// Loads slot 13 when the mouse button is released, but only when save differs from the
	/// placeholder; an empty slot ignores the click. Unity calls OnMouseUp on release even if the
	/// pointer left the collider after the press, so a press dragged away still loads the slot.
	/// </summary>
	void OnMouseUp(){
		if(save != "save 13  "){
			// Resets the button image here, because the pressed image set by OnMouseDown would
			// otherwise remain after the menu closes.
			texture.guiTexture.texture = tex1; 
			// Hides every element of the save menu: the panel, its heading, the back arrow, all
			// twenty slot buttons and labels, and the clear-saves controls. Only the loaded car
			// and the note remain visible. Each of these references must be non-null at this point
			// for the load to finish.
			saveplan.guiTexture.enabled = false;
			savesText.guiText.enabled = false;
			strelka.guiTexture.enabled = false;
			save1.guiTexture.enabled = false;
			save2.guiTexture.enabled = false;
			save3.guiTexture.enabled = false;
			save4.guiTexture.enabled = false;
			save5.guiTexture.enabled = false;
			save6.guiTexture.enabled = false;
			save7.guiTexture.enabled = false;
			save8.guiTexture.enabled = false;
			save9.guiTexture.enabled = false;
			save10.guiTexture.enabled = false;
			save11.guiTexture.enabled = false;
			save12.guiTexture.enabled = false;
			save13_1.guiTexture.enabled = false;
			save14.guiTexture.enabled = false;
			save15.guiTexture.enabled = false;
			save16.guiTexture.enabled = false;
			save17.guiTexture.enabled = false;
			save18.guiTexture.enabled = false;
			save19.guiTexture.enabled = false;
			save20.guiTexture.enabled = false;
			save1_text.guiText.enabled = false;
			save2_text.guiText.enabled = false;
			save3_text.guiText.enabled = false;
			save4_text.guiText.enabled = false;
			save5_text.guiText.enabled = false;
			save6_text.guiText.enabled = false;
			save7_text.guiText.enabled = false;
			save8_text.guiText.enabled = false;
			save9_text.guiText.enabled = false;
			save10_text.guiText.enabled = false;
			save11_text.guiText.enabled = false;
			save12_text.guiText.enabled = false;
			save13_text.guiText.enabled = false;
			save14_text.guiText.enabled = false;
			save15_text.guiText.enabled = false;
			save16_text.guiText.enabled = false;
			save17_text.guiText.enabled = false;
			save18_text.guiText.enabled = false;
			save19_text.guiText.enabled = false;
			save20_text.guiText.enabled = false;
			clearsaves.guiTexture.enabled = false;  
			clearsaves_text.guiText.enabled = false; 
			all.SetActive(true);
			// Copies the slot's note from the "save13" key. When that key is missing, GetString
			// returns its default value, so the note is replaced rather than keeping the
			// previously edited text.
			zametka.stringToEdit = PlayerPrefs.GetString("save13");
			// Both note GUITextures are switched on so the loaded note appears, whatever state
			// they were in before the click.
			zametk.guiTexture.enabled = true;
			zametkaVyezd.guiTexture.enabled = true;
			zametk.guiTexture.color = Color.gray;

			// Bodies are switched on or off first. save13_kraska then recolours the panels of all
			// four bodies, hidden ones included, so each body's stored colours are already in
			// place if it is shown later.
			save13_kyzov_active();
			save13_kraska();
		}
	}
	
	/// <summary>
	/// Shows the pressed image only for a named slot, so an empty slot gives no visual feedback on
	/// press.
	/// </summary>
	void OnMouseDown(){
		if(save != "save 13  ")
			texture.guiTexture.texture = tex2;
	}

	/// <summary>
	/// Restores which car bodies are active from the integer flags "save13_sed_act",
	/// "save13_hatch_act", "save13_univ_act" and "save13_suv_act". A flag of 1 activates the body,
	/// 0 deactivates it, and any other value leaves it as it was. A missing key reads as GetInt's
	/// default of 0, so that body is hidden. Each body is decided on its own, so several bodies or
	/// none may end up active. Example: flags 0, 1, 0, 0 leave only hatch active.
	/// </summary>
	void save13_kyzov_active(){
		if(PlayerPrefs.GetInt("save13_sed_act") == 1){
			sedan.gameObject.SetActive(true);
		}else if(PlayerPrefs.GetInt("save13_sed_act") == 0){
			sedan.gameObject.SetActive(false);
		}
		if(PlayerPrefs.GetInt("save13_hatch_act") == 1){
			hatch.gameObject.SetActive(true);
		}else if(PlayerPrefs.GetInt("save13_hatch_act") == 0){
			hatch.gameObject.SetActive(false);
		}
		if(PlayerPrefs.GetInt("save13_univ_act") == 1){
			univ.gameObject.SetActive(true);
		}else if(PlayerPrefs.GetInt("save13_univ_act") == 0){
			univ.gameObject.SetActive(false);
		}
		if(PlayerPrefs.GetInt("save13_suv_act") == 1){
			suv.gameObject.SetActive(true);
		}else if(PlayerPrefs.GetInt("save13_suv_act") == 0){
			suv.gameObject.SetActive(false);
		}
	}

	/// <summary>
	/// Restores panel colours for all four bodies, each panel from its own string key. "green"
	/// applies the green field and "red" applies the red field. Any other value, including a
	/// missing key, leaves the panel's current colour untouched, so it keeps whatever it had
	/// before, possibly from another loaded slot. Example: "save13_sed_kapot" = "red" sets
	/// sedan_kapot to (0.74, 0.36, 0.39, 0). Writing renderer.material gives each panel its own
	/// material instance, so recolouring one panel does not affect others that shared the material.
	/// </summary>
	void save13_kraska(){
		// The key is read up to twice per panel, once for each comparison. The match is
		// case-sensitive, so a stored "Green" matches neither branch and the panel keeps its
		// colour.
		if(PlayerPrefs.GetString("save13_sed_kapot") == "green"){
			sedan_kapot.renderer.material.color = green;
		}else if(PlayerPrefs.GetString("save13_sed_kapot") == "red"){
			sedan_kapot.renderer.material.color = red;
		}
		if(PlayerPrefs.GetString("save13_sed_pervodkrylo") == "green"){
			sedan_pervodkrylo.renderer.material.color = green;
		}else if(PlayerPrefs.GetString("save13_sed_pervodkrylo") == "red"){
			sedan_pervodkrylo.renderer.material.color = red;
		}
		if(PlayerPrefs.GetString("save13_sed_perpaskrylo") == "green"){
			sedan_perpaskrylo.renderer.material.color = green;
		}else if(PlayerPrefs.GetString("save13_sed_perpaskrylo") == "red"){
			sedan_perpaskrylo.renderer.material.color = red;
		}
		if(PlayerPrefs.GetString("save13_sed_perbamper") == "green"){
			sedan_perbamper.renderer.material.color = green;
		}else if(PlayerPrefs.GetString("save13_sed_perbamper") == "red"){
			sedan_perbamper.renderer.material.color = red;
		}
		if(PlayerPrefs.GetString("save13_sed_voddverb") == "green"){
			sedan_voddverb.renderer.material.color = green;
		}else if(PlayerPrefs.GetString("save13_sed_voddverb") == "red"){
			sedan_voddverb.renderer.material.color = red;
		}
		if(PlayerPrefs.GetString("save13_sed_pasdverb") == "green"){
			sedan_pasdverb.renderer.material.color = green;
		}else if(PlayerPrefs.GetString("save13_sed_pasdverb") == "red"){
			sedan_pasdverb.renderer.material.color = red;
		}
		if(PlayerPrefs.GetString("save13_sed_zadvoddverb") == "green"){
			sedan_zadvoddverb.renderer.material.color = green;
		}else if(PlayerPrefs.GetString("save13_sed_zadvoddverb") == "red"){
			sedan_zadvoddverb.renderer.material.color = red;
		}
		if(PlayerPrefs.GetString("save13_sed_zadpasdverb") == "green"){
			sedan_zadpasdverb.renderer.material.color = green;
		}else if(PlayerPrefs.GetString("save13_sed_zadpasdverb") == "red"){
			sedan_zadpasdverb.renderer.material.color = red;
		}
		if(PlayerPrefs.GetString("save13_sed_zadvodkrylo") == "green"){
			sedan_zadvodkrylo.renderer.material.color = green;
		}else if(PlayerPrefs.GetString("save13_sed_zadvodkrylo") == "red"){
			sedan_zadvodkrylo.renderer.material.color = red;
		}
		if(PlayerPrefs.GetString("save13_sed_zadpaskrylo") == "green"){
			sedan_zadpaskrylo.renderer.material.color = green;
		}else if(PlayerPrefs.GetString("save13_sed_zadpaskrylo") == "red"){
			sedan_zadpaskrylo.renderer.material.color = red;
		}
		if(PlayerPrefs.GetString("save13_sed_bagajnik") == "green"){
			sedan_bagajnik.renderer.material.color = green;
		}else if(PlayerPrefs.GetString("save13_sed_bagajnik") == "red"){
			sedan_bagajnik.renderer.material.color = red;
		}
		if(PlayerPrefs.GetString("save13_sed_zadbamper") == "green"){
			sedan_zadbamper.renderer.material.color = green;
		}else if(PlayerPrefs.GetString("save13_sed_zadbamper") == "red"){
			sedan_zadbamper.renderer.material.color = red;
		}
		if(PlayerPrefs.GetString("save13_sed_vodstoika") == "green"){
			sedan_vodstoika.renderer.material.color = green;
		}else if(PlayerPrefs.GetString("save13_sed_vodstoika") == "red"){
			sedan_vodstoika.renderer.material.color = red;
		}
		if(PlayerPrefs.GetString("save13_sed_passtoika") == "green"){
			sedan_passtoika.renderer.material.color = green;
		}else if(PlayerPrefs.GetString("save13_sed_passtoika") == "red"){
			sedan_passtoika.renderer.material.color = red;
		}
		if(PlayerPrefs.GetString("save13_sed_krysha") == "green"){
			sedan_krysha.renderer.material.color = green;
		}else if(PlayerPrefs.GetString("save13_sed_krysha") == "red"){
			sedan_krysha.renderer.material.color = red;
		}
		
		
		
		// Hatch panels use the same fifteen suffixes and rules, with keys prefixed
		// "save13_hatch_".
		if(PlayerPrefs.GetString("save13_hatch_kapot") == "green"){
			hatch_kapot.renderer.material.color = green;
		}else if(PlayerPrefs.GetString("save13_hatch_kapot") == "red"){
			hatch_kapot.renderer.material.color = red;
		}
		if(PlayerPrefs.GetString("save13_hatch_pervodkrylo") == "green"){
			hatch_pervodkrylo.renderer.material.color = green;
		}else if(PlayerPrefs.GetString("save13_hatch_pervodkrylo") == "red"){
			hatch_pervodkrylo.renderer.material.color = red;
		}
		if(PlayerPrefs.GetString("save13_hatch_perpaskrylo") == "green"){
			hatch_perpaskrylo.renderer.material.color = green;
		}else if(PlayerPrefs.GetString("save13_hatch_perpaskrylo") == "red"){
			hatch_perpaskrylo.renderer.material.color = red;
		}
		if(PlayerPrefs.GetString("save13_hatch_perbamper") == "green"){
			hatch_perbamper.renderer.material.color = green;
		}else if(PlayerPrefs.GetString("save13_hatch_perbamper") == "red"){
			hatch_perbamper.renderer.material.color = red;
		}
		if(PlayerPrefs.GetString("save13_hatch_voddverb") == "green"){
			hatch_voddverb.renderer.material.color = green;
		}else if(PlayerPrefs.GetString("save13_hatch_voddverb") == "red"){
			hatch_voddverb.renderer.material.color = red;
		}
		if(PlayerPrefs.GetString("save13_hatch_pasdverb") == "green"){
			hatch_pasdverb.renderer.material.color = green;
		}else if(PlayerPrefs.GetString("save13_hatch_pasdverb") == "red"){
			hatch_pasdverb.renderer.material.color = red;
		}
		if(PlayerPrefs.GetString("save13_hatch_zadvoddverb") == "green"){
			hatch_zadvoddverb.renderer.material.color = green;
		}else if(PlayerPrefs.GetString("save13_hatch_zadvoddverb") == "red"){
			hatch_zadvoddverb.renderer.material.color = red;
		}
		if(PlayerPrefs.GetString("save13_hatch_zadpasdverb") == "green"){
			hatch_zadpasdverb.renderer.material.color = green;
		}else if(PlayerPrefs.GetString("save13_hatch_zadpasdverb") == "red"){
			hatch_zadpasdverb.renderer.material.color = red;
		}
		if(PlayerPrefs.GetString("save13_hatch_zadvodkrylo") == "green"){
			hatch_zadvodkrylo.renderer.material.color = green;
		}else if(PlayerPrefs.GetString("save13_hatch_zadvodkrylo") == "red"){
			hatch_zadvodkrylo.renderer.material.color = red;
		}
		if(PlayerPrefs.GetString("save13_hatch_zadpaskrylo") == "green"){
			hatch_zadpaskrylo.renderer.material.color = green;
		}else if(PlayerPrefs.GetString("save13_hatch_zadpaskrylo") == "red"){
			hatch_zadpaskrylo.renderer.material.color = red;
		}
		if(PlayerPrefs.GetString("save13_hatch_bagajnik") == "green"){
			hatch_bagajnik.renderer.material.color = green;
		}else if(PlayerPrefs.GetString("save13_hatch_bagajnik") == "red"){
			hatch_bagajnik.renderer.material.color = red;
		}
		if(PlayerPrefs.GetString("save13_hatch_zadbamper") == "green"){
			hatch_zadbamper.renderer.material.color = green;
		}else if(PlayerPrefs.GetString("save13_hatch_zadbamper") == "red"){
			hatch_zadbamper.renderer.material.color = red;
		}
		if(PlayerPrefs.GetString("save13_hatch_vodstoika") == "green"){
			hatch_vodstoika.renderer.material.color = green;
		}else if(PlayerPrefs.GetString("save13_hatch_vodstoika") == "red"){
			hatch_vodstoika.renderer.material.color = red;
		}
		if(PlayerPrefs.GetString("save13_hatch_passtoika") == "green"){
			hatch_passtoika.renderer.material.color = green;
		}else if(PlayerPrefs.GetString("save13_hatch_passtoika") == "red"){
			hatch_passtoika.renderer.material.color = red;
		}
		if(PlayerPrefs.GetString("save13_hatch_krysha") == "green"){
			hatch_krysha.renderer.material.color = green;
		}else if(PlayerPrefs.GetString("save13_hatch_krysha") == "red"){
			hatch_krysha.renderer.material.color = red;
		}
		
		
		
		// univ panels follow the same pattern, with keys prefixed "save13_univ_".
		if(PlayerPrefs.GetString("save13_univ_kapot") == "green"){
			univ_kapot.renderer.material.color = green;
		}else if(PlayerPrefs.GetString("save13_univ_kapot") == "red"){
			univ_kapot.renderer.material.color = red;
		}
		if(PlayerPrefs.GetString("save13_univ_pervodkrylo") == "green"){
			univ_pervodkrylo.renderer.material.color = green;
		}else if(PlayerPrefs.GetString("save13_univ_pervodkrylo") == "red"){
			univ_pervodkrylo.renderer.material.color = red;
		}
		if(PlayerPrefs.GetString("save13_univ_perpaskrylo") == "green"){
			univ_perpaskrylo.renderer.material.color = green;
		}else if(PlayerPrefs.GetString("save13_univ_perpaskrylo") == "red"){
			univ_perpaskrylo.renderer.material.color = red;
		}
		if(PlayerPrefs.GetString("save13_univ_perbamper") == "green"){
			univ_perbamper.renderer.material.color = green;
		}else if(PlayerPrefs.GetString("save13_univ_perbamper") == "red"){
			univ_perbamper.renderer.material.color = red;
		}
		if(PlayerPrefs.GetString("save13_univ_voddverb") == "green"){
			univ_voddverb.renderer.material.color = green;
		}else if(PlayerPrefs.GetString("save13_univ_voddverb") == "red"){
			univ_voddverb.renderer.material.color = red;
		}
		if(PlayerPrefs.GetString("save13_univ_pasdverb") == "green"){
			univ_pasdverb.renderer.material.color = green;
		}else if(PlayerPrefs.GetString("save13_univ_pasdverb") == "red"){
			univ_pasdverb.renderer.material.color = red;
		}
		if(PlayerPrefs.GetString("save13_univ_zadvoddverb") == "green"){
			univ_zadvoddverb.renderer.material.color = green;
		}else if(PlayerPrefs.GetString("save13_univ_zadvoddverb") == "red"){
			univ_zadvoddverb.renderer.material.color = red;
		}
		if(PlayerPrefs.GetString("save13_univ_zadpasdverb") == "green"){
			univ_zadpasdverb.renderer.material.color = green;
		}else if(PlayerPrefs.GetString("save13_univ_zadpasdverb") == "red"){
			univ_zadpasdverb.renderer.material.color = red;
		}
		if(PlayerPrefs.GetString("save13_univ_zadvodkrylo") == "green"){
			univ_zadvodkrylo.renderer.material.color = green;
		}else if(PlayerPrefs.GetString("save13_univ_zadvodkrylo") == "red"){
			univ_zadvodkrylo.renderer.material.color = red;
		}
		if(PlayerPrefs.GetString("save13_univ_zadpaskrylo") == "green"){
			univ_zadpaskrylo.renderer.material.color = green;
		}else if(PlayerPrefs.GetString("save13_univ_zadpaskrylo") == "red"){
			univ_zadpaskrylo.renderer.material.color = red;
		}
		if(PlayerPrefs.GetString("save13_univ_bagajnik") == "green"){
			univ_bagajnik.renderer.material.color = green;
		}else if(PlayerPrefs.GetString("save13_univ_bagajnik") == "red"){
			univ_bagajnik.renderer.material.color = red;
		}
		if(PlayerPrefs.GetString("save13_univ_zadbamper") == "green"){
			univ_zadbamper.renderer.material.color = green;
		}else if(PlayerPrefs.GetString("save13_univ_zadbamper") == "red"){
			univ_zadbamper.renderer.material.color = red;
		}
		if(PlayerPrefs.GetString("save13_univ_vodstoika") == "green"){
			univ_vodstoika.renderer.material.color = green;
		}else if(PlayerPrefs.GetString("save13_univ_vodstoika") == "red"){
			univ_vodstoika.renderer.material.color = red;
		}
		if(PlayerPrefs.GetString("save13_univ_passtoika") == "green"){
			univ_passtoika.renderer.material.color = green;
		}else if(PlayerPrefs.GetString("save13_univ_passtoika") == "red"){
			univ_passtoika.renderer.material.color = red;
		}
		if(PlayerPrefs.GetString("save13_univ_krysha") == "green"){
			univ_krysha.renderer.material.color = green;
		}else if(PlayerPrefs.GetString("save13_univ_krysha") == "red"){
			univ_krysha.renderer.material.color = red;
		}
		
		
		
		// suv panels follow the same pattern, with keys prefixed "save13_suv_". The krysha panel
		// below is the last one restored.
		if(PlayerPrefs.GetString("save13_suv_kapot") == "green"){
			suv_kapot.renderer.material.color = green;
		}else if(PlayerPrefs.GetString("save13_suv_kapot") == "red"){
			suv_kapot.renderer.material.color = red;
		}
		if(PlayerPrefs.GetString("save13_suv_pervodkrylo") == "green"){
			suv_pervodkrylo.renderer.material.color = green;
		}else if(PlayerPrefs.GetString("save13_suv_pervodkrylo") == "red"){
			suv_pervodkrylo.renderer.material.color = red;
		}
		if(PlayerPrefs.GetString("save13_suv_perpaskrylo") == "green"){
			suv_perpaskrylo.renderer.material.color = green;
		}else if(PlayerPrefs.GetString("save13_suv_perpaskrylo") == "red"){
			suv_perpaskrylo.renderer.material.color = red;
		}
		if(PlayerPrefs.GetString("save13_suv_perbamper") == "green"){
			suv_perbamper.renderer.material.color = green;
		}else if(PlayerPrefs.GetString("save13_suv_perbamper") == "red"){
			suv_perbamper.renderer.material.color = red;
		}
		if(PlayerPrefs.GetString("save13_suv_voddverb") == "green"){
			suv_voddverb.renderer.material.color = green;
		}else if(PlayerPrefs.GetString("save13_suv_voddverb") == "red"){
			suv_voddverb.renderer.material.color = red;
		}
		if(PlayerPrefs.GetString("save13_suv_pasdverb") == "green"){
			suv_pasdverb.renderer.material.color = green;
		}else if(PlayerPrefs.GetString("save13_suv_pasdverb") == "red"){
			suv_pasdverb.renderer.material.color = red;
		}
		if(PlayerPrefs.GetString("save13_suv_zadvoddverb") == "green"){
			suv_zadvoddverb.renderer.material.color = green;
		}else if(PlayerPrefs.GetString("save13_suv_zadvoddverb") == "red"){
			suv_zadvoddverb.renderer.material.color = red;
		}
		if(PlayerPrefs.GetString("save13_suv_zadpasdverb") == "green"){
			suv_zadpasdverb.renderer.material.color = green;
		}else if(PlayerPrefs.GetString("save13_suv_zadpasdverb") == "red"){
			suv_zadpasdverb.renderer.material.color = red;
		}
		if(PlayerPrefs.GetString("save13_suv_zadvodkrylo") == "green"){
			suv_zadvodkrylo.renderer.material.color = green;
		}else if(PlayerPrefs.GetString("save13_suv_zadvodkrylo") == "red"){
			suv_zadvodkrylo.renderer.material.color = red;
		}
		if(PlayerPrefs.GetString("save13_suv_zadpaskrylo") == "green"){
			suv_zadpaskrylo.renderer.material.color = green;
		}else if(PlayerPrefs.GetString("save13_suv_zadpaskrylo") == "red"){
			suv_zadpaskrylo.renderer.material.color = red;
		}
		if(PlayerPrefs.GetString("save13_suv_bagajnik") == "green"){
			suv_bagajnik.renderer.material.color = green;
		}else if(PlayerPrefs.GetString("save13_suv_bagajnik") == "red"){
			suv_bagajnik.renderer.material.color = red;
		}
		if(PlayerPrefs.GetString("save13_suv_zadbamper") == "green"){
			suv_zadbamper.renderer.material.color = green;
		}else if(PlayerPrefs.GetString("save13_suv_zadbamper") == "red"){
			suv_zadbamper.renderer.material.color = red;
		}
		if(PlayerPrefs.GetString("save13_suv_vodstoika") == "green"){
			suv_vodstoika.renderer.material.color = green;
		}else if(PlayerPrefs.GetString("save13_suv_vodstoika") == "red"){
			suv_vodstoika.renderer.material.color = red;
		}
		if(PlayerPrefs.GetString("save13_suv_passtoika") == "green"){
			suv_passtoika.renderer.material.color = green;
		}else if(PlayerPrefs.GetString("save13_suv_passtoika") == "red"){
			suv_passtoika.renderer.material.color = red;
		}
		if(PlayerPrefs.GetString("save13_suv_krysha") == "green"){
			suv_krysha.renderer.material.color = green;
		}else if(PlayerPrefs.GetString("save13_suv_krysha") == "red"){
			suv_krysha.renderer.material.color = red;
		}
	}
}
