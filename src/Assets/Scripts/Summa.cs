/*
 * Shows the integer saved under the "summa" PlayerPrefs key each frame and moves its label
 * according to the number of digits.
 */
using UnityEngine;

public class Summa : MonoBehaviour
{
    public GameObject summa;

    public static int sum;

    void Start()
    {

    }

    void Update()
    {
        sum = PlayerPrefs.GetInt("summa"); 
        summa.guiText.text = sum.ToString();

        // The checks are not chained with else, so the last true one wins: 1500 passes >9, >99 and
        // >999 and ends at x 0.62. From five digits on, the label also moves to y 0.11 and z 2.
        if (sum<=9)
        {
            summa.transform.position = new Vector3(0.76f, 0.963f, 5);
        }
        if (sum>9)
        {
            summa.transform.position = new Vector3(0.71f, 0.963f, 5); 
        }
        if (sum>99)
        {
            summa.transform.position = new Vector3(0.66f, 0.963f, 5); 
        }
        if (sum>999)
        {
            summa.transform.position = new Vector3(0.62f, 0.963f, 5);
        }
        if (sum > 9999)
        {
            summa.transform.position = new Vector3(0.57f, 0.11f, 2);
        }
        if (sum > 99999)
        {
            summa.transform.position = new Vector3(0.51f, 0.11f, 2);
        }
    }  
}
