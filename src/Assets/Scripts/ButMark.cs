using UnityEngine; // Provides methods for compatibility with the built-in component system.
using System.Collections; // Provides the Ienumerator and ArrayList interfaces and provides the Hashtable, Queue, Stack classes.

public class ButMark : MonoBehaviour {
	public GameObject mark;
	/// <summary>
	/// Static, so another script can set it before this scene loads. Start copies it to the label
	/// once.
	/// </summary>
	public static string butMark = " ";
	
	
	// Start method.
	private void Start () {
		mark.guiText.text = butMark;
	}
	
	// Update method.
	private void Update () {
		
	}
}
