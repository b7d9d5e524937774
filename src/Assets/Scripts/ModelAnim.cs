/*
 * Each frame copies the five static strings, empty at start, into the GUIText of the five assigned
 * objects, so a changed static shows by the next frame.
 */
using UnityEngine;

public class ModelAnim : MonoBehaviour {
	public GameObject model_m, model_o, model_d, model_e, model_l;
	public static string mt = string.Empty;
	public static string ot = string.Empty;
	public static string dt = string.Empty;
	public static string et = string.Empty;
	public static string lt = string.Empty;

	// Use this for initialization
	void Start () {}

	// Update is called once per frame
	void Update () {
		model_m.guiText.text = mt;
		model_o.guiText.text = ot;
		model_d.guiText.text = dt;
		model_e.guiText.text = et;
		model_l.guiText.text = lt;
	}
}
