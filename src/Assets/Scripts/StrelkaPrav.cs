/*
 * Rotates the first active car model about its down axis while the button is held. A press sets
 * turning and shows tex2; releasing or moving the cursor off clears turning and restores tex1.
 */
using UnityEngine;

public class StrelkaPrav : MonoBehaviour
{
    public Texture2D tex1, tex2;

    public GameObject sedan;
    public GameObject hatch;
    public GameObject univ;
    public GameObject suv;

    public float speed;
    bool turning;

    void Start()
    {
        guiTexture.texture = tex1;
    }

    void Update()
    {
        if (turning)
        {
            if (sedan.gameObject.activeSelf)
            {
                // Rotate takes degrees, so speed is in degrees per second: at speed 90 and a 0.02
                // s frame the model turns 1.8 degrees. Vector3.down turns it opposite to
                // StrelkaLev.
                sedan.transform.Rotate(Vector3.down * speed * Time.deltaTime);
            }
            else if (hatch.gameObject.activeSelf)
            {
                hatch.transform.Rotate(Vector3.down * speed * Time.deltaTime);
            }
            else if (univ.gameObject.activeSelf)
            {
                univ.transform.Rotate(Vector3.down * speed * Time.deltaTime);
            }
            else if (suv.gameObject.activeSelf)
            {
                suv.transform.Rotate(Vector3.down * speed * Time.deltaTime);
            }
        }
    }

    void OnMouseExit()
    {
        guiTexture.texture = tex1;
        turning = false;
    }
    void OnMouseUp()
    {
        guiTexture.texture = tex1;
        turning = false;
    }
    void OnMouseDown()
    {
        guiTexture.texture = tex2;
        turning = true;
    }
}
