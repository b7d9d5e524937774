using UnityEngine;

public class MKrygAnim : MonoBehaviour {
	/// <summary>
	/// Static, so all ring instances share it. ButStart clears it while its button is held.
	/// </summary>
	public static bool rotating = true;
	public float speed;

	// Use this for initialization
	void Start () {}

	// Update is called once per frame
	void Update () {
		if (rotating) {
			// speed is in degrees per second around z.
			transform.Rotate(new Vector3(0, 0, speed * Time.deltaTime));
		}
	}
}
