/*
 * A button that shows tex2 while pressed; on release it restores tex1 and loads the scene with
 * build index 0.
 */
using UnityEngine;

public class Vmenu : MonoBehaviour
{
    public Texture2D tex1, tex2;
    
    void Start()
    {
        guiTexture.texture = tex1;
    }

    void Update()
    {

    }
    
    void OnMouseExit ()
    {
        guiTexture.texture = tex1;
    }
    void OnMouseUp()
    {
        guiTexture.texture = tex1;

        Application.LoadLevel(0);
    }
    void OnMouseDown()
    {
        guiTexture.texture = tex2;
    }
}
