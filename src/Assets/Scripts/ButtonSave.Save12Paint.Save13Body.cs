/*
 * Records paint and body visibility in PlayerPrefs. Each body part's material color is stored as
 * the string "green" or "red". Each of four bodies also gets a 1 or 0 active flag. save12_kraska
 * passes every part field, grouped by body, through SavePartColor, while save13_kyzov_active reads
 * activeSelf on Sedan, Hatchback, Universal and Suv. Neither method reads what the other writes,
 * so they can run in either order.
 */
using UnityEngine;

public partial class ButtonSave : MonoBehaviour
{
    /// <summary>
    /// Compares the part's material color with the class's green and red fields and stores the
    /// matching name under key. A color equal to neither writes nothing, so any value saved earlier
    /// under that key stays in place.
    /// </summary>
    private void SavePartColor(GameObject part, string key)
    {
        // Green is tested first, so if green and red ever held the same color, a matching part
        // would be saved as "green".
        if (part.renderer.material.color == green)
        {
            PlayerPrefs.SetString(key, "green");
        }
        else if (part.renderer.material.color == red)
        {
            PlayerPrefs.SetString(key, "red");
        }
    }

    /// <summary>
    /// Saves 60 parts, 15 per body, under keys built from save12_, a body tag and the part name.
    /// Any code that reads these values must use exactly the same strings, or it will look up a
    /// different entry.
    /// </summary>
    private void save12_kraska()
    {
        SavePartColor(sedan_kapot, "save12_sed_kapot");
        SavePartColor(sedan_pervodkrylo, "save12_sed_pervodkrylo");
        SavePartColor(sedan_perpaskrylo, "save12_sed_perpaskrylo");
        SavePartColor(sedan_perbamper, "save12_sed_perbamper");
        SavePartColor(sedan_voddverb, "save12_sed_voddverb");
        SavePartColor(sedan_pasdverb, "save12_sed_pasdverb");
        SavePartColor(sedan_zadvoddverb, "save12_sed_zadvoddverb");
        SavePartColor(sedan_zadpasdverb, "save12_sed_zadpasdverb");
        SavePartColor(sedan_zadvodkrylo, "save12_sed_zadvodkrylo");
        SavePartColor(sedan_zadpaskrylo, "save12_sed_zadpaskrylo");
        SavePartColor(sedan_bagajnik, "save12_sed_bagajnik");
        SavePartColor(sedan_zadbamper, "save12_sed_zadbamper");
        SavePartColor(sedan_vodstoika, "save12_sed_vodstoika");
        SavePartColor(sedan_passtoika, "save12_sed_passtoika");
        SavePartColor(sedan_krysha, "save12_sed_krysha");

        // The hatchback block keeps the sedan's fifteen-part order and naming, changing only the
        // field prefix and the key tag.
        SavePartColor(hatch_kapot, "save12_hatch_kapot");
        SavePartColor(hatch_pervodkrylo, "save12_hatch_pervodkrylo");
        SavePartColor(hatch_perpaskrylo, "save12_hatch_perpaskrylo");
        SavePartColor(hatch_perbamper, "save12_hatch_perbamper");
        SavePartColor(hatch_voddverb, "save12_hatch_voddverb");
        SavePartColor(hatch_pasdverb, "save12_hatch_pasdverb");
        SavePartColor(hatch_zadvoddverb, "save12_hatch_zadvoddverb");
        SavePartColor(hatch_zadpasdverb, "save12_hatch_zadpasdverb");
        SavePartColor(hatch_zadvodkrylo, "save12_hatch_zadvodkrylo");
        SavePartColor(hatch_zadpaskrylo, "save12_hatch_zadpaskrylo");
        SavePartColor(hatch_bagajnik, "save12_hatch_bagajnik");
        SavePartColor(hatch_zadbamper, "save12_hatch_zadbamper");
        SavePartColor(hatch_vodstoika, "save12_hatch_vodstoika");
        SavePartColor(hatch_passtoika, "save12_hatch_passtoika");
        SavePartColor(hatch_krysha, "save12_hatch_krysha");

        SavePartColor(univ_kapot, "save12_univ_kapot");
        SavePartColor(univ_pervodkrylo, "save12_univ_pervodkrylo");
        SavePartColor(univ_perpaskrylo, "save12_univ_perpaskrylo");
        SavePartColor(univ_perbamper, "save12_univ_perbamper");
        SavePartColor(univ_voddverb, "save12_univ_voddverb");
        SavePartColor(univ_pasdverb, "save12_univ_pasdverb");
        SavePartColor(univ_zadvoddverb, "save12_univ_zadvoddverb");
        SavePartColor(univ_zadpasdverb, "save12_univ_zadpasdverb");
        SavePartColor(univ_zadvodkrylo, "save12_univ_zadvodkrylo");
        SavePartColor(univ_zadpaskrylo, "save12_univ_zadpaskrylo");
        SavePartColor(univ_bagajnik, "save12_univ_bagajnik");
        SavePartColor(univ_zadbamper, "save12_univ_zadbamper");
        SavePartColor(univ_vodstoika, "save12_univ_vodstoika");
        SavePartColor(univ_passtoika, "save12_univ_passtoika");
        SavePartColor(univ_krysha, "save12_univ_krysha");

        SavePartColor(suv_kapot, "save12_suv_kapot");
        SavePartColor(suv_pervodkrylo, "save12_suv_pervodkrylo");
        SavePartColor(suv_perpaskrylo, "save12_suv_perpaskrylo");
        SavePartColor(suv_perbamper, "save12_suv_perbamper");
        SavePartColor(suv_voddverb, "save12_suv_voddverb");
        SavePartColor(suv_pasdverb, "save12_suv_pasdverb");
        SavePartColor(suv_zadvoddverb, "save12_suv_zadvoddverb");
        SavePartColor(suv_zadpasdverb, "save12_suv_zadpasdverb");
        SavePartColor(suv_zadvodkrylo, "save12_suv_zadvodkrylo");
        SavePartColor(suv_zadpaskrylo, "save12_suv_zadpaskrylo");
        SavePartColor(suv_bagajnik, "save12_suv_bagajnik");
        SavePartColor(suv_zadbamper, "save12_suv_zadbamper");
        SavePartColor(suv_vodstoika, "save12_suv_vodstoika");
        SavePartColor(suv_passtoika, "save12_suv_passtoika");
        SavePartColor(suv_krysha, "save12_suv_krysha");
    }

