using UnityEngine;

public class Buy : MonoBehaviour {
	public GameObject button;
	public GameObject pokupka;

	// Use this for initialization
	void Start () {}	
	// Update is called once per frame
	void Update () {}

	void OnMouseDown(){
		button.transform.localScale = new Vector3(0.2f, 0.05f, 1);
	}

	/// <summary>
	/// Release restores the size and shows pokupka; nothing here hides it again.
	/// </summary>
	void OnMouseUp(){	
		button.transform.localScale = new Vector3(0.3f, 0.06f, 1);
		pokupka.SetActive(true);
	}
}
