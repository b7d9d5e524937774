/*
 * Drives a button whose GUITexture switches between tex1 and tex2 depending on whether the car
 * model now shown has been changed. Each frame Update picks the first active model among Sedan,
 * Hatchback, Universal and Suv. It compares all fifteen of that model's part materials against the
 * default colour that SmenaCveta assigns, and also checks the text held by the Zametka component.
 * A press is honoured only while tex2 is shown; it toggles the static open flag, which OnGUI reads
 * to draw an eight-character text field and to show or hide saveVvod. Update also derives
 * font_size from the screen width for OnGUI to use.
 */
using UnityEngine;

public class Save : MonoBehaviour
{
    /// <summary>
    /// tex1 is the idle look and tex2 the look that lets a press through; OnMouseDown tests for
    /// tex2 by reference, so if both fields held the same texture, presses would pass even with
    /// nothing changed.
    /// </summary>
    public Texture2D tex1, tex2;

    /// <summary>
    /// Text edited in the field drawn by OnGUI; it is cleared on each accepted press, and opening
    /// the field always follows such a press, so the field opens empty.
    /// </summary>
    public string stringToEdit;

    /// <summary>
    /// Its active state follows open, and OnGUI sets it on every GUI call.
    /// </summary>
    public GameObject saveVvod;

    /// <summary>
    /// The active state of each of these four roots selects which group of fifteen part fields
    /// Update inspects.
    /// </summary>
    public GameObject Sedan;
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

    public GameObject Hatchback;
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

    public GameObject Universal;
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

    public GameObject Suv;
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
    /// Found by object name in Start; Update reads its stringToEdit, so a non-empty value there
    /// also makes the button pressable.
    /// </summary>
    private Zametka zametka;

    /// <summary>
    /// Public, but Start replaces whatever is assigned here with a new GUIStyle, which OnGUI then
    /// fills in.
    /// </summary>
    public GUIStyle font;
    public Texture2D tex;

    /// <summary>
    /// Written by Update and read by OnGUI.
    /// </summary>
    int font_size;
    float width;

    /// <summary>
    /// Static, so every Save instance shares one flag; Update forces it false whenever the active
    /// model shows no change.
    /// </summary>
    public static  bool open = false;
   
    void Start()
    {
        // Needs a scene object named Zametka that carries a Zametka component; the component found
        // by its type name is cast to that type.
        zametka = (Zametka)GameObject.Find("Zametka").GetComponent("Zametka");
        // Starts idle, so presses are ignored until Update finds a change.
        guiTexture.texture = tex1;
        font = new GUIStyle();
    }