    /// <summary>
    /// Writes 1 when a body's own GameObject is active and 0 otherwise. activeSelf reflects only
    /// the object's own flag, so a body under an inactive parent is still saved as 1.
    /// </summary>
    private void save13_kyzov_active()
    {
        if (this.Sedan.gameObject.activeSelf == true)
        {
            PlayerPrefs.SetInt("save13_sed_act", 1);
        }
        else if (this.Sedan.gameObject.activeSelf == false)
        {
            PlayerPrefs.SetInt("save13_sed_act", 0);
        }
        if (this.Hatchback.gameObject.activeSelf == true)
        {
            PlayerPrefs.SetInt("save13_hatch_act", 1);
        }
        else if (this.Hatchback.gameObject.activeSelf == false)
        {
            PlayerPrefs.SetInt("save13_hatch_act", 0);
        }
        if (this.Universal.gameObject.activeSelf == true)
        {
            PlayerPrefs.SetInt("save13_univ_act", 1);
        }
        else if (this.Universal.gameObject.activeSelf == false)
        {
            PlayerPrefs.SetInt("save13_univ_act", 0);
        }
        if (this.Suv.gameObject.activeSelf == true)
        {
            PlayerPrefs.SetInt("save13_suv_act", 1);
        }
        else if (this.Suv.gameObject.activeSelf == false)
        {
            PlayerPrefs.SetInt("save13_suv_act", 0);
        }
    }
}
