/*
 * Shows one of several inspection objects for the code typed into NumObj. Update copies NumObj's
 * text into NumIssled every frame, and Issled compares that copy against fixed codes.
 */
using UnityEngine;
using UnityEngine.UI;


public class ChoiceObjIssled : MonoBehaviour
{
    public string NumIssled;


    public GameObject IssledCasket;

    public GameObject IssledLock;
    public GameObject Blood;
    public GameObject Footprint;
    public GameObject PapilonBurovAN;


    public Text NumObj;
    // Start is called before the first frame update
    void Start()
    {

    }

    private void Update()
    {
        NumIssled = NumObj.text;
    }

    /// <summary>
    /// Comparisons are exact and case-sensitive, and several codes share one target: for example
    /// 204, 205 and 207 all show Blood, and 208, 209 and 210 all show PapilonBurovAN. An unmatched
    /// or empty code does nothing, and no object is ever hidden here.
    /// </summary>
    public void Issled()
    {

        if (NumIssled == "232")
        {
            IssledCasket.SetActive(true);
        }
        else if (NumIssled == "203")
        {
            IssledLock.SetActive(true);
        }
        else if (NumIssled == "204")
        {
            Blood.SetActive(true);
        }
        else if (NumIssled == "205")
        {
            Blood.SetActive(true);
        }
        else if (NumIssled == "207")
        {
            Blood.SetActive(true);
        }
        else if (NumIssled == "206")
        {
            Footprint.SetActive(true);
        }
        else if (NumIssled == "208")
        {
            PapilonBurovAN.SetActive(true);
        }
        else if (NumIssled == "209")
        {
            PapilonBurovAN.SetActive(true);
        }
        else if (NumIssled == "210")
        {
            PapilonBurovAN.SetActive(true);
        }
    }

}
