/*
 * A press button that shows tex2 while held and tex1 otherwise, and on release erases every saved
 * PlayerPrefs key.
 */
using UnityEngine;

public class ClearSaves : MonoBehaviour {
public GameObject texture;
public Texture2D tex1;
public Texture2D tex2;
	
	void Start () {
		texture.guiTexture.texture = tex1;
	}
	
	void Update () {
	
	}
	
	void OnMouseExit() {
		texture.guiTexture.texture = tex1;
		
	}
	
	void OnMouseUp () {
		texture.guiTexture.texture = tex1;
		PlayerPrefs.DeleteAll();
		
	}
	
	void OnMouseDown () {
	texture.guiTexture.texture = tex2;
		
		
	}
}
