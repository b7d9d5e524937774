using UnityEngine;

public class MarkAnim : MonoBehaviour {
	public GameObject mark_m, mark_a, mark_r, mark_k;
	/// <summary>
	/// Written by ChMark and copied into the labels every frame. The leading spaces offset each
	/// letter.
	/// </summary>
	public static string mt = "m";
	public static string at = "    a";
	public static string rt = "       r";
	public static string kt = "          k";

	// Use this for initialization
	void Start () {}

	// Update is called once per frame
	void Update () {
		mark_m.guiText.text = mt;
		mark_a.guiText.text = at;
		mark_r.guiText.text = rt;
		mark_k.guiText.text = kt;
	}
}
