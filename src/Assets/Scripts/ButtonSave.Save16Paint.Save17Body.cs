/*
 * Saves the paint state and the shown body type of four car body variants into PlayerPrefs.
 * save16_kraska goes through fifteen panels on each variant (sedan, hatch, univ, suv) and reads
 * each panel renderer's material color. It compares that color with the class's green and red
 * colors and stores the text "green" or "red" under a key made of "save16_", the variant prefix
 * and the panel name. save17_kyzov_active stores one int flag per variant under a "save17_" key: 1
 * when the body's GameObject is active and 0 when it is not. Both methods only write to
 * PlayerPrefs, so any code that reads these values back must use the same key strings and values.
 */
using UnityEngine;

public partial class ButtonSave : MonoBehaviour {

	//1 кузов//sedan
	void save16_kraska() {

		//kapot
		if (sedan_kapot.renderer.material.color == green)
		{
			// Green is tested before red, so if the two reference colors were ever equal, every
			// panel would be saved as "green". The stored value is the literal word, not the color
			// channels, so restoring a panel means mapping the word back to a color.
			PlayerPrefs.SetString("save16_sed_kapot", "green");
		}
		else if (sedan_kapot.renderer.material.color == red)
		{
			// A panel whose color matches neither reference writes nothing at all. Its key keeps
			// whatever an earlier save left there, or stays absent if this is the first save.
			PlayerPrefs.SetString("save16_sed_kapot", "red");
		}
		//pervodkrylo
		if (sedan_pervodkrylo.renderer.material.color == green)
		{
			// Every panel follows the same pattern: the key suffix is the panel name that follows
			// the field's variant prefix. For example, sedan_pervodkrylo is stored as
			// "save16_sed_pervodkrylo". Changing a key here without changing the reading side
			// loses the saved paint for that panel.
			PlayerPrefs.SetString("save16_sed_pervodkrylo", "green");
		}
		else if (sedan_pervodkrylo.renderer.material.color == red)
		{
			// material.color is read once per branch, so up to twice per panel. Nothing between
			// the two reads changes it, so both tests see the same color.
			PlayerPrefs.SetString("save16_sed_pervodkrylo", "red");
		}
		//perpaskrylo
		if (sedan_perpaskrylo.renderer.material.color == green)
		{
			// The two-way test can only tell apart two named colors. Any other paint a panel may
			// carry cannot be stored in these keys and is silently skipped.
			PlayerPrefs.SetString("save16_sed_perpaskrylo", "green");
		}
		else if (sedan_perpaskrylo.renderer.material.color == red)
		{
			PlayerPrefs.SetString("save16_sed_perpaskrylo", "red");
		}
		//perbamper
		if (sedan_perbamper.renderer.material.color == green)
		{
			// Each panel field must be assigned and must have a renderer. Otherwise the access
			// throws, the method stops at that panel, and every panel after it in this order keeps
			// its old stored value, while the panels before it have already been overwritten.
			PlayerPrefs.SetString("save16_sed_perbamper", "green");
		}
		else if (sedan_perbamper.renderer.material.color == red)
		{
			PlayerPrefs.SetString("save16_sed_perbamper", "red");
		}
		//voddverb
		if (sedan_voddverb.renderer.material.color == green)
		{
			PlayerPrefs.SetString("save16_sed_voddverb", "green");
		}
		else if (sedan_voddverb.renderer.material.color == red)
		{
			PlayerPrefs.SetString("save16_sed_voddverb", "red");
		}
		//pasdverb
		if (sedan_pasdverb.renderer.material.color == green)
		{
			PlayerPrefs.SetString("save16_sed_pasdverb", "green");
		}
		else if (sedan_pasdverb.renderer.material.color == red)
		{
			PlayerPrefs.SetString("save16_sed_pasdverb", "red");
		}
		//zadvoddverb
		if (sedan_zadvoddverb.renderer.material.color == green)
		{
			// PlayerPrefs.SetString replaces any earlier string under the same key. Repeated saves
			// therefore keep one value per panel instead of piling up entries.
			PlayerPrefs.SetString("save16_sed_zadvoddverb", "green");
		}
		else if (sedan_zadvoddverb.renderer.material.color == red)
		{
			PlayerPrefs.SetString("save16_sed_zadvoddverb", "red");
		}
		//zadpasdverb
		if (sedan_zadpasdverb.renderer.material.color == green)
		{
			PlayerPrefs.SetString("save16_sed_zadpasdverb", "green");
		}
		else if (sedan_zadpasdverb.renderer.material.color == red)
		{
			PlayerPrefs.SetString("save16_sed_zadpasdverb", "red");
		}
		//zadvodkrylo
		if (sedan_zadvodkrylo.renderer.material.color == green)
		{
			PlayerPrefs.SetString("save16_sed_zadvodkrylo", "green");
		}
		else if (sedan_zadvodkrylo.renderer.material.color == red)
		{
			PlayerPrefs.SetString("save16_sed_zadvodkrylo", "red");
		}
		//zadpaskrylo
		if (sedan_zadpaskrylo.renderer.material.color == green)
		{
			PlayerPrefs.SetString("save16_sed_zadpaskrylo", "green");
		}
		else if (sedan_zadpaskrylo.renderer.material.color == red)
		{
			PlayerPrefs.SetString("save16_sed_zadpaskrylo", "red");
		}
		//bagajnik
		if (sedan_bagajnik.renderer.material.color == green)
		{
			// Color equality covers all four channels, alpha included. A panel with the matching
			// hue but a clearly different alpha counts as neither color and is not written.
			PlayerPrefs.SetString("save16_sed_bagajnik", "green");
		}
		else if (sedan_bagajnik.renderer.material.color == red)
		{
			PlayerPrefs.SetString("save16_sed_bagajnik", "red");
		}
		//zadbamper
		if (sedan_zadbamper.renderer.material.color == green)
		{
			PlayerPrefs.SetString("save16_sed_zadbamper", "green");
		}
		else if (sedan_zadbamper.renderer.material.color == red)
		{
			PlayerPrefs.SetString("save16_sed_zadbamper", "red");
		}
		//vodstoika
		if (sedan_vodstoika.renderer.material.color == green)
		{
			PlayerPrefs.SetString("save16_sed_vodstoika", "green");
		}
		else if (sedan_vodstoika.renderer.material.color == red)
		{
			PlayerPrefs.SetString("save16_sed_vodstoika", "red");
		}
		//passtoika
		if (sedan_passtoika.renderer.material.color == green)
		{
			PlayerPrefs.SetString("save16_sed_passtoika", "green");
		}
		else if (sedan_passtoika.renderer.material.color == red)
		{
			PlayerPrefs.SetString("save16_sed_passtoika", "red");
		}
		//krysha
		if (sedan_krysha.renderer.material.color == green)
		{
			PlayerPrefs.SetString("save16_sed_krysha", "green");
		}
		else if (sedan_krysha.renderer.material.color == red)
		{
			// This is the last sedan panel: fifteen keys run from kapot through krysha. The same
			// fifteen names repeat below for each of the other variants, in the same order.
			PlayerPrefs.SetString("save16_sed_krysha", "red");
		}

		
		
		
		
//hatch

		//kapot
		if (hatch_kapot.renderer.material.color == green)
		{
			// In the hatch block, the fields and the keys both use the prefix "hatch". In the
			// sedan block, the fields start with "sedan_" but the keys use "sed".
			PlayerPrefs.SetString("save16_hatch_kapot", "green");
		}
		else if (hatch_kapot.renderer.material.color == red)
		{
			// Paint is written for every variant whether or not that body is active, so a save
			// also records the paint of hidden bodies. Which body is shown is stored separately by
			// save17_kyzov_active.
			PlayerPrefs.SetString("save16_hatch_kapot", "red");
		}
		//pervodkrylo
		if (hatch_pervodkrylo.renderer.material.color == green)
		{
			PlayerPrefs.SetString("save16_hatch_pervodkrylo", "green");
		}
		else if (hatch_pervodkrylo.renderer.material.color == red)
		{
			PlayerPrefs.SetString("save16_hatch_pervodkrylo", "red");
		}
		//perpaskrylo
		if (hatch_perpaskrylo.renderer.material.color == green)
		{
			PlayerPrefs.SetString("save16_hatch_perpaskrylo", "green");
		}
		else if (hatch_perpaskrylo.renderer.material.color == red)
		{
			PlayerPrefs.SetString("save16_hatch_perpaskrylo", "red");
		}
		//perbamper
		if (hatch_perbamper.renderer.material.color == green)
		{
			PlayerPrefs.SetString("save16_hatch_perbamper", "green");
		}
		else if (hatch_perbamper.renderer.material.color == red)
		{
			PlayerPrefs.SetString("save16_hatch_perbamper", "red");
		}
		//voddverb
		if (hatch_voddverb.renderer.material.color == green)
		{
			PlayerPrefs.SetString("save16_hatch_voddverb", "green");
		}
		else if (hatch_voddverb.renderer.material.color == red)
		{
			PlayerPrefs.SetString("save16_hatch_voddverb", "red");
		}
		//pasdverb
		if (hatch_pasdverb.renderer.material.color == green)
		{
			PlayerPrefs.SetString("save16_hatch_pasdverb", "green");
		}
		else if (hatch_pasdverb.renderer.material.color == red)
		{
			PlayerPrefs.SetString("save16_hatch_pasdverb", "red");
		}
		//zadvoddverb
		if (hatch_zadvoddverb.renderer.material.color == green)
		{
			PlayerPrefs.SetString("save16_hatch_zadvoddverb", "green");
		}
		else if (hatch_zadvoddverb.renderer.material.color == red)
		{
			PlayerPrefs.SetString("save16_hatch_zadvoddverb", "red");
		}
		//zadpasdverb
		if (hatch_zadpasdverb.renderer.material.color == green)
		{
			PlayerPrefs.SetString("save16_hatch_zadpasdverb", "green");
		}
		else if (hatch_zadpasdverb.renderer.material.color == red)
		{
			PlayerPrefs.SetString("save16_hatch_zadpasdverb", "red");
		}
		//zadvodkrylo
		if (hatch_zadvodkrylo.renderer.material.color == green)
		{
			// Worked case: if hatch_zadvodkrylo currently equals red, the green test fails, the
			// red test passes, and "save16_hatch_zadvodkrylo" is set to "red".
			PlayerPrefs.SetString("save16_hatch_zadvodkrylo", "green");
		}
		else if (hatch_zadvodkrylo.renderer.material.color == red)
		{
			PlayerPrefs.SetString("save16_hatch_zadvodkrylo", "red");
		}
		//zadpaskrylo
		if (hatch_zadpaskrylo.renderer.material.color == green)
		{
			PlayerPrefs.SetString("save16_hatch_zadpaskrylo", "green");
		}
		else if (hatch_zadpaskrylo.renderer.material.color == red)
		{
			PlayerPrefs.SetString("save16_hatch_zadpaskrylo", "red");
		}
		//bagajnik
		if (hatch_bagajnik.renderer.material.color == green)
		{
			PlayerPrefs.SetString("save16_hatch_bagajnik", "green");
		}
		else if (hatch_bagajnik.renderer.material.color == red)
		{
			PlayerPrefs.SetString("save16_hatch_bagajnik", "red");
		}
		//zadbamper
		if (hatch_zadbamper.renderer.material.color == green)
		{
			PlayerPrefs.SetString("save16_hatch_zadbamper", "green");
		}
		else if (hatch_zadbamper.renderer.material.color == red)
		{
			PlayerPrefs.SetString("save16_hatch_zadbamper", "red");
		}
		//vodstoika
		if (hatch_vodstoika.renderer.material.color == green)
		{
			PlayerPrefs.SetString("save16_hatch_vodstoika", "green");
		}
		else if (hatch_vodstoika.renderer.material.color == red)
		{
			PlayerPrefs.SetString("save16_hatch_vodstoika", "red");
		}
		//passtoika
		if (hatch_passtoika.renderer.material.color == green)
		{
			PlayerPrefs.SetString("save16_hatch_passtoika", "green");
		}
		else if (hatch_passtoika.renderer.material.color == red)
		{
			PlayerPrefs.SetString("save16_hatch_passtoika", "red");
		}
		//krysha
		if (hatch_krysha.renderer.material.color == green)
		{
			PlayerPrefs.SetString("save16_hatch_krysha", "green");
		}
		else if (hatch_krysha.renderer.material.color == red)
		{
			// A hatch panel that matches neither color keeps its previous value, the same as in
			// the sedan block.
			PlayerPrefs.SetString("save16_hatch_krysha", "red");
		}

		
		
		
		
//universal
		//kapot
		if (univ_kapot.renderer.material.color == green)
		{
			// The univ block uses "univ" in both the field names and the keys. This differs from
			// the Universal body field that save17_kyzov_active reads.
			PlayerPrefs.SetString("save16_univ_kapot", "green");
		}
		else if (univ_kapot.renderer.material.color == red)
		{
			PlayerPrefs.SetString("save16_univ_kapot", "red");
		}
		//pervodkrylo
		if (univ_pervodkrylo.renderer.material.color == green)
		{
			PlayerPrefs.SetString("save16_univ_pervodkrylo", "green");
		}
		else if (univ_pervodkrylo.renderer.material.color == red)
		{
			PlayerPrefs.SetString("save16_univ_pervodkrylo", "red");
		}
		//perpaskrylo
		if (univ_perpaskrylo.renderer.material.color == green)
		{
			PlayerPrefs.SetString("save16_univ_perpaskrylo", "green");
		}
		else if (univ_perpaskrylo.renderer.material.color == red)
		{
			PlayerPrefs.SetString("save16_univ_perpaskrylo", "red");
		}
		//perbamper
		if (univ_perbamper.renderer.material.color == green)
		{
			PlayerPrefs.SetString("save16_univ_perbamper", "green");
		}
		else if (univ_perbamper.renderer.material.color == red)
		{
			PlayerPrefs.SetString("save16_univ_perbamper", "red");
		}
		//voddverb
		if (univ_voddverb.renderer.material.color == green)
		{
			PlayerPrefs.SetString("save16_univ_voddverb", "green");
		}
		else if (univ_voddverb.renderer.material.color == red)
		{
			PlayerPrefs.SetString("save16_univ_voddverb", "red");
		}
		//pasdverb
		if (univ_pasdverb.renderer.material.color == green)
		{
			PlayerPrefs.SetString("save16_univ_pasdverb", "green");
		}
		else if (univ_pasdverb.renderer.material.color == red)
		{
			PlayerPrefs.SetString("save16_univ_pasdverb", "red");
		}
		//zadvoddverb
		if (univ_zadvoddverb.renderer.material.color == green)
		{
			PlayerPrefs.SetString("save16_univ_zadvoddverb", "green");
		}
		else if (univ_zadvoddverb.renderer.material.color == red)
		{
			PlayerPrefs.SetString("save16_univ_zadvoddverb", "red");
		}
		//zadpasdverb
		if (univ_zadpasdverb.renderer.material.color == green)
		{
			PlayerPrefs.SetString("save16_univ_zadpasdverb", "green");
		}
		else if (univ_zadpasdverb.renderer.material.color == red)
		{
			PlayerPrefs.SetString("save16_univ_zadpasdverb", "red");
		}
		//zadvodkrylo
		if (univ_zadvodkrylo.renderer.material.color == green)
		{
			PlayerPrefs.SetString("save16_univ_zadvodkrylo", "green");
		}
		else if (univ_zadvodkrylo.renderer.material.color == red)
		{
			PlayerPrefs.SetString("save16_univ_zadvodkrylo", "red");
		}
		//zadpaskrylo
		if (univ_zadpaskrylo.renderer.material.color == green)
		{
			PlayerPrefs.SetString("save16_univ_zadpaskrylo", "green");
		}
		else if (univ_zadpaskrylo.renderer.material.color == red)
		{
			PlayerPrefs.SetString("save16_univ_zadpaskrylo", "red");
		}
		//bagajnik
		if (univ_bagajnik.renderer.material.color == green)
		{
			PlayerPrefs.SetString("save16_univ_bagajnik", "green");
		}
		else if (univ_bagajnik.renderer.material.color == red)
		{
			PlayerPrefs.SetString("save16_univ_bagajnik", "red");
		}
		//zadbamper
		if (univ_zadbamper.renderer.material.color == green)
		{
			PlayerPrefs.SetString("save16_univ_zadbamper", "green");
		}
		else if (univ_zadbamper.renderer.material.color == red)
		{
			PlayerPrefs.SetString("save16_univ_zadbamper", "red");
		}
		//vodstoika
		if (univ_vodstoika.renderer.material.color == green)
		{
			PlayerPrefs.SetString("save16_univ_vodstoika", "green");
		}
		else if (univ_vodstoika.renderer.material.color == red)
		{
			PlayerPrefs.SetString("save16_univ_vodstoika", "red");
		}
		//passtoika
		if (univ_passtoika.renderer.material.color == green)
		{
			PlayerPrefs.SetString("save16_univ_passtoika", "green");
		}
		else if (univ_passtoika.renderer.material.color == red)
		{
			PlayerPrefs.SetString("save16_univ_passtoika", "red");
		}
		//krysha
		if (univ_krysha.renderer.material.color == green)
		{
			// krysha is the last panel of the univ block. An exception anywhere up to this point
			// leaves every suv key below unchanged.
			PlayerPrefs.SetString("save16_univ_krysha", "green");
		}
		else if (univ_krysha.renderer.material.color == red)
		{
			PlayerPrefs.SetString("save16_univ_krysha", "red");
		}

		
		
		
		
//suv
		//kapot
		if (suv_kapot.renderer.material.color == green)
		{
			// The suv block is written last, with "suv" in both the field names and the keys.
			PlayerPrefs.SetString("save16_suv_kapot", "green");
		}
		else if (suv_kapot.renderer.material.color == red)
		{
			PlayerPrefs.SetString("save16_suv_kapot", "red");
		}
		//pervodkrylo
		if (suv_pervodkrylo.renderer.material.color == green)
		{
			PlayerPrefs.SetString("save16_suv_pervodkrylo", "green");
		}
		else if (suv_pervodkrylo.renderer.material.color == red)
		{
			PlayerPrefs.SetString("save16_suv_pervodkrylo", "red");
		}
		//perpaskrylo
		if (suv_perpaskrylo.renderer.material.color == green)
		{
			PlayerPrefs.SetString("save16_suv_perpaskrylo", "green");
		}
		else if (suv_perpaskrylo.renderer.material.color == red)
		{
			PlayerPrefs.SetString("save16_suv_perpaskrylo", "red");
		}
		//perbamper
		if (suv_perbamper.renderer.material.color == green)
		{
			PlayerPrefs.SetString("save16_suv_perbamper", "green");
		}
		else if (suv_perbamper.renderer.material.color == red)
		{
			PlayerPrefs.SetString("save16_suv_perbamper", "red");
		}
		//voddverb
		if (suv_voddverb.renderer.material.color == green)
		{
			PlayerPrefs.SetString("save16_suv_voddverb", "green");
		}
		else if (suv_voddverb.renderer.material.color == red)
		{
			PlayerPrefs.SetString("save16_suv_voddverb", "red");
		}
		//pasdverb
		if (suv_pasdverb.renderer.material.color == green)
		{
			PlayerPrefs.SetString("save16_suv_pasdverb", "green");
		}
		else if (suv_pasdverb.renderer.material.color == red)
		{
			PlayerPrefs.SetString("save16_suv_pasdverb", "red");
		}
		//zadvoddverb
		if (suv_zadvoddverb.renderer.material.color == green)
		{
			PlayerPrefs.SetString("save16_suv_zadvoddverb", "green");
		}
		else if (suv_zadvoddverb.renderer.material.color == red)
		{
			PlayerPrefs.SetString("save16_suv_zadvoddverb", "red");
		}
		//zadpasdverb
		if (suv_zadpasdverb.renderer.material.color == green)
		{
			PlayerPrefs.SetString("save16_suv_zadpasdverb", "green");
		}
		else if (suv_zadpasdverb.renderer.material.color == red)
		{
			PlayerPrefs.SetString("save16_suv_zadpasdverb", "red");
		}
		//zadvodkrylo
		if (suv_zadvodkrylo.renderer.material.color == green)
		{
			PlayerPrefs.SetString("save16_suv_zadvodkrylo", "green");
		}
		else if (suv_zadvodkrylo.renderer.material.color == red)
		{
			PlayerPrefs.SetString("save16_suv_zadvodkrylo", "red");
		}
		//zadpaskrylo
		if (suv_zadpaskrylo.renderer.material.color == green)
		{
			PlayerPrefs.SetString("save16_suv_zadpaskrylo", "green");
		}
		else if (suv_zadpaskrylo.renderer.material.color == red)
		{
			PlayerPrefs.SetString("save16_suv_zadpaskrylo", "red");
		}
		//bagajnik
		if (suv_bagajnik.renderer.material.color == green)
		{
			PlayerPrefs.SetString("save16_suv_bagajnik", "green");
		}
		else if (suv_bagajnik.renderer.material.color == red)
		{
			PlayerPrefs.SetString("save16_suv_bagajnik", "red");
		}
		//zadbamper
		if (suv_zadbamper.renderer.material.color == green)
		{
			PlayerPrefs.SetString("save16_suv_zadbamper", "green");
		}
		else if (suv_zadbamper.renderer.material.color == red)
		{
			PlayerPrefs.SetString("save16_suv_zadbamper", "red");
		}
		//vodstoika
		if (suv_vodstoika.renderer.material.color == green)
		{
			PlayerPrefs.SetString("save16_suv_vodstoika", "green");
		}
		else if (suv_vodstoika.renderer.material.color == red)
		{
			PlayerPrefs.SetString("save16_suv_vodstoika", "red");
		}
		//passtoika
		if (suv_passtoika.renderer.material.color == green)
		{
			PlayerPrefs.SetString("save16_suv_passtoika", "green");
		}
		else if (suv_passtoika.renderer.material.color == red)
		{
			PlayerPrefs.SetString("save16_suv_passtoika", "red");
		}
		//krysha
		if (suv_krysha.renderer.material.color == green)
		{
			PlayerPrefs.SetString("save16_suv_krysha", "green");
		}
		else if (suv_krysha.renderer.material.color == red)
		{
			// Across all four variants, a call sets up to sixty string keys: fifteen panels times
			// four bodies. It sets fewer when some panels match neither reference color.
			PlayerPrefs.SetString("save16_suv_krysha", "red");
		}
	}

//2 кузов
	//sedan
	void save17_kyzov_active() {
		// activeSelf reads the object's own active flag. A body whose own flag is on but whose
		// parent is inactive is still saved as 1.
		if (this.Sedan.gameObject.activeSelf) {
			// Visibility is stored as an int flag, 1 for shown and 0 for hidden, while the paint
			// keys above store strings.
			PlayerPrefs.SetInt("save17_sed_act", 1);
		} else if (!this.Sedan.gameObject.activeSelf) {
			// The negated test always holds once the first test has failed, so this branch acts as
			// a plain else. As a result, each of the four save17 keys is written on every call.
			PlayerPrefs.SetInt("save17_sed_act", 0);
		}
		//Hatch
		if (this.Hatchback.gameObject.activeSelf) {
			// The Hatchback field maps to the key prefix "hatch", and the Universal and Sedan
			// fields map to "univ" and "sed". Match these by key, not by field name.
			PlayerPrefs.SetInt("save17_hatch_act", 1);
		} else if (!this.Hatchback.gameObject.activeSelf) {
			PlayerPrefs.SetInt("save17_hatch_act", 0);
		}
		//Univer
		if (this.Universal.gameObject.activeSelf) {
			// Nothing here requires exactly one body to be active. If several bodies are active,
			// or none, the four flags record that state as it is.
			PlayerPrefs.SetInt("save17_univ_act", 1);
		} else if (!this.Universal.gameObject.activeSelf) {
			PlayerPrefs.SetInt("save17_univ_act", 0);
		}
		//Suv
		if (Suv.gameObject.activeSelf) {
			// Suv is written without "this.", but it names the same field because no local or
			// parameter shadows it.
			PlayerPrefs.SetInt("save17_suv_act", 1);
		} else if (!Suv.gameObject.activeSelf) {
			// The two save methods are independent: neither reads what the other writes, so they
			// can run in either order.
			PlayerPrefs.SetInt("save17_suv_act", 0);
		}
	}
}
