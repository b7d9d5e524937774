/*
 * Gives a part a default colour in Start. Each time the cursor enters the part, the colour toggles
 * between that default and (0.74, 0.36, 0.39, 0); any other colour is left unchanged.
 */
using UnityEngine;

public class SmenaCveta : MonoBehaviour
{
    void Start()
    {
        renderer.material.color = new Color(0.3f, 0.7f, 0.5f, 0);
       
    }

    void Update()
    {
      
    }

    void OnMouseEnter ()
    {
        if (renderer.material.color == new Color(0.3f, 0.7f, 0.5f, 0))
        {
            renderer.material.color = new Color(0.74f, 0.36f, 0.39f, 0);
        }
        else  if (renderer.material.color == new Color(0.74f, 0.36f, 0.39f, 0))
        {
            renderer.material.color = new Color(0.3f, 0.7f, 0.5f, 0);
        }
    }
}
