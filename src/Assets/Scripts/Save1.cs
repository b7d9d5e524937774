/*
 * Acts as the first slot of a save menu. Each frame it shows, on the save1 label, the name stored
 * under the PlayerPrefs key save1_name, or the placeholder "save 01  " when none exists. Pressing
 * a filled slot swaps its texture to tex2, and leaving it restores tex1. Releasing the mouse on a
 * filled slot loads it: it copies the stored note text into the Zametka component and hides the
 * menu elements that Start looked up by name. It then shows the zametk and zametkaVyezd textures,
 * recolors parts from saved strings, toggles four top-level objects from saved integers and
 * finally activates all. The static save field is the only state linking Update with the mouse
 * handlers, so the handlers see the value from the most recent Update.
 */
using UnityEngine;

public class Save1 : MonoBehaviour {
	
	/// <summary>
	/// Its GUITexture is enabled together with zametk when a filled slot is loaded; nothing else
	/// here touches it.
	/// </summary>
	public GameObject zametkaVyezd;
	/// <summary>
	/// Found in Start through the object named "Zametka"; the as cast leaves it null if that
	/// component is not a Zametka, and loading a slot would then throw when the note text is
	/// assigned.
	/// </summary>
	private Zametka zametka;
	/// <summary>
	/// texture carries the slot's GUITexture, which is set to tex1 at Start and on exit and to tex2
	/// on press; zametk is enabled and tinted Color.gray when a slot loads.
	/// </summary>
	public GameObject texture, zametk;
	/// <summary>
	/// Static, so one value is shared by every Save1 instance. Update rewrites it each frame with
	/// the stored name or the placeholder "save 01  ", and the mouse handlers treat the placeholder
	/// as an empty slot, including a stored name that happens to equal it exactly.
	/// </summary>
	public static string save;
	/// <summary>
	/// Inspector-assigned label whose GUIText shows save. It is a separate field from save1_1,
	/// which Start fills by looking up the object named "save1".
	/// </summary>
	public GameObject save1;
	
	
	/// <summary>
	/// tex1 is the idle look of the slot and tex2 the pressed look.
	/// </summary>
	public Texture2D tex1;
	public Texture2D tex2;
	
	
	/// <summary>
	/// all is set active as the very last step of loading; the four objects below it are shown or
	/// hidden from saved integer flags.
	/// </summary>
	public GameObject all;
	public GameObject sedan;
	public GameObject hatch;
	public GameObject univ;
	public GameObject suv;
	
	/// <summary>
	/// Fifteen part fields per prefix, each recolored from a string stored under save1_&lt;key
	/// prefix&gt;_&lt;part&gt;. The keys use "sed" for the sedan_ fields, while hatch, univ and suv
	/// keys match their field prefixes.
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
	/// Only these two colors can be applied, chosen by the stored strings "green" and "red"; both
	/// are built with alpha 0.
	/// </summary>
	private Color green = new Color(0.3f,0.7f,0.5f,0f);
	private Color red = new Color(0.74f,0.36f,0.39f,0f);
	
	
	/// <summary>
	/// These public references are replaced in Start by lookups by name, so whatever the inspector
	/// holds for them is overwritten before any mouse event can use them.
	/// </summary>
	public GameObject saveplan;
	public GameObject savesText;
	public GameObject strelka;
	public GameObject save1_1;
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
	public GameObject save13;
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
	/// Looked up and hidden the same way as the slot buttons; this component only hides them.
	/// </summary>
	public GameObject clearsaves;
	public GameObject clearsaves_text;

