/*
 * Same image swap as ChMark, but on release it stores the label in ButModel.butModel, empties the
 * ModelAnim strings and loads scene 0.
 */
using UnityEngine;

public class ChModel : MonoBehaviour {
	public GameObject texture;
	public Texture2D tex1;
	public Texture2D tex2;
	public GameObject marka;
	private int pos;
	private int count = 4;
	
	// Use this for initialization
	void Start () {
		texture.guiTexture.texture = tex1;
	}
	
	// Update is called once per frame
	void Update () {}

	void OnMouseUp(){
		texture.guiTexture.texture = tex1;
		int length = marka.guiText.text.Length;
		// Padding shrinks as the text grows: one character gets five spaces, two get four, three
		// get three, four get one. Five or more characters are cut to four plus "..", and only
		// empty text reaches the final else.
		if (length == 1) {
			ButModel.butModel = "     " + marka.guiText.text;}
			else if (length == 2 ) {
				ButModel.butModel = "    " + marka.guiText.text;
			}else if (length == 3) {
					ButModel.butModel = "   " + marka.guiText.text;
					} else if (length == 4) {
								ButModel.butModel = " " + marka.guiText.text;
								} else if (length > 4) {
											ButModel.butModel = marka.guiText.text.Substring (pos, count) + "..";	
											} else {
												ButModel.butModel = marka.guiText.text;
												}
		
		ModelAnim.mt= string.Empty;
		ModelAnim.ot= string.Empty;
		ModelAnim.dt= string.Empty;
		ModelAnim.et= string.Empty;
		ModelAnim.lt= string.Empty;
		Application.LoadLevel (0);
	}
	
	void OnMouseExit(){
		texture.guiTexture.texture = tex1;
	}
	
	void OnMouseDown(){
		texture.guiTexture.texture = tex2;
	}
}
