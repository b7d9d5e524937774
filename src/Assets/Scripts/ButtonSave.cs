/*
 * Handles a save button. While the mouse is held it shrinks a texture; on release it hides a save
 * panel and writes the current scene state into the first of up to 20 slots whose SaveN.save
 * string equals that slot's expected label. For the chosen slot it stores two text values from the
 * Save and Zametka components found in Start. It then calls saveN_kyzov_active to record which of
 * four bodies is active, and saveN_kraska to record the paint of 60 part objects compared against
 * the green and red colours held here. save2_kraska and save3_kyzov_active are in the
 * Save2Paint.Save3Body file. PlayerPrefs.Save runs last so the writes persist.
 */
using UnityEngine;

public partial class ButtonSave : MonoBehaviour {
	
	/// <summary>
	/// Button visual; its localScale switches between 0.23 by 0.05 at rest and 0.20 by 0.04 while
	/// pressed.
	/// </summary>
	public GameObject texture;
	/// <summary>
	/// Panel object, hidden as soon as a release over the button starts the save.
	/// </summary>
	public GameObject save;
	/// <summary>
	/// Body roots; their activeSelf flags become the saveN_&lt;body&gt;_act integers.
	/// </summary>
	public GameObject Sedan;
	public GameObject Hatchback;
	public GameObject Universal;
	public GameObject Suv;
	
	/// <summary>
	/// Looked up once in Start from the object named save; its stringToEdit is stored as
	/// saveN_name.
	/// </summary>
	Save savestr;
	/// <summary>
	/// Looked up in Start from the object named Zametka; its stringToEdit is stored under the bare
	/// saveN key.
	/// </summary>
	Zametka zametka;

    /// <summary>
    /// Fifteen part objects per body follow, in the same order for all four bodies. The
    /// saveN_kraska methods read each one's renderer material colour, so every field must be
    /// assigned.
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
    /// Hatch parts, stored under saveN_hatch_&lt;part&gt;.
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

    /// <summary>
    /// Univ parts, stored under saveN_univ_&lt;part&gt;.
    /// </summary>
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

    /// <summary>
    /// Suv parts, stored under saveN_suv_&lt;part&gt;.
    /// </summary>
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
    /// Reference colour for a green part. Alpha is 0, and Color equality compares all four
    /// channels, so a material counts as green only when its alpha is 0 too.
    /// </summary>
    Color green = new Color (0.30f,0.70f,0.50f,0);
		
    /// <summary>
    /// Reference colour for a red part; a material matching neither colour causes no write for that
    /// part.
    /// </summary>
    Color red = new Color (0.74f,0.36f,0.39f,0);

	/// <summary>
	/// GameObject.Find only returns active objects. The objects named save and Zametka must
	/// therefore be active when this runs, or Find returns null and the GetComponent call throws.
	/// </summary>
	void Start () {
		savestr = (Save)GameObject.Find("save").GetComponent("Save");
		zametka = (Zametka)GameObject.Find("Zametka").GetComponent("Zametka");
	}
	
	void Update () {
	}

    /// <summary>
    /// Restores the resting scale when the pointer leaves, so pressing and then dragging off the
    /// button does not leave it shrunk.
    /// </summary>
    void OnMouseExit () {
		texture.transform.localScale = new Vector3 (0.23f,0.05f,1);

	}