	/// <summary>
	/// Runs once before the first Update, so every lookup below happens before any mouse handler
	/// can fire.
	/// </summary>
	void Start () {

		// Starts in the idle look, the same state OnMouseExit restores.
		texture.guiTexture.texture=tex1;
		zametka = GameObject.Find ("Zametka").GetComponent("Zametka") as Zametka;
		
		// Find matches by name and returns only active objects, so each menu element must exist
		// and be active when this component starts; a null result here makes OnMouseUp throw when
		// it tries to hide that element.
		saveplan = GameObject.Find("saveplan");
		savesText = GameObject.Find("saves_text");
		strelka = GameObject.Find("back");
		save1_1 = GameObject.Find("save1");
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
		save13 = GameObject.Find("save13");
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
	
	/// <summary>
	/// Polls PlayerPrefs every frame, so a name saved or cleared elsewhere appears on the label by
	/// the next frame without any event.
	/// </summary>
	void Update ()
	{
		// HasKey separates an absent name from a stored empty string, so a slot saved with an
		// empty name shows an empty label yet still counts as filled.
		if (PlayerPrefs.HasKey("save1_name"))
			{
				save = PlayerPrefs.GetString("save1_name");
			}
		else
			{
				// The two trailing spaces are part of the placeholder. OnMouseDown and OnMouseUp
				// compare against this exact string, so changing it here requires changing them as
				// well.
				save = "save 01  ";
			}
		save1.guiText.text = save; 
	}
	
	/// <summary>
	/// Restores the idle texture whether or not the slot is filled, which undoes the tex2 swap when
	/// the pointer leaves the slot while the button is held.
	/// </summary>
	void OnMouseExit()
	{
		texture.guiTexture.texture=tex1;
	}
	
	/// <summary>
	/// Unity sends OnMouseUp on release even when the pointer has left the slot, so a press that
	/// started here loads the slot wherever the button is released.
	/// </summary>
	void OnMouseUp()
	{
		// Uses the value from the most recent Update; with no save1_name key this is the
		// placeholder, and the release does nothing at all.
		if (save != "save 01  ")
		{

		texture.guiTexture.texture=tex1;
		// GetString returns an empty string when the save1 key is absent, so the note is replaced
		// with empty text rather than keeping the text from an earlier load.
		zametka.stringToEdit = PlayerPrefs.GetString("save1");
			
		// Hides every menu texture and label before showing the loaded content; each reference
		// here was filled by Find in Start.
		saveplan.guiTexture.enabled = false;
		savesText.guiText.enabled = false;
		strelka.guiTexture.enabled = false;
		save1_1.guiTexture.enabled = false;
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
		save13.guiTexture.enabled = false;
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

		// Shows the two note textures and tints zametk gray.
		zametk.guiTexture.enabled = true;
        	zametkaVyezd.guiTexture.enabled = true;
        	zametk.guiTexture.color = Color.gray;

		// Colors are applied first and the top-level objects are toggled afterwards. Setting
		// renderer.material works on inactive objects, so parts still get their color while their
		// objects are hidden.
		save1_kraska();
		save1_kyzov_active();
		// all is activated last, after the parts and the four top-level objects have been
		// configured.
		all.SetActive(true);
		}
	}

	/// <summary>
	/// Shows the pressed look only on a filled slot, so an empty slot gives no press feedback.
	/// </summary>
	void OnMouseDown()
	{
		if (save != "save 01  ")
		{
		texture.guiTexture.texture=tex2;
		}
	}
	
	/// <summary>
	/// Reads one integer flag per top-level object. GetInt returns 0 for a missing key, so a slot
	/// saved without a flag hides that object. Any value other than 0 or 1 matches no case and
	/// leaves the active state unchanged; for example, a stored 2 under save1_suv_act keeps suv as
	/// it was.
	/// </summary>
	void save1_kyzov_active()
	{		
		// sedan.gameObject is sedan itself, because a GameObject's gameObject property returns the
		// same object.
		switch(PlayerPrefs.GetInt("save1_sed_act"))
		{
			case 1:
			sedan.gameObject.SetActive(true);
			break;
		
			case 0:
			sedan.gameObject.SetActive(false);
			break;
		}
		
		switch(PlayerPrefs.GetInt("save1_hatch_act"))
		{
			case 1:
			hatch.gameObject.SetActive(true);
			break;
		
			case 0:
			hatch.gameObject.SetActive(false);
			break;
		}
		
		switch(PlayerPrefs.GetInt("save1_univ_act"))
		{
			case 1:
			univ.gameObject.SetActive(true);
			break;
		
			case 0:
			univ.gameObject.SetActive(false);
			break;
		}
		
		switch(PlayerPrefs.GetInt("save1_suv_act"))
		{
			case 1:
			suv.gameObject.SetActive(true);
			break;
		
			case 0:
			suv.gameObject.SetActive(false);
			break;
		}
	}

	
	/// <summary>
	/// Recolors all sixty part fields, fifteen per prefix, with one pattern: read the string under
	/// save1_&lt;key prefix&gt;_&lt;part&gt; and set the material color only when it is exactly
	/// "green" or "red". A missing key returns an empty string, and that or any other text matches
	/// no case, so the part keeps its current color. For example, if save1_sed_kapot is absent,
	/// sedan_kapot keeps the color set by an earlier load.
	/// </summary>
	void save1_kraska()
	{
		// Reading renderer.material gives this renderer its own material instance, so the color
		// change does not spread to other objects that shared the original material.
		switch(PlayerPrefs.GetString("save1_sed_kapot"))
		{
			case "green":
			sedan_kapot.renderer.material.color = green;
			break;
			
			case "red":
			sedan_kapot.renderer.material.color = red;
			break;
		}
	
		switch(PlayerPrefs.GetString("save1_sed_pervodkrylo"))
		{
			case "green":
			sedan_pervodkrylo.renderer.material.color = green;
			break;
			
			case "red":
			sedan_pervodkrylo.renderer.material.color = red;
			break;
		}
	
		switch(PlayerPrefs.GetString("save1_sed_perpaskrylo"))
		{
			case "green":
			sedan_perpaskrylo.renderer.material.color = green;
			break;
			
			case "red":
			sedan_perpaskrylo.renderer.material.color = red;
			break;
		}
	
		switch(PlayerPrefs.GetString("save1_sed_perbamper"))
		{
			case "green":
			sedan_perbamper.renderer.material.color = green;
			break;
			
			case "red":
			sedan_perbamper.renderer.material.color = red;
			break;
		}
	
		switch(PlayerPrefs.GetString("save1_sed_voddverb"))
		{
			case "green":
			sedan_voddverb.renderer.material.color = green;
			break;
			
			case "red":
			sedan_voddverb.renderer.material.color = red;
			break;
		}
	
		switch(PlayerPrefs.GetString("save1_sed_pasdverb"))
		{
			case "green":
			sedan_pasdverb.renderer.material.color = green;
			break;
			
			case "red":
			sedan_pasdverb.renderer.material.color = red;
			break;
		}
	
		switch(PlayerPrefs.GetString("save1_sed_zadvoddverb"))
		{
			case "green":
			sedan_zadvoddverb.renderer.material.color = green;
			break;
			
			case "red":
			sedan_zadvoddverb.renderer.material.color = red;
			break;
		}
	
		switch(PlayerPrefs.GetString("save1_sed_zadpasdverb"))
		{
			case "green":
			sedan_zadpasdverb.renderer.material.color = green;
			break;
			
			case "red":
			sedan_zadpasdverb.renderer.material.color = red;
			break;
		}
	
		switch(PlayerPrefs.GetString("save1_sed_zadvodkrylo"))
		{
			case "green":
			sedan_zadvodkrylo.renderer.material.color = green;
			break;
			
			case "red":
			sedan_zadvodkrylo.renderer.material.color = red;
			break;
		}
		
		switch(PlayerPrefs.GetString("save1_sed_zadpaskrylo"))
		{
			case "green":
			sedan_zadpaskrylo.renderer.material.color = green;
			break;
			
			case "red":
			sedan_zadpaskrylo.renderer.material.color = red;
			break;
		}
	
		switch(PlayerPrefs.GetString("save1_sed_bagajnik"))
		{
			case "green":
			sedan_bagajnik.renderer.material.color = green;
			break;
			
			case "red":
			sedan_bagajnik.renderer.material.color = red;
			break;
		}
	
		switch(PlayerPrefs.GetString("save1_sed_zadbamper"))
		{
			case "green":
			sedan_zadbamper.renderer.material.color = green;
			break;
			
			case "red":
			sedan_zadbamper.renderer.material.color = red;
			break;
		}
	
		switch(PlayerPrefs.GetString("save1_sed_vodstoika"))
		{
			case "green":
			sedan_vodstoika.renderer.material.color = green;
			break;
			
			case "red":
			sedan_vodstoika.renderer.material.color = red;
			break;
		}
	
		switch(PlayerPrefs.GetString("save1_sed_passtoika"))
		{
			case "green":
			sedan_passtoika.renderer.material.color = green;
			break;
			
			case "red":
			sedan_passtoika.renderer.material.color = red;
			break;
		}
	
		switch(PlayerPrefs.GetString("save1_sed_krysha"))
		{
			case "green":
			sedan_krysha.renderer.material.color = green;
			break;
			
			case "red":
			sedan_krysha.renderer.material.color = red;
			break;
		}	

		// Same pattern for the hatch_ fields; here the key prefix matches the field prefix.
		switch(PlayerPrefs.GetString("save1_hatch_kapot"))
		{
			case "green":
			hatch_kapot.renderer.material.color = green;
			break;
			
			case "red":
			hatch_kapot.renderer.material.color = red;
			break;
		}
	
		switch(PlayerPrefs.GetString("save1_hatch_pervodkrylo"))
		{
			case "green":
			hatch_pervodkrylo.renderer.material.color = green;
			break;
			
			case "red":
			hatch_pervodkrylo.renderer.material.color = red;
			break;
		}
	
		switch(PlayerPrefs.GetString("save1_hatch_perpaskrylo"))
		{
			case "green":
			hatch_perpaskrylo.renderer.material.color = green;
			break;
			
			case "red":
			hatch_perpaskrylo.renderer.material.color = red;
			break;
		}
	
		switch(PlayerPrefs.GetString("save1_hatch_perbamper"))
		{
			case "green":
			hatch_perbamper.renderer.material.color = green;
			break;
			
			case "red":
			hatch_perbamper.renderer.material.color = red;
			break;
		}
	
		switch(PlayerPrefs.GetString("save1_hatch_voddverb"))
		{
			case "green":
			hatch_voddverb.renderer.material.color = green;
			break;
			
			case "red":
			hatch_voddverb.renderer.material.color = red;
			break;
		}
	
		switch(PlayerPrefs.GetString("save1_hatch_pasdverb"))
		{
			case "green":
			hatch_pasdverb.renderer.material.color = green;
			break;
			
			case "red":
			hatch_pasdverb.renderer.material.color = red;
			break;
		}
	
		switch(PlayerPrefs.GetString("save1_hatch_zadvoddverb"))
		{
			case "green":
			hatch_zadvoddverb.renderer.material.color = green;
			break;
			
			case "red":
			hatch_zadvoddverb.renderer.material.color = red;
			break;
		}
	
		switch(PlayerPrefs.GetString("save1_hatch_zadpasdverb"))
		{
			case "green":
			hatch_zadpasdverb.renderer.material.color = green;
			break;
			
			case "red":
			hatch_zadpasdverb.renderer.material.color = red;
			break;
		}
	
		switch(PlayerPrefs.GetString("save1_hatch_zadvodkrylo"))
		{
			case "green":
			hatch_zadvodkrylo.renderer.material.color = green;
			break;
			
			case "red":
			hatch_zadvodkrylo.renderer.material.color = red;
			break;
		}
		
		switch(PlayerPrefs.GetString("save1_hatch_zadpaskrylo"))
		{
			case "green":
			hatch_zadpaskrylo.renderer.material.color = green;
			break;
			
			case "red":
			hatch_zadpaskrylo.renderer.material.color = red;
			break;
		}
	
		switch(PlayerPrefs.GetString("save1_hatch_bagajnik"))
		{
			case "green":
			hatch_bagajnik.renderer.material.color = green;
			break;
			
			case "red":
			hatch_bagajnik.renderer.material.color = red;
			break;
		}
	
		switch(PlayerPrefs.GetString("save1_hatch_zadbamper"))
		{
			case "green":
			hatch_zadbamper.renderer.material.color = green;
			break;
			
			case "red":
			hatch_zadbamper.renderer.material.color = red;
			break;
		}
	
		switch(PlayerPrefs.GetString("save1_hatch_vodstoika"))
		{
			case "green":
			hatch_vodstoika.renderer.material.color = green;
			break;
			
			case "red":
			hatch_vodstoika.renderer.material.color = red;
			break;
		}
	
		switch(PlayerPrefs.GetString("save1_hatch_passtoika"))
		{
			case "green":
			hatch_passtoika.renderer.material.color = green;
			break;
			
			case "red":
			hatch_passtoika.renderer.material.color = red;
			break;
		}
	
		switch(PlayerPrefs.GetString("save1_hatch_krysha"))
		{
			case "green":
			hatch_krysha.renderer.material.color = green;
			break;
			
			case "red":
			hatch_krysha.renderer.material.color = red;
			break;
		}	

		
		// Same pattern for the univ_ fields, read under save1_univ_ keys.
		switch(PlayerPrefs.GetString("save1_univ_kapot"))
		{
			case "green":
			univ_kapot.renderer.material.color = green;
			break;
			
			case "red":
			univ_kapot.renderer.material.color = red;
			break;
		}
	
		switch(PlayerPrefs.GetString("save1_univ_pervodkrylo"))
		{
			case "green":
			univ_pervodkrylo.renderer.material.color = green;
			break;
			
			case "red":
			univ_pervodkrylo.renderer.material.color = red;
			break;
		}
	
		switch(PlayerPrefs.GetString("save1_univ_perpaskrylo"))
		{
			case "green":
			univ_perpaskrylo.renderer.material.color = green;
			break;
			
			case "red":
			univ_perpaskrylo.renderer.material.color = red;
			break;
		}
	
		switch(PlayerPrefs.GetString("save1_univ_perbamper"))
		{
			case "green":
			univ_perbamper.renderer.material.color = green;
			break;
			
			case "red":
			univ_perbamper.renderer.material.color = red;
			break;
		}
	
		switch(PlayerPrefs.GetString("save1_univ_voddverb"))
		{
			case "green":
			univ_voddverb.renderer.material.color = green;
			break;
			
			case "red":
			univ_voddverb.renderer.material.color = red;
			break;
		}
	
		switch(PlayerPrefs.GetString("save1_univ_pasdverb"))
		{
			case "green":
			univ_pasdverb.renderer.material.color = green;
			break;
			
			case "red":
			univ_pasdverb.renderer.material.color = red;
			break;
		}
	
		switch(PlayerPrefs.GetString("save1_univ_zadvoddverb"))
		{
			case "green":
			univ_zadvoddverb.renderer.material.color = green;
			break;
			
			case "red":
			univ_zadvoddverb.renderer.material.color = red;
			break;
		}
	
		switch(PlayerPrefs.GetString("save1_univ_zadpasdverb"))
		{
			case "green":
			univ_zadpasdverb.renderer.material.color = green;
			break;
			
			case "red":
			univ_zadpasdverb.renderer.material.color = red;
			break;
		}
	
		switch(PlayerPrefs.GetString("save1_univ_zadvodkrylo"))
		{
			case "green":
			univ_zadvodkrylo.renderer.material.color = green;
			break;
			
			case "red":
			univ_zadvodkrylo.renderer.material.color = red;
			break;
		}
		
		switch(PlayerPrefs.GetString("save1_univ_zadpaskrylo"))
		{
			case "green":
			univ_zadpaskrylo.renderer.material.color = green;
			break;
			
			case "red":
			univ_zadpaskrylo.renderer.material.color = red;
			break;
		}
	
		switch(PlayerPrefs.GetString("save1_univ_bagajnik"))
		{
			case "green":
			univ_bagajnik.renderer.material.color = green;
			break;
			
			case "red":
			univ_bagajnik.renderer.material.color = red;
			break;
		}
	
		switch(PlayerPrefs.GetString("save1_univ_zadbamper"))
		{
			case "green":
			univ_zadbamper.renderer.material.color = green;
			break;
			
			case "red":
			univ_zadbamper.renderer.material.color = red;
			break;
		}
	
		switch(PlayerPrefs.GetString("save1_univ_vodstoika"))
		{
			case "green":
			univ_vodstoika.renderer.material.color = green;
			break;
			
			case "red":
			univ_vodstoika.renderer.material.color = red;
			break;
		}
	
		switch(PlayerPrefs.GetString("save1_univ_passtoika"))
		{
			case "green":
			univ_passtoika.renderer.material.color = green;
			break;
			
			case "red":
			univ_passtoika.renderer.material.color = red;
			break;
		}
	
		switch(PlayerPrefs.GetString("save1_univ_krysha"))
		{
			case "green":
			univ_krysha.renderer.material.color = green;
			break;
			
			case "red":
			univ_krysha.renderer.material.color = red;
			break;
		}		

		// Same pattern for the suv_ fields. An unassigned part field only throws when its key
		// holds "green" or "red", because otherwise the case body that touches it never runs.
		switch(PlayerPrefs.GetString("save1_suv_kapot"))
		{
			case "green":
			suv_kapot.renderer.material.color = green;
			break;
			
			case "red":
			suv_kapot.renderer.material.color = red;
			break;
		}
	
		switch(PlayerPrefs.GetString("save1_suv_pervodkrylo"))
		{
			case "green":
			suv_pervodkrylo.renderer.material.color = green;
			break;
			
			case "red":
			suv_pervodkrylo.renderer.material.color = red;
			break;
		}
	
		switch(PlayerPrefs.GetString("save1_suv_perpaskrylo"))
		{
			case "green":
			suv_perpaskrylo.renderer.material.color = green;
			break;
			
			case "red":
			suv_perpaskrylo.renderer.material.color = red;
			break;
		}
	
		switch(PlayerPrefs.GetString("save1_suv_perbamper"))
		{
			case "green":
			suv_perbamper.renderer.material.color = green;
			break;
			
			case "red":
			suv_perbamper.renderer.material.color = red;
			break;
		}
	
		switch(PlayerPrefs.GetString("save1_suv_voddverb"))
		{
			case "green":
			suv_voddverb.renderer.material.color = green;
			break;
			
			case "red":
			suv_voddverb.renderer.material.color = red;
			break;
		}
	
		switch(PlayerPrefs.GetString("save1_suv_pasdverb"))
		{
			case "green":
			suv_pasdverb.renderer.material.color = green;
			break;
			
			case "red":
			suv_pasdverb.renderer.material.color = red;
			break;
		}
	
		switch(PlayerPrefs.GetString("save1_suv_zadvoddverb"))
		{
			case "green":
			suv_zadvoddverb.renderer.material.color = green;
			break;
			
			case "red":
			suv_zadvoddverb.renderer.material.color = red;
			break;
		}
	
		switch(PlayerPrefs.GetString("save1_suv_zadpasdverb"))
		{
			case "green":
			suv_zadpasdverb.renderer.material.color = green;
			break;
			
			case "red":
			suv_zadpasdverb.renderer.material.color = red;
			break;
		}
	
		switch(PlayerPrefs.GetString("save1_suv_zadvodkrylo"))
		{
			case "green":
			suv_zadvodkrylo.renderer.material.color = green;
			break;
			
			case "red":
			suv_zadvodkrylo.renderer.material.color = red;
			break;
		}
		
		switch(PlayerPrefs.GetString("save1_suv_zadpaskrylo"))
		{
			case "green":
			suv_zadpaskrylo.renderer.material.color = green;
			break;
			
			case "red":
			suv_zadpaskrylo.renderer.material.color = red;
			break;
		}
	
		switch(PlayerPrefs.GetString("save1_suv_bagajnik"))
		{
			case "green":
			suv_bagajnik.renderer.material.color = green;
			break;
			
			case "red":
			suv_bagajnik.renderer.material.color = red;
			break;
		}
	
		switch(PlayerPrefs.GetString("save1_suv_zadbamper"))
		{
			case "green":
			suv_zadbamper.renderer.material.color = green;
			break;
			
			case "red":
			suv_zadbamper.renderer.material.color = red;
			break;
		}
	
		switch(PlayerPrefs.GetString("save1_suv_vodstoika"))
		{
			case "green":
			suv_vodstoika.renderer.material.color = green;
			break;
			
			case "red":
			suv_vodstoika.renderer.material.color = red;
			break;
		}
	
		switch(PlayerPrefs.GetString("save1_suv_passtoika"))
		{
			case "green":
			suv_passtoika.renderer.material.color = green;
			break;
			
			case "red":
			suv_passtoika.renderer.material.color = red;
			break;
		}
	
		// Last part read. Parts whose stored value matched no case are left as they were, with
		// nothing reported.
		switch(PlayerPrefs.GetString("save1_suv_krysha"))
		{
			case "green":
			suv_krysha.renderer.material.color = green;
			break;
			
			case "red":
			suv_krysha.renderer.material.color = red;
			break;
		}
	}
}
