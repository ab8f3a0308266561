/*
 * Shows IssledWindow, PhoneGoshokov and PhoneBurovNP together when ISSLEDOVANIE runs while the
 * text copied from NumObj each frame is 214. Any other code does nothing.
 */
using UnityEngine;
using UnityEngine.UI;

public class issled : MonoBehaviour
{
    public GameObject IssledWindow;
    public GameObject PhoneGoshokov;
    public GameObject PhoneBurovNP;
    public Text NumObj;
    public string Num;
    // Start is called before the first frame update
    void Start()
    {

    }

    private void Update()
    {
        Num = NumObj.text;
    }

    public void ISSLEDOVANIE()
    {
        if (Num == "214")
        {
            IssledWindow.SetActive(true);
            PhoneGoshokov.SetActive(true);
            PhoneBurovNP.SetActive(true);
        }
    }
}