	/// <summary>
	/// Runs on release over the button: resets the scale, hides the panel, writes one slot, clears
	/// Save.open and flushes PlayerPrefs.
	/// </summary>
	void OnMouseUp () {
		texture.transform.localScale = new Vector3 (0.23f,0.05f,1);
		save.gameObject.SetActive(false);



        // The else-if chain writes at most one slot, and the lowest N whose SaveN.save equals
        // "save NN  ", two trailing spaces included, wins. Example: if Save1.save differs and
        // Save2.save equals "save 02  ", slot 2 is written and slots 3 to 20 are not looked at.
        if ( Save1.save == "save 01  " ) {
            PlayerPrefs.SetString("save1_name", savestr.stringToEdit);
            PlayerPrefs.SetString("save1", zametka.stringToEdit);
			save1_kyzov_active();

			save1_kraska();


		}
		else if ( Save1.save != "save 01  " && Save2.save == "save 02  " ) {
            // Slot text: the Save component's string becomes save2_name and the Zametka string
            // becomes save2.
            PlayerPrefs.SetString("save2_name", savestr.stringToEdit);
            PlayerPrefs.SetString("save2", zametka.stringToEdit);
			save2_kyzov_active();

			// save2_kraska, in the Save2Paint.Save3Body file, writes up to 60 save2_<body>_<part>
			// colour strings.
			save2_kraska();
		}
		else if ( Save1.save != "save 01  " && Save2.save != "save 02  " && Save3.save == "save 03  " ) {
            PlayerPrefs.SetString("save3_name", savestr.stringToEdit);
			PlayerPrefs.SetString("save3", zametka.stringToEdit);
			// save3_kyzov_active writes save3_sed_act, save3_hatch_act, save3_univ_act and
			// save3_suv_act as 1 or 0.
			save3_kyzov_active();

			save3_kraska();
		}
		else if ( Save1.save != "save 01  " && Save2.save != "save 02  " && Save3.save != "save 03  " && Save4.save == "save 04  " ) { 
			PlayerPrefs.SetString("save4_name", savestr.stringToEdit);
			PlayerPrefs.SetString("save4", zametka.stringToEdit);
			save4_kyzov_active();	
			

		save4_kraska();		
		}
		else if ( Save1.save != "save 01  " && Save2.save != "save 02  " && Save3.save != "save 03  " && Save4.save != "save 04  " && Save5.save == "save 05  " ) { 
			PlayerPrefs.SetString("save5_name", savestr.stringToEdit);
			PlayerPrefs.SetString("save5", zametka.stringToEdit);
			save5_kyzov_active();

			save5_kraska();					
		}
		else if ( Save1.save != "save 01  " && Save2.save != "save 02  " && Save3.save != "save 03  " && Save4.save != "save 04  " && Save5.save != "save 05  " && Save6.save == "save 06  " ) { 
			PlayerPrefs.SetString("save6_name", savestr.stringToEdit);
			PlayerPrefs.SetString("save6", zametka.stringToEdit);
			save6_kyzov_active();

			save6_kraska();			
		}
		else if ( Save1.save != "save 01  " && Save2.save != "save 02  " && Save3.save != "save 03  " && Save4.save != "save 04  " && Save5.save != "save 05  " && Save6.save != "save 06  " && Save7.save == "save 07  " ) { 
			PlayerPrefs.SetString("save7_name", savestr.stringToEdit);
			PlayerPrefs.SetString("save7", zametka.stringToEdit);
			save7_kyzov_active();

			save7_kraska();			
		}
		else if ( Save1.save != "save 01  " && Save2.save != "save 02  " && Save3.save != "save 03  " && Save4.save != "save 04  " && Save5.save != "save 05  " && Save6.save != "save 06  " && Save7.save != "save 07  " && Save8.save == "save 08  " ) { 
			PlayerPrefs.SetString("save8_name", savestr.stringToEdit);
			PlayerPrefs.SetString("save8", zametka.stringToEdit);
			save8_kyzov_active();

			save8_kraska();			
		}
		else if ( Save1.save != "save 01  " && Save2.save != "save 02  " && Save3.save != "save 03  " && Save4.save != "save 04  " && Save5.save != "save 05  " && Save6.save != "save 06  " && Save7.save != "save 07  " && Save8.save != "save 08  " && Save9.save == "save 09  " ) { 
			PlayerPrefs.SetString("save9_name", savestr.stringToEdit);
			PlayerPrefs.SetString("save9", zametka.stringToEdit);
			save9_kyzov_active();

			save9_kraska();			
		}
		else if ( Save1.save != "save 01  " && Save2.save != "save 02  " && Save3.save != "save 03  " && Save4.save != "save 04  " && Save5.save != "save 05  " && Save6.save != "save 06  " && Save7.save != "save 07  " && Save8.save != "save 08  " && Save9.save != "save 09  " && Save10.save == "save 10  " ) { 
			PlayerPrefs.SetString("save10_name", savestr.stringToEdit);
			PlayerPrefs.SetString("save10", zametka.stringToEdit);
			save10_kyzov_active();

			// Each later branch repeats the same four calls with its own slot number in every key.
			save10_kraska();			
		}
		else if ( Save1.save != "save 01  " && Save2.save != "save 02  " && Save3.save != "save 03  " && Save4.save != "save 04  " && Save5.save != "save 05  " && Save6.save != "save 06  " && Save7.save != "save 07  " && Save8.save != "save 08  " && Save9.save != "save 09  " && Save10.save != "save 10  " && Save11.save == "save 11  " ) { 
			PlayerPrefs.SetString("save11_name", savestr.stringToEdit);
			PlayerPrefs.SetString("save11", zametka.stringToEdit);
			save11_kyzov_active();

			save11_kraska();			
		}
		else if ( Save1.save != "save 01  " && Save2.save != "save 02  " && Save3.save != "save 03  " && Save4.save != "save 04  " && Save5.save != "save 05  " && Save6.save != "save 06  " && Save7.save != "save 07  " && Save8.save != "save 08  " && Save9.save != "save 09  " && Save10.save != "save 10  " && Save11.save != "save 11  " && Save12.save == "save 12  " ) { 
			PlayerPrefs.SetString("save12_name", savestr.stringToEdit);
			PlayerPrefs.SetString("save12", zametka.stringToEdit);
			save12_kyzov_active();

			save12_kraska();			
		}
		else if ( Save1.save != "save 01  " && Save2.save != "save 02  " && Save3.save != "save 03  " && Save4.save != "save 04  " && Save5.save != "save 05  " && Save6.save != "save 06  " && Save7.save != "save 07  " && Save8.save != "save 08  " && Save9.save != "save 09  " && Save10.save != "save 10  " && Save11.save != "save 11  " && Save12.save != "save 12  " && Save13.save == "save 13  " ) { 
			PlayerPrefs.SetString("save13_name", savestr.stringToEdit);
			PlayerPrefs.SetString("save13", zametka.stringToEdit);
			save13_kyzov_active();

			save13_kraska();			
		}
		else if ( Save1.save != "save 01  " && Save2.save != "save 02  " && Save3.save != "save 03  " && Save4.save != "save 04  " && Save5.save != "save 05  " && Save6.save != "save 06  " && Save7.save != "save 07  " && Save8.save != "save 08  " && Save9.save != "save 09  " && Save10.save != "save 10  " && Save11.save != "save 11  " && Save12.save != "save 12  " && Save13.save != "save 13  " && Save14.save == "save 14  " ) { 
			PlayerPrefs.SetString("save14_name", savestr.stringToEdit);
			PlayerPrefs.SetString("save14", zametka.stringToEdit);
			save14_kyzov_active();

			save14_kraska();			
		}
		else if ( Save1.save != "save 01  " && Save2.save != "save 02  " && Save3.save != "save 03  " && Save4.save != "save 04  " && Save5.save != "save 05  " && Save6.save != "save 06  " && Save7.save != "save 07  " && Save8.save != "save 08  " && Save9.save != "save 09  " && Save10.save != "save 10  " && Save11.save != "save 11  " && Save12.save != "save 12  " && Save13.save != "save 13  " && Save14.save != "save 14  " && Save15.save == "save 15  " ) { 
			PlayerPrefs.SetString("save15_name", savestr.stringToEdit);
			PlayerPrefs.SetString("save15", zametka.stringToEdit);
			save15_kyzov_active();

			save15_kraska();			
		}
		else if ( Save1.save != "save 01  " && Save2.save != "save 02  " && Save3.save != "save 03  " && Save4.save != "save 04  " && Save5.save != "save 05  " && Save6.save != "save 06  " && Save7.save != "save 07  " && Save8.save != "save 08  " && Save9.save != "save 09  " && Save10.save != "save 10  " && Save11.save != "save 11  " && Save12.save != "save 12  " && Save13.save != "save 13  " && Save14.save != "save 14  " && Save15.save != "save 15  " && Save16.save == "save 16  " ) { 
			PlayerPrefs.SetString("save16_name", savestr.stringToEdit);
			PlayerPrefs.SetString("save16", zametka.stringToEdit);
			save16_kyzov_active();

			save16_kraska();			
		}
		else if ( Save1.save != "save 01  " && Save2.save != "save 02  " && Save3.save != "save 03  " && Save4.save != "save 04  " && Save5.save != "save 05  " && Save6.save != "save 06  " && Save7.save != "save 07  " && Save8.save != "save 08  " && Save9.save != "save 09  " && Save10.save != "save 10  " && Save11.save != "save 11  " && Save12.save != "save 12  " && Save13.save != "save 13  " && Save14.save != "save 14  " && Save15.save != "save 15  " && Save16.save != "save 16  " && Save17.save == "save 17  " ) { 
			PlayerPrefs.SetString("save17_name", savestr.stringToEdit);
			PlayerPrefs.SetString("save17", zametka.stringToEdit);
			save17_kyzov_active();

			save17_kraska();			
		}
		else if ( Save1.save != "save 01  " && Save2.save != "save 02  " && Save3.save != "save 03  " && Save4.save != "save 04  " && Save5.save != "save 05  " && Save6.save != "save 06  " && Save7.save != "save 07  " && Save8.save != "save 08  " && Save9.save != "save 09  " && Save10.save != "save 10  " && Save11.save != "save 11  " && Save12.save != "save 12  " && Save13.save != "save 13  " && Save14.save != "save 14  " && Save15.save != "save 15  " && Save16.save != "save 16  " && Save17.save != "save 17  " && Save18.save == "save 18  " ) { 
			PlayerPrefs.SetString("save18_name", savestr.stringToEdit);
			PlayerPrefs.SetString("save18", zametka.stringToEdit);
			save18_kyzov_active();

			save18_kraska();			
		}
		else if ( Save1.save != "save 01  " && Save2.save != "save 02  " && Save3.save != "save 03  " && Save4.save != "save 04  " && Save5.save != "save 05  " && Save6.save != "save 06  " && Save7.save != "save 07  " && Save8.save != "save 08  " && Save9.save != "save 09  " && Save10.save != "save 10  " && Save11.save != "save 11  " && Save12.save != "save 12  " && Save13.save != "save 13  " && Save14.save != "save 14  " && Save15.save != "save 15  " && Save16.save != "save 16  " && Save17.save != "save 17  " && Save18.save != "save 18  " && Save19.save == "save 19  " ) { 
			PlayerPrefs.SetString("save19_name", savestr.stringToEdit);
			PlayerPrefs.SetString("save19", zametka.stringToEdit);
			save19_kyzov_active();

			save19_kraska();			
		}
		else if ( Save1.save != "save 01  " && Save2.save != "save 02  " && Save3.save != "save 03  " && Save4.save != "save 04  " && Save5.save != "save 05  " && Save6.save != "save 06  " && Save7.save != "save 07  " && Save8.save != "save 08  " && Save9.save != "save 09  " && Save10.save != "save 10  " && Save11.save != "save 11  " && Save12.save != "save 12  " && Save13.save != "save 13  " && Save14.save != "save 14  " && Save15.save != "save 15  " && Save16.save != "save 16  " && Save17.save != "save 17  " && Save18.save != "save 18  " && Save19.save != "save 19  " && Save20.save == "save 20  " ) { 
			PlayerPrefs.SetString("save20_name", savestr.stringToEdit);
			PlayerPrefs.SetString("save20", zametka.stringToEdit);
			save20_kyzov_active();

			// Slot 20 is the last. If none of the 20 labels match, no slot data is written, but
			// the panel is already hidden and the two lines below still run.
			save20_kraska();			
		}

		// Cleared after every release, whichever branch ran or none.
		Save.open = false;


        PlayerPrefs.Save();//без это кода оставляет сохранение только до следующей загрузки
        //на телефоне выйдя через кнопку home(особенность телефонов, после нажатия игра просто запаузилась), 
        //решается выключением режима в настройках "не сохранять операции", но это не вариант

	}

