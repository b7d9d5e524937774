/*
 * Records the paint and visibility of four car bodies in Unity's PlayerPrefs. save1_kraska goes
 * through fifteen parts on each body in a fixed order: the sedan_ fields, then hatch_, univ_ and
 * suv_. For each part it compares the renderer's material color with the green and red fields and,
 * on a match, writes a string key. save2_kyzov_active writes one int key per body, saying whether
 * the Sedan, Hatchback, Universal or Suv object is active. The two methods share only the fields
 * they read, either can run without the other, and neither calls PlayerPrefs.Save.
 */
using UnityEngine;

public partial class ButtonSave : MonoBehaviour
{
	/// <summary>
	/// Makes sixty checks: four bodies times the same fifteen part suffixes. Each check targets a
	/// key of the form "save1_" + body tag + "_" + suffix, with "sed", "hatch", "univ" or "suv" as
	/// the body tag. Only two values are ever stored, "green" and "red". Any other color leaves
	/// that key untouched, so whatever it held before, or its absence, survives the call. Parts are
	/// read one after another, so if reading any part fails, the method ends there and every later
	/// key keeps its older value.
	/// </summary>
	void save1_kraska()
    {
		// Green is tested before red, so if the green and red fields ever hold the same color, the
		// part is saved as "green". Example: sedan_kapot's material color equals green, so
		// "save1_sed_kapot" becomes "green" and the red test is never evaluated.
		if (sedan_kapot.renderer.material.color == green)
			PlayerPrefs.SetString("save1_sed_kapot", "green");
        else if (sedan_kapot.renderer.material.color == red)
            PlayerPrefs.SetString("save1_sed_kapot", "red");
		
        // A part painted any third color matches neither branch. "save1_sed_pervodkrylo" then
        // keeps the string from an earlier call, or stays absent if there was none, so code
        // reading these keys must expect three cases.
        if (sedan_pervodkrylo.renderer.material.color == green)
            PlayerPrefs.SetString("save1_sed_pervodkrylo", "green");
        else if (sedan_pervodkrylo.renderer.material.color == red)
            PlayerPrefs.SetString("save1_sed_pervodkrylo", "red");
		
		if (sedan_perpaskrylo.renderer.material.color == green)
			PlayerPrefs.SetString("save1_sed_perpaskrylo", "green");
        else if (sedan_perpaskrylo.renderer.material.color == red)
            PlayerPrefs.SetString("save1_sed_perpaskrylo", "red");
		
        // The pattern holds for every block: the key name is built by hand from the field name.
        // Renaming a field does not rename its key, and two blocks given the same key would
        // overwrite each other, with the later block winning.
        if (sedan_perbamper.renderer.material.color == green)
            PlayerPrefs.SetString("save1_sed_perbamper", "green");
        else if (sedan_perbamper.renderer.material.color == red)
            PlayerPrefs.SetString("save1_sed_perbamper", "red");
	
        if (sedan_voddverb.renderer.material.color == green)
            PlayerPrefs.SetString("save1_sed_voddverb", "green");
        else if (sedan_voddverb.renderer.material.color == red)
            PlayerPrefs.SetString("save1_sed_voddverb", "red");
	
        if (sedan_pasdverb.renderer.material.color == green)
            PlayerPrefs.SetString("save1_sed_pasdverb", "green");
        else if (sedan_pasdverb.renderer.material.color == red)
            PlayerPrefs.SetString("save1_sed_pasdverb", "red");
		
        if (sedan_zadvoddverb.renderer.material.color == green)
            PlayerPrefs.SetString("save1_sed_zadvoddverb", "green");
        else if (sedan_zadvoddverb.renderer.material.color == red)
            PlayerPrefs.SetString("save1_sed_zadvoddverb", "red");
		
        if (sedan_zadpasdverb.renderer.material.color == green)
            PlayerPrefs.SetString("save1_sed_zadpasdverb", "green");
        else if (sedan_zadpasdverb.renderer.material.color == red)
            PlayerPrefs.SetString("save1_sed_zadpasdverb", "red");
		
        if (sedan_zadvodkrylo.renderer.material.color == green)
            PlayerPrefs.SetString("save1_sed_zadvodkrylo", "green");
        else if (sedan_zadvodkrylo.renderer.material.color == red)
            PlayerPrefs.SetString("save1_sed_zadvodkrylo", "red");
		
        if (sedan_zadpaskrylo.renderer.material.color == green)
            PlayerPrefs.SetString("save1_sed_zadpaskrylo", "green");
        else if (sedan_zadpaskrylo.renderer.material.color == red)
            PlayerPrefs.SetString("save1_sed_zadpaskrylo", "red");
		
        // Example of the no-match case: if sedan_bagajnik is blue, "save1_sed_bagajnik" is not
        // written and keeps its earlier value. If the trunk was saved as "red" before, it still
        // reads "red" after this call.
        if (sedan_bagajnik.renderer.material.color == green)
            PlayerPrefs.SetString("save1_sed_bagajnik", "green");
        else if (sedan_bagajnik.renderer.material.color == red)
            PlayerPrefs.SetString("save1_sed_bagajnik", "red");
	
        if (sedan_zadbamper.renderer.material.color == green)
            PlayerPrefs.SetString("save1_sed_zadbamper", "green");
        else if (sedan_zadbamper.renderer.material.color == red)
            PlayerPrefs.SetString("save1_sed_zadbamper", "red");
		
        if (sedan_vodstoika.renderer.material.color == green)
            PlayerPrefs.SetString("save1_sed_vodstoika", "green");
        else if (sedan_vodstoika.renderer.material.color == red)
            PlayerPrefs.SetString("save1_sed_vodstoika", "red");
		
        if (sedan_passtoika.renderer.material.color == green)
            PlayerPrefs.SetString("save1_sed_passtoika", "green");
        else if (sedan_passtoika.renderer.material.color == red)
            PlayerPrefs.SetString("save1_sed_passtoika", "red");
		
        // Last sedan check. All fifteen sedan keys are settled before any hatch part is read, so a
        // failure in a later body still leaves the sedan results stored.
        if (sedan_krysha.renderer.material.color == green)
            PlayerPrefs.SetString("save1_sed_krysha", "green");
        else if (sedan_krysha.renderer.material.color == red)
            PlayerPrefs.SetString("save1_sed_krysha", "red");
	//hatchback
        if (hatch_kapot.renderer.material.color == green)
            PlayerPrefs.SetString("save1_hatch_kapot", "green");
        else if (hatch_kapot.renderer.material.color == red)
            PlayerPrefs.SetString("save1_hatch_kapot", "red");
		
        // The hatch blocks, starting with hatch_kapot, use the same fifteen suffixes in the same
        // order as the sedan ones, with the key tag "hatch". A part added to one body appears in
        // the others only if a matching block is written for each, so the key sets stay parallel.
        if (hatch_pervodkrylo.renderer.material.color == green)
            PlayerPrefs.SetString("save1_hatch_pervodkrylo", "green");
        else if (hatch_pervodkrylo.renderer.material.color == red)
            PlayerPrefs.SetString("save1_hatch_pervodkrylo", "red");
		
		if (hatch_perpaskrylo.renderer.material.color == green)
			PlayerPrefs.SetString("save1_hatch_perpaskrylo", "green");
        else if (hatch_perpaskrylo.renderer.material.color == red)
            PlayerPrefs.SetString("save1_hatch_perpaskrylo", "red");
		
        if (hatch_perbamper.renderer.material.color == green)
            PlayerPrefs.SetString("save1_hatch_perbamper", "green");
        else if (hatch_perbamper.renderer.material.color == red)
            PlayerPrefs.SetString("save1_hatch_perbamper", "red");
	
        if (hatch_voddverb.renderer.material.color == green)
            PlayerPrefs.SetString("save1_hatch_voddverb", "green");
        else if (hatch_voddverb.renderer.material.color == red)
            PlayerPrefs.SetString("save1_hatch_voddverb", "red");
	
        if (hatch_pasdverb.renderer.material.color == green)
            PlayerPrefs.SetString("save1_hatch_pasdverb", "green");
        else if (hatch_pasdverb.renderer.material.color == red)
            PlayerPrefs.SetString("save1_hatch_pasdverb", "red");
		
        if (hatch_zadvoddverb.renderer.material.color == green)
            PlayerPrefs.SetString("save1_hatch_zadvoddverb", "green");
        else if (hatch_zadvoddverb.renderer.material.color == red)
            PlayerPrefs.SetString("save1_hatch_zadvoddverb", "red");
		
        if (hatch_zadpasdverb.renderer.material.color == green)
            PlayerPrefs.SetString("save1_hatch_zadpasdverb", "green");
        else if (hatch_zadpasdverb.renderer.material.color == red)
            PlayerPrefs.SetString("save1_hatch_zadpasdverb", "red");
		
        if (hatch_zadvodkrylo.renderer.material.color == green)
            PlayerPrefs.SetString("save1_hatch_zadvodkrylo", "green");
        else if (hatch_zadvodkrylo.renderer.material.color == red)
            PlayerPrefs.SetString("save1_hatch_zadvodkrylo", "red");
		
        if (hatch_zadpaskrylo.renderer.material.color == green)
            PlayerPrefs.SetString("save1_hatch_zadpaskrylo", "green");
        else if (hatch_zadpaskrylo.renderer.material.color == red)
            PlayerPrefs.SetString("save1_hatch_zadpaskrylo", "red");
		
        if (hatch_bagajnik.renderer.material.color == green)
            PlayerPrefs.SetString("save1_hatch_bagajnik", "green");
        else if (hatch_bagajnik.renderer.material.color == red)
            PlayerPrefs.SetString("save1_hatch_bagajnik", "red");
	
        if (hatch_zadbamper.renderer.material.color == green)
            PlayerPrefs.SetString("save1_hatch_zadbamper", "green");
        else if (hatch_zadbamper.renderer.material.color == red)
            PlayerPrefs.SetString("save1_hatch_zadbamper", "red");
		
        if (hatch_vodstoika.renderer.material.color == green)
            PlayerPrefs.SetString("save1_hatch_vodstoika", "green");
        else if (hatch_vodstoika.renderer.material.color == red)
            PlayerPrefs.SetString("save1_hatch_vodstoika", "red");
		
        if (hatch_passtoika.renderer.material.color == green)
            PlayerPrefs.SetString("save1_hatch_passtoika", "green");
        else if (hatch_passtoika.renderer.material.color == red)
            PlayerPrefs.SetString("save1_hatch_passtoika", "red");
		
        if (hatch_krysha.renderer.material.color == green)
            PlayerPrefs.SetString("save1_hatch_krysha", "green");
        else if (hatch_krysha.renderer.material.color == red)
            PlayerPrefs.SetString("save1_hatch_krysha", "red");
	//universal
        if (univ_kapot.renderer.material.color == green)
            PlayerPrefs.SetString("save1_univ_kapot", "green");
        else if (univ_kapot.renderer.material.color == red)
            PlayerPrefs.SetString("save1_univ_kapot", "red");
		
        // The univ blocks, starting with univ_kapot, write keys tagged "univ". Example:
        // univ_krysha's material equals red and not green, so the else branch stores "red" under
        // "save1_univ_krysha".
        if (univ_pervodkrylo.renderer.material.color == green)
            PlayerPrefs.SetString("save1_univ_pervodkrylo", "green");
        else if (univ_pervodkrylo.renderer.material.color == red)
            PlayerPrefs.SetString("save1_univ_pervodkrylo", "red");
		
		if (univ_perpaskrylo.renderer.material.color == green)
			PlayerPrefs.SetString("save1_univ_perpaskrylo", "green");
        else if (univ_perpaskrylo.renderer.material.color == red)
            PlayerPrefs.SetString("save1_univ_perpaskrylo", "red");
		
        if (univ_perbamper.renderer.material.color == green)
            PlayerPrefs.SetString("save1_univ_perbamper", "green");
        else if (univ_perbamper.renderer.material.color == red)
            PlayerPrefs.SetString("save1_univ_perbamper", "red");
	
        if (univ_voddverb.renderer.material.color == green)
            PlayerPrefs.SetString("save1_univ_voddverb", "green");
        else if (univ_voddverb.renderer.material.color == red)
            PlayerPrefs.SetString("save1_univ_voddverb", "red");
	
        if (univ_pasdverb.renderer.material.color == green)
            PlayerPrefs.SetString("save1_univ_pasdverb", "green");
        else if (univ_pasdverb.renderer.material.color == red)
            PlayerPrefs.SetString("save1_univ_pasdverb", "red");
		
        if (univ_zadvoddverb.renderer.material.color == green)
            PlayerPrefs.SetString("save1_univ_zadvoddverb", "green");
        else if (univ_zadvoddverb.renderer.material.color == red)
            PlayerPrefs.SetString("save1_univ_zadvoddverb", "red");
		
        if (univ_zadpasdverb.renderer.material.color == green)
            PlayerPrefs.SetString("save1_univ_zadpasdverb", "green");
        else if (univ_zadpasdverb.renderer.material.color == red)
            PlayerPrefs.SetString("save1_univ_zadpasdverb", "red");
		
        if (univ_zadvodkrylo.renderer.material.color == green)
            PlayerPrefs.SetString("save1_univ_zadvodkrylo", "green");
        else if (univ_zadvodkrylo.renderer.material.color == red)
            PlayerPrefs.SetString("save1_univ_zadvodkrylo", "red");
		
        if (univ_zadpaskrylo.renderer.material.color == green)
            PlayerPrefs.SetString("save1_univ_zadpaskrylo", "green");
        else if (univ_zadpaskrylo.renderer.material.color == red)
            PlayerPrefs.SetString("save1_univ_zadpaskrylo", "red");
		
        if (univ_bagajnik.renderer.material.color == green)
            PlayerPrefs.SetString("save1_univ_bagajnik", "green");
        else if (univ_bagajnik.renderer.material.color == red)
            PlayerPrefs.SetString("save1_univ_bagajnik", "red");
	
        if (univ_zadbamper.renderer.material.color == green)
            PlayerPrefs.SetString("save1_univ_zadbamper", "green");
        else if (univ_zadbamper.renderer.material.color == red)
            PlayerPrefs.SetString("save1_univ_zadbamper", "red");
		
        if (univ_vodstoika.renderer.material.color == green)
            PlayerPrefs.SetString("save1_univ_vodstoika", "green");
        else if (univ_vodstoika.renderer.material.color == red)
            PlayerPrefs.SetString("save1_univ_vodstoika", "red");
		
        if (univ_passtoika.renderer.material.color == green)
            PlayerPrefs.SetString("save1_univ_passtoika", "green");
        else if (univ_passtoika.renderer.material.color == red)
            PlayerPrefs.SetString("save1_univ_passtoika", "red");
		
        if (univ_krysha.renderer.material.color == green)
            PlayerPrefs.SetString("save1_univ_krysha", "green");
        else if (univ_krysha.renderer.material.color == red)
            PlayerPrefs.SetString("save1_univ_krysha", "red");
	//suv
        if (suv_kapot.renderer.material.color == green)
            PlayerPrefs.SetString("save1_suv_kapot", "green");
        else if (suv_kapot.renderer.material.color == red)
            PlayerPrefs.SetString("save1_suv_kapot", "red");
		
        // The suv blocks, starting with suv_kapot, write keys tagged "suv" and finish the sixty
        // checks. As in the other bodies, a part counts as painted only when its color compares
        // equal to one of the two fields.
        if (suv_pervodkrylo.renderer.material.color == green)
            PlayerPrefs.SetString("save1_suv_pervodkrylo", "green");
        else if (suv_pervodkrylo.renderer.material.color == red)
            PlayerPrefs.SetString("save1_suv_pervodkrylo", "red");
		
		if (suv_perpaskrylo.renderer.material.color == green)
			PlayerPrefs.SetString("save1_suv_perpaskrylo", "green");
        else if (suv_perpaskrylo.renderer.material.color == red)
            PlayerPrefs.SetString("save1_suv_perpaskrylo", "red");
		
        if (suv_perbamper.renderer.material.color == green)
            PlayerPrefs.SetString("save1_suv_perbamper", "green");
        else if (suv_perbamper.renderer.material.color == red)
            PlayerPrefs.SetString("save1_suv_perbamper", "red");
	
        if (suv_voddverb.renderer.material.color == green)
            PlayerPrefs.SetString("save1_suv_voddverb", "green");
        else if (suv_voddverb.renderer.material.color == red)
            PlayerPrefs.SetString("save1_suv_voddverb", "red");
	
        if (suv_pasdverb.renderer.material.color == green)
            PlayerPrefs.SetString("save1_suv_pasdverb", "green");
        else if (suv_pasdverb.renderer.material.color == red)
            PlayerPrefs.SetString("save1_suv_pasdverb", "red");
		
        if (suv_zadvoddverb.renderer.material.color == green)
            PlayerPrefs.SetString("save1_suv_zadvoddverb", "green");
        else if (suv_zadvoddverb.renderer.material.color == red)
            PlayerPrefs.SetString("save1_suv_zadvoddverb", "red");
		
        if (suv_zadpasdverb.renderer.material.color == green)
            PlayerPrefs.SetString("save1_suv_zadpasdverb", "green");
        else if (suv_zadpasdverb.renderer.material.color == red)
            PlayerPrefs.SetString("save1_suv_zadpasdverb", "red");
		
        if (suv_zadvodkrylo.renderer.material.color == green)
            PlayerPrefs.SetString("save1_suv_zadvodkrylo", "green");
        else if (suv_zadvodkrylo.renderer.material.color == red)
            PlayerPrefs.SetString("save1_suv_zadvodkrylo", "red");
		
        if (suv_zadpaskrylo.renderer.material.color == green)
            PlayerPrefs.SetString("save1_suv_zadpaskrylo", "green");
        else if (suv_zadpaskrylo.renderer.material.color == red)
            PlayerPrefs.SetString("save1_suv_zadpaskrylo", "red");
		
        if (suv_bagajnik.renderer.material.color == green)
            PlayerPrefs.SetString("save1_suv_bagajnik", "green");
        else if (suv_bagajnik.renderer.material.color == red)
            PlayerPrefs.SetString("save1_suv_bagajnik", "red");
	
        if (suv_zadbamper.renderer.material.color == green)
            PlayerPrefs.SetString("save1_suv_zadbamper", "green");
        else if (suv_zadbamper.renderer.material.color == red)
            PlayerPrefs.SetString("save1_suv_zadbamper", "red");
		
        if (suv_vodstoika.renderer.material.color == green)
            PlayerPrefs.SetString("save1_suv_vodstoika", "green");
        else if (suv_vodstoika.renderer.material.color == red)
            PlayerPrefs.SetString("save1_suv_vodstoika", "red");
		
        if (suv_passtoika.renderer.material.color == green)
            PlayerPrefs.SetString("save1_suv_passtoika", "green");
        else if (suv_passtoika.renderer.material.color == red)
            PlayerPrefs.SetString("save1_suv_passtoika", "red");
		
        // Final check of the method. After it, the method returns with up to sixty keys updated in
        // PlayerPrefs. How many were written depends on how many parts matched green or red.
        if (suv_krysha.renderer.material.color == green)
            PlayerPrefs.SetString("save1_suv_krysha", "green");
        else if (suv_krysha.renderer.material.color == red)
            PlayerPrefs.SetString("save1_suv_krysha", "red");
	}
	
