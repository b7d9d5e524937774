/*
 * Selects the universal from a pick-list of four car models. A press swaps the texture on the
 * texture object to tex2. Releasing restores tex1, shows the universal model turned to 220 degrees
 * about the vertical axis and hides the other three models. It then hides the four selection
 * textures and all four labels and sets the kyzov text to white.
 */
using UnityEngine;

public class Universal : MonoBehaviour
{
    public GameObject texture;
    public Texture2D tex1, tex2;

    public GameObject sedanmodel;
    public GameObject sedanText;

    public GameObject hatchmodel;
    public GameObject hatchText;

    public GameObject univmodel;
    public GameObject univText;

    public GameObject suvmodel;
    public GameObject suvText;

    public GameObject sedan;
    public GameObject hatch;
    public GameObject univ;
    public GameObject suv;

    public GameObject kyzov;

    void Start()
    {

    }

    void Update()
    {

    }

    void OnMouseExit ()
    {
        texture.guiTexture.texture = tex1;
    }
    
    void OnMouseUp()
    {
        texture.guiTexture.texture = tex1;

        // The rotation is reset before activation, so the model always appears at the same
        // heading, whatever turning StrelkaLev or StrelkaPrav applied earlier.
        univmodel.transform.rotation = Quaternion.Euler(0,220,0);

        univmodel.gameObject.SetActive(true);
        univText.guiText.color = new Color(0,0.5f,0,1);

        hatchmodel.gameObject.SetActive(false);
        sedanmodel.gameObject.SetActive(false);
        suvmodel.gameObject.SetActive(false);

        hatchText.guiText.color = Color.white;
        sedanText.guiText.color = Color.white;
        suvText.guiText.color = Color.white;

        // The model labels are coloured first and then disabled, so they show the new colours when
        // they are next enabled.
        sedan.guiTexture.enabled = false;
        hatch.guiTexture.enabled = false;
        univ.guiTexture.enabled = false;
        suv.guiTexture.enabled = false;

        sedanText.guiText.enabled = false;
        hatchText.guiText.enabled = false;
        univText.guiText.enabled = false;
        suvText.guiText.enabled = false;

        kyzov.guiText.color = Color.white;
    }

    void OnMouseDown()
    {
        texture.guiTexture.texture = tex2;
    }
}
