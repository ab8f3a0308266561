/*
 * Shows an outcome object for a typed code and, for one code, advances counters on the Score
 * component of ScoreOpoz. Update copies NumObj's text into Num each frame, and Otog acts on that
 * copy.
 */
using UnityEngine;
using UnityEngine.UI;

public class ChoiceObjOtog : MonoBehaviour
{
    public string Num;

    public GameObject OtogGoshokov;
    public GameObject OtogKulakov;

    public Text NumObj;
    public GameObject ScoreOpoz;

    public GameObject Result_Negative;

    // Start is called before the first frame update
    void Start()
    {

    }



    private void Update()
    {
        Num = NumObj.text;
    }

    public void Otog()
    {
        if (Num == "305")
        {
            OtogGoshokov.SetActive(true);

        }
        else if (Num == "104")
        {
            // Code 104 acts only when KulakovOpoznan is 1. Otherwise nothing happens, and
            // Result_Negative is not shown either, because this else-if branch has already
            // matched.
            if (ScoreOpoz.GetComponent<Score>().KulakovOpoznan == 1)
            {
                OtogKulakov.SetActive(true);
                // These are plain assignments, not raises, so a KulakovOpros or BurovANOpros that
                // is already higher drops back to 1. Each repeated call also increments
                // OsnovanyaKulakov again.
                ScoreOpoz.GetComponent<Score>().KulakovOpros = 1;
                ScoreOpoz.GetComponent<Score>().BurovANOpros = 1;
                ScoreOpoz.GetComponent<Score>().OsnovanyaKulakov++;
            }
        }

        else
        {
            Result_Negative.SetActive(true);
        }
    }
}
