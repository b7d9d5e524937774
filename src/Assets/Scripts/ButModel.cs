using UnityEngine; // Provides methods for compatibility with the built-in component system.
using System.Collections; // Provides the Ienumerator and ArrayList interfaces and provides the Hashtable, Queue, Stack classes.

public class ButModel : MonoBehaviour {
	public GameObject model;
	/// <summary>
	/// Static, so it can be set from another scene. The label shows the value held when Start runs,
	/// and later changes do not appear.
	/// </summary>
	public static string butModel = " ";
	
	
	// Start method.
	private void Start () {
		model.guiText.text = butModel;
	}
	
	// Update method.
	private void Update () {
		
	}
}