    void Update()
    {
        width = Screen.width;
        // Font size grows with screen width: at 800 pixels, 10 + 800 / 40 = 30; at 1920, 10 + 48 =
        // 58.
        font_size = 10 + (int)(width / 40);

        // Only the first active model is checked, in the order sedan, hatchback, universal, suv;
        // if none is active, the texture and open keep their previous values.
        if (Sedan.gameObject.activeSelf == true)
        {
            // A part counts as changed when its colour differs from (0.3, 0.7, 0.5, 0), the value
            // SmenaCveta sets in Start. The single | evaluates every operand, so every part field
            // is read each frame even after an earlier part already differs.
            if (sedan_kapot.renderer.material.color != new Color(0.3f, 0.7f, 0.5f, 0) |
                sedan_pervodkrylo.renderer.material.color != new Color(0.3f, 0.7f, 0.5f, 0) |
                sedan_perpaskrylo.renderer.material.color != new Color(0.3f, 0.7f, 0.5f, 0) |
                sedan_perbamper.renderer.material.color != new Color(0.3f, 0.7f, 0.5f, 0) |
                sedan_zadbamper.renderer.material.color != new Color(0.3f, 0.7f, 0.5f, 0) |
                sedan_voddverb.renderer.material.color != new Color(0.3f, 0.7f, 0.5f, 0) |
                sedan_pasdverb.renderer.material.color != new Color(0.3f, 0.7f, 0.5f, 0) |
                sedan_zadvoddverb.renderer.material.color != new Color(0.3f, 0.7f, 0.5f, 0) |
                sedan_zadpasdverb.renderer.material.color != new Color(0.3f, 0.7f, 0.5f, 0) |
                sedan_zadvodkrylo.renderer.material.color != new Color(0.3f, 0.7f, 0.5f, 0) |
                sedan_zadpaskrylo.renderer.material.color != new Color(0.3f, 0.7f, 0.5f, 0) |
                sedan_bagajnik.renderer.material.color != new Color(0.3f, 0.7f, 0.5f, 0) |
                sedan_krysha.renderer.material.color != new Color(0.3f, 0.7f, 0.5f, 0) |
                sedan_vodstoika.renderer.material.color != new Color(0.3f, 0.7f, 0.5f, 0) |
                sedan_passtoika.renderer.material.color != new Color(0.3f, 0.7f, 0.5f, 0) |
                zametka.stringToEdit != string.Empty)
            {
                // At least one part differs or the note text is non-empty, so the button becomes
                // pressable.
                guiTexture.texture = tex2;
            }
            else
            {
                // Nothing has changed: the button goes idle and any open text field is closed.
                guiTexture.texture = tex1;
                open = false;
            }
        }

        else if (Hatchback.gameObject.activeSelf == true)
        {
            // Same test as the sedan branch, applied to the hatchback parts; the universal and suv
            // branches below follow the same pattern.
            if (hatch_kapot.renderer.material.color != new Color(0.3f, 0.7f, 0.5f, 0) |
                hatch_pervodkrylo.renderer.material.color != new Color(0.3f, 0.7f, 0.5f, 0) |
                hatch_perpaskrylo.renderer.material.color != new Color(0.3f, 0.7f, 0.5f, 0) |
                hatch_perbamper.renderer.material.color != new Color(0.3f, 0.7f, 0.5f, 0) |
                hatch_zadbamper.renderer.material.color != new Color(0.3f, 0.7f, 0.5f, 0) |
                hatch_voddverb.renderer.material.color != new Color(0.3f, 0.7f, 0.5f, 0) |
                hatch_pasdverb.renderer.material.color != new Color(0.3f, 0.7f, 0.5f, 0) |
                hatch_zadvoddverb.renderer.material.color != new Color(0.3f, 0.7f, 0.5f, 0) |
                hatch_zadpasdverb.renderer.material.color != new Color(0.3f, 0.7f, 0.5f, 0) |
                hatch_zadvodkrylo.renderer.material.color != new Color(0.3f, 0.7f, 0.5f, 0) |
                hatch_zadpaskrylo.renderer.material.color != new Color(0.3f, 0.7f, 0.5f, 0) |
                hatch_bagajnik.renderer.material.color != new Color(0.3f, 0.7f, 0.5f, 0) |
                hatch_krysha.renderer.material.color != new Color(0.3f, 0.7f, 0.5f, 0) |
                hatch_vodstoika.renderer.material.color != new Color(0.3f, 0.7f, 0.5f, 0) |
                hatch_passtoika.renderer.material.color != new Color(0.3f, 0.7f, 0.5f, 0) |
                zametka.stringToEdit != string.Empty)
            {
                guiTexture.texture = tex2;
            }
            else
            {
                guiTexture.texture = tex1;
                open = false;
            }
        }

        else if (Universal.gameObject.activeSelf == true)
        {
            if (univ_kapot.renderer.material.color != new Color(0.3f, 0.7f, 0.5f, 0) |
                univ_pervodkrylo.renderer.material.color != new Color(0.3f, 0.7f, 0.5f, 0) |
                univ_perpaskrylo.renderer.material.color != new Color(0.3f, 0.7f, 0.5f, 0) |
                univ_perbamper.renderer.material.color != new Color(0.3f, 0.7f, 0.5f, 0) |
                univ_zadbamper.renderer.material.color != new Color(0.3f, 0.7f, 0.5f, 0) |
                univ_voddverb.renderer.material.color != new Color(0.3f, 0.7f, 0.5f, 0) |
                univ_pasdverb.renderer.material.color != new Color(0.3f, 0.7f, 0.5f, 0) |
                univ_zadvoddverb.renderer.material.color != new Color(0.3f, 0.7f, 0.5f, 0) |
                univ_zadpasdverb.renderer.material.color != new Color(0.3f, 0.7f, 0.5f, 0) |
                univ_zadvodkrylo.renderer.material.color != new Color(0.3f, 0.7f, 0.5f, 0) |
                univ_zadpaskrylo.renderer.material.color != new Color(0.3f, 0.7f, 0.5f, 0) |
                univ_bagajnik.renderer.material.color != new Color(0.3f, 0.7f, 0.5f, 0) |
                univ_krysha.renderer.material.color != new Color(0.3f, 0.7f, 0.5f, 0) |
                univ_vodstoika.renderer.material.color != new Color(0.3f, 0.7f, 0.5f, 0) |
                univ_passtoika.renderer.material.color != new Color(0.3f, 0.7f, 0.5f, 0) |
                zametka.stringToEdit != string.Empty)
            {
                guiTexture.texture = tex2;
            }
            else
            {
                guiTexture.texture = tex1;
                open = false;
            }
        }

        else if (Suv.gameObject.activeSelf == true)
        {
            if (suv_kapot.renderer.material.color != new Color(0.3f, 0.7f, 0.5f, 0) |
                suv_pervodkrylo.renderer.material.color != new Color(0.3f, 0.7f, 0.5f, 0) |
                suv_perpaskrylo.renderer.material.color != new Color(0.3f, 0.7f, 0.5f, 0) |
                suv_perbamper.renderer.material.color != new Color(0.3f, 0.7f, 0.5f, 0) |
                suv_zadbamper.renderer.material.color != new Color(0.3f, 0.7f, 0.5f, 0) |
                suv_voddverb.renderer.material.color != new Color(0.3f, 0.7f, 0.5f, 0) |
                suv_pasdverb.renderer.material.color != new Color(0.3f, 0.7f, 0.5f, 0) |
                suv_zadvoddverb.renderer.material.color != new Color(0.3f, 0.7f, 0.5f, 0) |
                suv_zadpasdverb.renderer.material.color != new Color(0.3f, 0.7f, 0.5f, 0) |
                suv_zadvodkrylo.renderer.material.color != new Color(0.3f, 0.7f, 0.5f, 0) |
                suv_zadpaskrylo.renderer.material.color != new Color(0.3f, 0.7f, 0.5f, 0) |
                suv_bagajnik.renderer.material.color != new Color(0.3f, 0.7f, 0.5f, 0) |
                suv_krysha.renderer.material.color != new Color(0.3f, 0.7f, 0.5f, 0) |
                suv_vodstoika.renderer.material.color != new Color(0.3f, 0.7f, 0.5f, 0) |
                suv_passtoika.renderer.material.color != new Color(0.3f, 0.7f, 0.5f, 0) |
                zametka.stringToEdit != string.Empty)
            {
                guiTexture.texture = tex2;
            }
            else
            {
                guiTexture.texture = tex1;
                open = false;
            }
        }
    }

