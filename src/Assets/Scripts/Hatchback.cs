/*
 * Acts as a hatchback selector button: a press shows tex2, and a release restores tex1, shows only
 * hatchmodel at a fixed angle, colours hatchText green and the other labels white, then hides all
 * four option graphics and labels and whitens kyzov.
 */
using UnityEngine;

public class Hatchback : MonoBehaviour {
	public GameObject texture;
	public Texture2D tex1,tex2;

	public GameObject sedanmodel;
	public GameObject sedanText;
	public GameObject hatchmodel;
	public GameObject hatchText;
	public GameObject univmodel;
	public GameObject univText;
	public GameObject suvmodel;
	public GameObject suvText;
	public GameObject sedan;
	public GameObject hatch;
	public GameObject univ;
	public GameObject suv;
	public GameObject kyzov;

	// Use this for initialization
	void Start () {

	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnMouseExit () {
		texture.guiTexture.texture = (tex1);
	}

	void OnMouseUp () {
		texture.guiTexture.texture = (tex1);


		// Sets 220° about Y on every release, so the model reappears at the same angle.
		hatchmodel.transform.rotation = Quaternion.Euler (0,220,0);
		hatchmodel.gameObject.SetActive(true);
		
		// RGBA (0, 0.5, 0, 1) is opaque dark green.
		hatchText.guiText.color = new Color(0,0.5f,0,1);
		
		
		
		
		// Only the hatchback model stays active.
		sedanmodel.gameObject.SetActive(false);
		univmodel.gameObject.SetActive(false);
		suvmodel.gameObject.SetActive(false);
		
		
		
		sedanText.guiText.color = Color.white;
		univText.guiText.color = Color.white;
		suvText.guiText.color = Color.white;
		
		sedan.guiTexture.enabled=false;
		hatch.guiTexture.enabled=false;
		univ.guiTexture.enabled=false;
		suv.guiTexture.enabled=false;
		sedanText.guiText.enabled=false;
		hatchText.guiText.enabled=false;
		univText.guiText.enabled=false;
		suvText.guiText.enabled=false;
		
		kyzov.guiText.color = Color.white;
	}

	void OnMouseDown () {
		texture.guiTexture.texture = (tex2);
	}

}
