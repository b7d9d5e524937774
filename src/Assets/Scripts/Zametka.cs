/*
 * Clicking this button slides a note panel down from a rest height of 0.7 to 0.333, or back up,
 * and shows an editable text area while the panel is fully down. OnMouseDown starts a move only
 * when the panel is at one of those rest positions, and the button tint (gray or green) picks the
 * direction. Update then moves the panel each frame, stops it at either bound, and sets or clears
 * the static open flag that OnGUI reads.
 */
using UnityEngine;

public class Zametka : MonoBehaviour {

	public string stringToEdit; 
	public static bool open = false;
	public bool y = false;
	public static bool closing = false;
	public Texture2D tex;
	public GameObject zametkaVyezd;
	public float speed;
	int font_size;
	float width;
	
void Start (){
		guiTexture.color = Color.gray;
}

void Update () {

		
		width = Screen.width;		
		// Font size grows with screen width, so 800 px gives 10 + 20 = 30.
		font_size = 10 + (int)(width / 40);
		
if (y) {
	zametkaVyezd.transform.Translate(Vector3.down *Time.deltaTime*speed);	
}
if (closing) {
	zametkaVyezd.transform.Translate(Vector3.up *Time.deltaTime*speed);	
}

// At the lower bound the descent stops and the panel is snapped to the exact position OnMouseDown
// compares against, so the next click can close it.
if (zametkaVyezd.transform.position.y <=0.333f) {
y = false;	
	zametkaVyezd.transform.position = new Vector3(0.5f,0.333f,-1);	
	open = true;
}

if (zametkaVyezd.transform.position.y>=0.7f) {	
	open = false;
	closing = false;
	zametkaVyezd.transform.position = new Vector3(0.5f,0.7f,-1);	
}
}

void OnMouseExit () {
     transform.localScale = new Vector3(0.1f,0.05f,1);
}

void OnMouseUp () {
transform.localScale = new Vector3(0.1f,0.05f,1);
	}

void OnMouseDown () {
transform.localScale = new Vector3(0.08f,0.04f,1);
	
if (guiTexture.color == Color.gray & zametkaVyezd.transform.position == new Vector3 (0.5f,0.7f,-1)) {
	y = true;
	guiTexture.color = new Color(0,0.6f,0,1);
}
else if (guiTexture.color == new Color(0,0.6f,0,1) & zametkaVyezd.transform.position == new Vector3 (0.5f,0.333f,-1)) {
	
	open = false;
	closing=true;
	guiTexture.color = Color.gray;
}
	}

	void OnGUI () {
		
		GUI.skin.textArea.fontSize = font_size;
		GUI.skin.textArea.normal.background = tex;
		GUI.skin.textArea.onActive.background = tex;
		GUI.skin.textArea.onFocused.background = tex;
		GUI.skin.textArea.onNormal.background = tex;
		GUI.skin.textArea.onHover.background = tex;
		GUI.skin.textArea.hover.background = tex;
		
		GUI.skin.textArea.normal.textColor = Color.black;
		GUI.skin.textArea.onActive.textColor = Color.black;
		GUI.skin.textArea.onFocused.textColor = Color.black;
		GUI.skin.textArea.onNormal.textColor = Color.black;
		GUI.skin.textArea.onHover.textColor = Color.black;
		GUI.skin.textArea.hover.textColor = Color.black;
		GUI.skin.textArea.padding.top = 5;
	
		GUI.skin.textArea.padding.left = 20;
		GUI.skin.textArea.padding.right = 20;
		

if (open) {
		stringToEdit = GUI.TextArea(new Rect(Screen.width/12,Screen.height/2 + Screen.height/45,Screen.width - Screen.width/6,Screen.height/2 - Screen.height/ 4.8f), stringToEdit, 600);
	}		
	}
}
