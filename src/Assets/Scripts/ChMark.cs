/*
 * A list entry that swaps its image to tex2 on press and back to tex1 on release or exit. On
 * release it writes the marka label into the static ButMark.butMark, padded with spaces or cut to
 * four characters plus "..". It then resets ButModel.butModel and the MarkAnim and ModelAnim
 * strings and loads scene 0.
 */
using UnityEngine;

public class ChMark : MonoBehaviour {
	public GameObject texture;
	public Texture2D tex1;
	public Texture2D tex2;
	public GameObject marka;
	/// <summary>
	/// Never assigned, so it stays 0 and each cut keeps the first four characters: "Toyota" becomes
	/// "Toyo..".
	/// </summary>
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
		if (length == 3 && marka.guiText.text == "BMW") {
			ButMark.butMark = " " + marka.guiText.text;
				}else if (length == 3 && marka.guiText.text == "Kia") {
					ButMark.butMark = "   " + marka.guiText.text;
			}else if (marka.guiText.text == "Infiniti") {
							// "Infiniti" becomes two spaces plus "Infi..". Three-letter texts
							// other than BMW and Kia match no branch and leave butMark unchanged.
							ButMark.butMark = "  " + marka.guiText.text.Substring (pos, count) + "..";		
					}else if (marka.guiText.text == "Citroen" || marka.guiText.text == "Nissan"){
								ButMark.butMark = " " + marka.guiText.text.Substring (pos, count) + "..";
								}else if (length == 4) {
											ButMark.butMark = " " + marka.guiText.text;
											}else if (length > 4 && (marka.guiText.text != "Citroen" || marka.guiText.text != "Infiniti" || marka.guiText.text != "Nissan")) {
														ButMark.butMark = marka.guiText.text.Substring (pos, count) + "..";
														}
		
		ButModel.butModel = " ";
		MarkAnim.mt = string.Empty;
		MarkAnim.at = string.Empty;
		MarkAnim.rt = string.Empty;
		MarkAnim.kt = string.Empty;
		
		ModelAnim.mt = "m";
		ModelAnim.ot = "    o";
		ModelAnim.dt = "       d";
		ModelAnim.et = "          e";
		ModelAnim.lt = "             l";
		Application.LoadLevel (0);
	}
	
	void OnMouseExit(){
		texture.guiTexture.texture = tex1;
	}
	
	void OnMouseDown(){
		texture.guiTexture.texture = tex2;
	}
}
