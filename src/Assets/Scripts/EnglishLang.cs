/*
 * Acts as a clickable button: hovering or pressing swaps its GUI texture from tex1 to tex2, and a
 * press sets the shared static AboutLangScroll.language and open fields, hides the scroll and
 * option graphics and labels, and activates englishText while deactivating russianText.
 */
using UnityEngine;

public class EnglishLang : MonoBehaviour {
	public GameObject russianText;
	public GameObject englishText;
		public GameObject texture;
	public Texture2D tex1,tex2;

	public GameObject scroll;
	public GameObject rus;
	public GameObject rusgalka;
	public GameObject eng;
	public GameObject enggalka;
	public GameObject strelka;
	public GameObject russian;
	public GameObject english;

	// Use this for initialization
	void Start () {

				texture.guiTexture.texture = (tex1);

	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	void OnMouseEnter () {
				texture.guiTexture.texture = (tex2);
	}
	
	void OnMouseExit () {
				texture.guiTexture.texture = (tex1);
	}
	
	void OnMouseDown () {
				texture.guiTexture.texture = (tex2);

				AboutLangScroll.language = "English";


				// Sets strelka to a fixed scale alongside clearing AboutLangScroll.open below.
				strelka.transform.localScale = new Vector3(0.12f, 0.38f, 1);

				scroll.guiTexture.enabled = false;
				rus.guiTexture.enabled = false;
				rusgalka.guiTexture.enabled = false;
				enggalka.guiTexture.enabled = false;
				eng.guiTexture.enabled = false;
				russian.guiText.enabled = false;
				english.guiText.enabled = false;
				AboutLangScroll.open = false;


				englishText.SetActive(true);
				// The same fixed position is reapplied on every press.
				englishText.transform.position = new Vector3(0.5f,0.45f,1);
				russianText.SetActive(false);



	}

}
