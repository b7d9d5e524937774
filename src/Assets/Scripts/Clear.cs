/*
 * Works as a reset button: pressing it paints all sixty panels of the four body sets (sedan,
 * hatch, univ, suv) one fixed green and empties the stringToEdit text of two other components.
 * Start finds the objects named "Zametka" and "save" and caches their Zametka and Save components
 * for the press handler. OnMouseDown shrinks the button and does the reset. OnMouseUp and
 * OnMouseExit only restore its resting size, so the reset happens on press and is not undone by
 * releasing elsewhere.
 */
using UnityEngine;

public class Clear : MonoBehaviour {
	public GameObject texture;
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
	/// Both are set in Start from objects found by name. If either object is absent, Find returns
	/// null and Start throws, leaving the field null, and a later press then throws at the text
	/// clearing after all panels are already green.
	/// </summary>
	Zametka zametka;
	Save save;
	
	/// <summary>
	/// Alpha is 0. ButtonSave.save20_kraska stores a panel as "green" only when its own green field
	/// equals this color in all four channels, so a panel reset here is saved as green only if the
	/// two colors are kept identical.
	/// </summary>
	Color green = new Color(0.3f, 0.7f, 0.5f, 0);
	// Use this for initialization
	void Start () {
		zametka = (Zametka)GameObject.Find ("Zametka").GetComponent ("Zametka");
		save = (Save)GameObject.Find ("save").GetComponent ("Save");
	}
	
	// Update is called once per frame
	void Update () {}
		
	/// <summary>
	/// Restores the resting scale of 0.3 by 0.07 whenever the pointer leaves, including while the
	/// button is held.
	/// </summary>
	void OnMouseExit(){
		texture.transform.localScale = new Vector3(0.3f, 0.07f, 1);
	}
		
	void OnMouseUp(){
		texture.transform.localScale = new Vector3(0.3f, 0.07f, 1);}	
		
	
	
	/// <summary>
	/// The pressed scale of 0.25 by 0.06 is slightly smaller than the resting one. The sixty color
	/// assignments below have no null checks, so an unassigned panel field throws and stops the
	/// rest, leaving earlier panels green and the text untouched.
	/// </summary>
	void OnMouseDown(){
		texture.transform.localScale = new Vector3(0.25f, 0.06f, 1);
		
		//Sedan
		sedan_kapot.renderer.material.color = green;
		sedan_pervodkrylo.renderer.material.color = green;
		sedan_perpaskrylo.renderer.material.color = green;
		sedan_perbamper.renderer.material.color = green;
		sedan_voddverb.renderer.material.color = green;
		sedan_pasdverb.renderer.material.color = green;
		sedan_zadvoddverb.renderer.material.color = green;
		sedan_zadpasdverb.renderer.material.color = green;
		sedan_zadvodkrylo.renderer.material.color = green;
		sedan_zadpaskrylo.renderer.material.color = green;
		sedan_bagajnik.renderer.material.color = green;
		sedan_zadbamper.renderer.material.color = green;
		sedan_vodstoika.renderer.material.color = green;
		sedan_passtoika.renderer.material.color = green;
		sedan_krysha.renderer.material.color = green;
		//________________________________________________
		//Hatch
		hatch_kapot.renderer.material.color = green;
		hatch_pervodkrylo.renderer.material.color = green;
		hatch_perpaskrylo.renderer.material.color = green;
		hatch_perbamper.renderer.material.color = green;
		hatch_voddverb.renderer.material.color = green;
		hatch_pasdverb.renderer.material.color = green;
		hatch_zadvoddverb.renderer.material.color = green;
		hatch_zadpasdverb.renderer.material.color = green;
		hatch_zadvodkrylo.renderer.material.color = green;
		hatch_zadpaskrylo.renderer.material.color = green;
		hatch_bagajnik.renderer.material.color = green;
		hatch_zadbamper.renderer.material.color = green;
		hatch_vodstoika.renderer.material.color = green;
		hatch_passtoika.renderer.material.color = green;
		hatch_krysha.renderer.material.color = green;
		//________________________________________________
		//Universal
		univ_kapot.renderer.material.color = green;
		// Every set gets the same green value, so after a press all sixty panels compare equal to
		// each other.
		univ_pervodkrylo.renderer.material.color = green;
		univ_perpaskrylo.renderer.material.color = green;
		univ_perbamper.renderer.material.color = green;
		univ_voddverb.renderer.material.color = green;
		univ_pasdverb.renderer.material.color = green;
		univ_zadvoddverb.renderer.material.color = green;
		univ_zadpasdverb.renderer.material.color = green;
		univ_zadvodkrylo.renderer.material.color = green;
		univ_zadpaskrylo.renderer.material.color = green;
		univ_bagajnik.renderer.material.color = green;
		univ_zadbamper.renderer.material.color = green;
		univ_vodstoika.renderer.material.color = green;
		univ_passtoika.renderer.material.color = green;
		univ_krysha.renderer.material.color = green;
		//________________________________________________
		//SUV
		suv_kapot.renderer.material.color = green;
		suv_pervodkrylo.renderer.material.color = green;
		suv_perpaskrylo.renderer.material.color = green;
		suv_perbamper.renderer.material.color = green;
		suv_voddverb.renderer.material.color = green;
		suv_pasdverb.renderer.material.color = green;
		suv_zadvoddverb.renderer.material.color = green;
		suv_zadpasdverb.renderer.material.color = green;
		suv_zadvodkrylo.renderer.material.color = green;
		suv_zadpaskrylo.renderer.material.color = green;
		suv_bagajnik.renderer.material.color = green;
		suv_zadbamper.renderer.material.color = green;
		suv_vodstoika.renderer.material.color = green;
		suv_passtoika.renderer.material.color = green;
		// This is the last panel before the text fields are cleared, so reaching the clearing
		// means every panel assignment succeeded.
		suv_krysha.renderer.material.color = green;
		
		// Both text fields are emptied whatever they held, on every press, even if the panels were
		// already green.
		zametka.stringToEdit = string.Empty;
		save.stringToEdit = string.Empty;
	}
}