    /// <summary>
    /// Leaving or releasing the button restores its normal 0.1 × 0.06 scale after the pressed size
    /// set in OnMouseDown.
    /// </summary>
    void OnMouseExit ()
    {
        gameObject.transform.localScale = new Vector3(0.1f, 0.06f, 1);
    }
    void OnMouseUp()
    {
        gameObject.transform.localScale = new Vector3(0.1f, 0.06f, 1);
    }
    void OnMouseDown()
    {
        // Presses while tex1 is shown do nothing at all, not even the scale change.
        if (guiTexture.texture == tex2)
        {
            // Shrinks the button as press feedback until OnMouseUp or OnMouseExit.
            gameObject.transform.localScale = new Vector3(0.08f, 0.04f, 1);

            stringToEdit = string.Empty;

            // Each accepted press flips open: the first press opens the field, the next one closes
            // it.
            if (!open)
            {
                open = true;
            }
            else 
            {
                open = false;
            }
        }
    }
    void OnGUI()
    {
        // The style is refilled on every GUI call, so a font_size change made by Update shows up
        // on the next draw.
        font.normal.background = tex;
        font.padding.left = 5;
        font.fontSize = font_size;

        if (open)
        {
            // The rect follows the current screen size, and Screen.width / 12, Screen.width / 3,
            // Screen.height / 2 and Screen.height / 26 are integer divisions. For 1200 × 600: x =
            // 100 + 307.7 ≈ 407.7, y = 300 − 48 = 252, width 400, height 23. The argument 8 caps
            // the text length.
            stringToEdit = GUI.TextField(new Rect(Screen.width / 12 + Screen.width / 3.9f, Screen.height / 2 - Screen.height / 12.5f,
                            (Screen.width / 3), (Screen.height / 26)), stringToEdit, 8, font);
            saveVvod.gameObject.SetActive(true);
        }
        else
        {
            saveVvod.gameObject.SetActive(false);
        }
    }
}
