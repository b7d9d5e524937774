using UnityEngine;

public class Ciferblat : MonoBehaviour {
	public GameObject mark;
	public static string ciferblat;
	
	// Use this for initialization
	void Start () {}
	
	// Update is called once per frame
	void Update () {
	// Copied every frame, so any write to the static shows next frame.
	mark.guiText.text = ciferblat;
	}
}
