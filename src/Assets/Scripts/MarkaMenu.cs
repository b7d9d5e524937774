using UnityEngine;

public class MarkaMenu : MonoBehaviour {
	public GameObject texture;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnMouseUp () {
		texture.transform.localScale = new Vector3(0.4f,0.13f,1);
		
				// Loads the scene at build index 1.
				Application.LoadLevel(1);
	}
	
	void OnMouseExit () {
		texture.transform.localScale = new Vector3(0.4f,0.13f,1);
	}
	/// <summary>
	/// Pressing shrinks the button; release or exit restores 0.4 by 0.13.
	/// </summary>
	void OnMouseDown () {
		texture.transform.localScale = new Vector3(0.36f,0.11f,1);
	}
}
