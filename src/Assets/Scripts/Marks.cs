/*
 * Slides three page objects leftward one step per press and shows a page counter. OnMouseDown sets
 * sliding and shows the pressed texture; Update then moves the current pair left at speed units
 * per second, snaps both into place, clears sliding and advances textSchet. The static textSchet
 * is the shared page state; Start resets it, and Update branches on its exact strings.
 */
using UnityEngine;

public class Marks : MonoBehaviour {
	public GameObject str1, str2, str3;
	public GameObject Schet;
	public GameObject strelkaNaz;
	public Texture2D strelkatex;
	public Texture2D tex1, tex2;
	public float speed;
	bool sliding;
	public static string textSchet="1 / 3";
	void Start () {
		textSchet="1 / 3";
		this.guiTexture.texture=tex1;
		strelkaNaz.guiTexture.texture=strelkatex;
		strelkaNaz.guiTexture.enabled=false;
	}
	
	void Update () {
		Schet.guiText.text=textSchet;
		// The counter sits slightly further left on pages other than the first.
		if(textSchet=="1 / 3"){
			Schet.transform.position=new Vector3(0.4f,0.12f,5f);
		}else{Schet.transform.position=new Vector3(0.38f,0.12f,5f);}
		if(sliding && textSchet=="1 / 3"){
			// Both objects keep moving only while the outgoing one is right of -1 and the incoming
			// one right of 0.5; the snap needs both thresholds crossed in one frame.
			if(str1.transform.position.x>-1f){
				if(str2.transform.position.x>0.5f){
					str1.transform.Translate(Vector3.left*Time.deltaTime*speed);
					str2.transform.Translate(Vector3.left*Time.deltaTime*speed);
					if(str1.transform.position.x<-0.8f){
						if(str2.transform.position.x<=0.5f){
							str1.transform.position=new Vector3(-1,0.5f,transform.position.z);
							str2.transform.position=new Vector3(0.5f,0.5f,transform.position.z);
							sliding=false;
							textSchet="2 / 3";
							strelkaNaz.guiTexture.enabled=true;
						}
					}
				}
			}
		}
		if(sliding && textSchet=="2 / 3"){
			if(str2.transform.position.x>-1f){
				if(str3.transform.position.x>0.5f){
					str2.transform.Translate(Vector3.left*Time.deltaTime*speed);
					str3.transform.Translate(Vector3.left*Time.deltaTime*speed);
					if(str2.transform.position.x<-0.8f){
						if(str3.transform.position.x<=0.5f){
							str2.transform.position=new Vector3(-1,0.5f,transform.position.z);
							str3.transform.position=new Vector3(0.5f,0.5f,transform.position.z);
							sliding=false;
							textSchet="3 / 3";
							// After the third page the button's own texture is hidden.
							guiTexture.enabled=false;
						}
					}
				}
			}
		}
	}
	void OnMouseUp(){
		this.guiTexture.texture=tex1;
	}
	void OnMouseExit(){
		this.guiTexture.texture=tex1;
	}
	/// <summary>
	/// Release or exit restores tex1, but sliding stays set until the step finishes.
	/// </summary>
	void OnMouseDown () {
		this.guiTexture.texture=tex2;
		sliding=true;
	}
}