	/// <summary>
	/// Stores, for each of the four bodies, whether its GameObject is active, as int 1 or 0. The
	/// keys are "save2_sed_act", "save2_hatch_act", "save2_univ_act" and "save2_suv_act". Unlike
	/// save1_kraska, every call writes all four keys, because activeSelf is a bool and the two
	/// branches cover both of its values. The order Sedan, Hatchback, Universal, Suv matters only
	/// if reading one of them fails, which leaves the later keys unchanged.
	/// </summary>
	void save2_kyzov_active()
	{
        // activeSelf reports the object's own active flag and ignores its parents. A Sedan whose
        // own flag is set is saved as 1 even when a parent object is inactive. Example: Sedan on
        // and Hatchback off give save2_sed_act = 1 and save2_hatch_act = 0.
        if (Sedan.gameObject.activeSelf == true)
            PlayerPrefs.SetInt("save2_sed_act", 1);
        else if (Sedan.gameObject.activeSelf == false)
            PlayerPrefs.SetInt("save2_sed_act", 0);
		
        // Same rule for Hatchback. Since the else branch always runs when the first test fails,
        // the key ends up as exactly 1 or 0 after every call, never left unwritten.
        if (Hatchback.gameObject.activeSelf == true)
            PlayerPrefs.SetInt("save2_hatch_act", 1);
        else if (Hatchback.gameObject.activeSelf == false)
            PlayerPrefs.SetInt("save2_hatch_act", 0);
		
        // Universal is stored under the "univ" tag, the same tag its paint keys use in
        // save1_kraska. Code pairing a body's visibility with its paint can rely on this shared
        // tag.
        if (Universal.gameObject.activeSelf == true)
            PlayerPrefs.SetInt("save2_univ_act", 1);
        else if (Universal.gameObject.activeSelf == false)
            PlayerPrefs.SetInt("save2_univ_act", 0);
		
        // Suv is the last body. After this block all four visibility keys hold the current states,
        // so several bodies can be saved as active at once if several are on.
        if (Suv.gameObject.activeSelf == true)
            PlayerPrefs.SetInt("save2_suv_act", 1);
        else if (Suv.gameObject.activeSelf == false)
            PlayerPrefs.SetInt("save2_suv_act", 0);
	}
}