	/// <summary>
	/// Shrinks the texture while pressed; OnMouseUp or OnMouseExit set it back.
	/// </summary>
	void OnMouseDown () {
		texture.transform.localScale = new Vector3 (0.20f,0.04f,1);
	}

	/// <summary>
	/// Slot 1 record of active bodies: one integer per body, 1 if activeSelf is set, else 0. When
	/// the else-if test is reached it always holds, so each call overwrites all four save1_*_act
	/// keys.
	/// </summary>
	void save1_kyzov_active () { 
        if (Sedan.gameObject.activeSelf) {
            PlayerPrefs.SetInt("save1_sed_act", 1);
           
        } else if (!Sedan.gameObject.activeSelf) {
            PlayerPrefs.SetInt("save1_sed_act", 0);
        }

        if (Hatchback.gameObject.activeSelf) {
            PlayerPrefs.SetInt("save1_hatch_act", 1);
        } else if (!Hatchback.gameObject.activeSelf) {
            PlayerPrefs.SetInt("save1_hatch_act", 0);
        }

        if (Universal.gameObject.activeSelf) {
            PlayerPrefs.SetInt("save1_univ_act", 1);
        } else if (!Universal.gameObject.activeSelf) {
            PlayerPrefs.SetInt("save1_univ_act", 0);
        }

        // Example: with Sedan and Suv active, save1_sed_act and save1_suv_act become 1, and the
        // hatch and univ keys become 0.
        if (Suv.gameObject.activeSelf) {
            PlayerPrefs.SetInt("save1_suv_act", 1);
        } else if (!Suv.gameObject.activeSelf) {
            PlayerPrefs.SetInt("save1_suv_act", 0);
        }

    }
}
