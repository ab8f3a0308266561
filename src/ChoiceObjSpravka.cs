/*
 * Shows SpravkaGoshokov when the text copied from NumObj each frame is 304, and shows Result_GIAZ
 * for any other value, including empty text.
 */
using UnityEngine;
using UnityEngine.UI;

public class ChoiceObjSpravka : MonoBehaviour
{
    public string Num;

    public GameObject SpravkaGoshokov;
    public Text NumObj;

    public GameObject Result_GIAZ;


    // Start is called before the first frame update
    void Start()
    {

    }

    private void Update()
    {
        Num = NumObj.text;
    }

    public void Spravka()
    {
        if (Num == "304")
        {
            SpravkaGoshokov.SetActive(true);
        }
        else
        {
            Result_GIAZ.SetActive(true);
        }
    }
}
