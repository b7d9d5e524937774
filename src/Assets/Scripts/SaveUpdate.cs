/*
 * Keeps the four model labels in step with the active car model. Start shows only the sedan model.
 * After that, Update colours the label of the first active model dark green (0, 0.5, 0, 1) and the
 * other three labels white on every frame, checking in the order sedan, hatchback, universal, suv.
 */
using UnityEngine;

public class SaveUpdate : MonoBehaviour
{
    public GameObject sedanModel;
    public GameObject hatchModel;
    public GameObject univModel;
    public GameObject suvModel;

    public GameObject sedanText;
    public GameObject hatchText;
    public GameObject univText;
    public GameObject suvText;
    
    void Start()
    {
        sedanModel.SetActive(true);
        hatchModel.SetActive(false);
        univModel.SetActive(false);
        suvModel.SetActive(false);
    }

    void Update()
    {
        
        // If no model is active, no branch runs and the labels keep their last colours; if several
        // are active, the earlier one in this order wins.
        if (sedanModel.activeSelf)
        {
            sedanText.guiText.color = new Color(0, 0.5f, 0, 1);
            hatchText.guiText.color = Color.white;
            univText.guiText.color = Color.white;
            suvText.guiText.color = Color.white;
        }
        else if (hatchModel.activeSelf)
        {
            hatchText.guiText.color = new Color(0, 0.5f, 0, 1);
            sedanText.guiText.color = Color.white;
            univText.guiText.color = Color.white;
            suvText.guiText.color = Color.white; 
        }
        else if (univModel.activeSelf)
        {
            univText.guiText.color = new Color(0, 0.5f, 0, 1);
            hatchText.guiText.color = Color.white;
            sedanText.guiText.color = Color.white;
            suvText.guiText.color = Color.white; 
        }
        else if (suvModel.activeSelf)
        {
            suvText.guiText.color = new Color(0, 0.5f, 0, 1);
            sedanText.guiText.color = Color.white;
            univText.guiText.color = Color.white;
            hatchText.guiText.color = Color.white; 
        }
    }
}
