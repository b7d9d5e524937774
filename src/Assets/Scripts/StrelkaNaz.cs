/*
 * Steps the shared counter Marks.textSchet from "3 / 3" to "2 / 3" and then to "1 / 3" by sliding
 * pairs of objects to the right. A press sets x, and over the following frames str2 and str3, or
 * str1 and str2, move until both reach their end positions. There they are snapped into place, x
 * is cleared and the counter is lowered. Reaching "2 / 3" enables the Marks GUITexture; reaching
 * "1 / 3" hides this button's own texture.
 */
using UnityEngine;

public class StrelkaNaz : MonoBehaviour
{
    public GameObject str1, str2, str3;

    public Texture2D tex1, tex2;
 
    public float speed;
    /// <summary>
    /// Set by each press and cleared when a step finishes; while it is false, Update moves nothing.
    /// </summary>
    public bool x;

    private Marks marks;

    void Start()
    {
        marks = (Marks)GameObject.Find("Strelka").GetComponent("Marks");
        guiTexture.texture = tex1;
    }

    void Update()
    {
        if (x && Marks.textSchet == "3 / 3")
        {
            // Motion runs only while both position guards hold; if an object starts left of its
            // guard, the step never runs and x stays true.
            if (str2.transform.position.x >= -1)
            {
                if (str3.transform.position.x >= 0.5f)
                {
                    // Translate moves each object along its own right axis at speed units per
                    // second.
                    str2.transform.Translate(Vector3.right * Time.deltaTime * speed);
                    str3.transform.Translate(Vector3.right * Time.deltaTime * speed);

                    if (str2.transform.position.x >= 0.5f)
                    {
                        if (str3.transform.position.x >= 2)
                        {
                            // Snapping removes any overshoot from the last frame's move; z is
                            // taken from this button's transform.
                            str2.transform.position = new Vector3(0.5f, 0.5f, transform.position.z);
                            str3.transform.position = new Vector3(2, 0.5f, transform.position.z);

                            // Clearing x here also keeps the second block below from starting in
                            // the same frame, so one press advances exactly one step.
                            x = false;

                            Marks.textSchet = "2 / 3";

                            marks.guiTexture.enabled = true;
                        }
                    }
                }
            }
        }
        
        if (x && Marks.textSchet == "2 / 3")
        {
            if (str1.transform.position.x >= -1)
            {
                if (str2.transform.position.x >= 0.5f)
                {
                    str1.transform.Translate(Vector3.right * Time.deltaTime * speed);
                    str2.transform.Translate(Vector3.right * Time.deltaTime * speed);

                    if (str1.transform.position.x >= 0.5f)
                    {
                        if (str2.transform.position.x >= 2)
                        {
                            str1.transform.position = new Vector3(0.5f, 0.5f, transform.position.z);
                            str2.transform.position = new Vector3(2, 0.5f, transform.position.z);

                            x = false;

                            Marks.textSchet = "1 / 3";

                            // At "1 / 3" neither block matches any more, so this button's texture
                            // is hidden.
                            guiTexture.enabled = false;
                        }
                    }
                }
            }
        }     
    }

    void OnMouseUp()
    {
        guiTexture.texture = tex1;
    }
    void OnMouseExit()
    {
        guiTexture.texture = tex1;
    }
    void OnMouseDown()
    {
        guiTexture.texture = tex2;
        x = true;
    }
}
