/*
 * Chooses which interview object to show for the code typed into NumObj, reading and updating
 * counters on the Score object so that repeated interviews open later stages. Update copies the
 * text into Num each frame. Opros compares that copy in one else-if chain, so only the first
 * matching code acts. Branches write counters that other branches read: code 114 unlocks the
 * second stage of 102, codes 102 and 115 advance the stages of 104, stage 3 of 104 unlocks the
 * second stage of 106, and code 118 switches 108 and 307 to their second object.
 */
using UnityEngine;
using UnityEngine.UI;

public class ChoiceObject : MonoBehaviour
{
    public string Num;

    public GameObject OprosBurovAN;
    public GameObject OprosBurovNP;
    public GameObject OprosKulakov;
    public GameObject OprosKostina;
    public GameObject OprosMishina;
    public GameObject OprosMishina2;
    public GameObject OprosMishinaOLD;
    public GameObject OprosPankov;
    public GameObject OprosKozlova;
    public GameObject OprosGoshokov;
    public GameObject OprosScoblikova;
    public GameObject OprosUrkov;
    public GameObject OprosUrkova;
    public GameObject OprosYakushev;

    public Text NumObj;

    public Text DialogBurov;
    /// <summary>
    /// This object must carry a Score component. Each GetComponent&lt;Score&gt;() call below looks
    /// it up again and would throw on member access if the component were missing.
    /// </summary>
    public GameObject Score;
    public GameObject OprosKulakov2;
    public GameObject OprosBurovAN2;
    public GameObject Klimov;
    public GameObject OprosKulakov3;
    public GameObject OprosKulakov4;
    public GameObject OprosBurovAN3;
    public GameObject OprosBurovAN4;
    public GameObject OprosBurovAN5;
    public GameObject OprosSomova;
    public GameObject OprosGoshokov2;

    public GameObject OprosKolcov;
    public GameObject OprosTaxi;
    public GameObject OprosLombard;

    public GameObject Knife1;
    public GameObject Knife2;
    public GameObject Knife3;

    public GameObject Chernova1;
    public GameObject Chernova2;
    public GameObject Chernova3;
    public GameObject Chernova4;
    public GameObject OprosChernova;



    // Start is called before the first frame update
    void Start()
    {
        
    }

    private void Update()
    {
        Num = NumObj.text;
    }

    /// <summary>
    /// Codes that are not listed, and counter values that have no branch, leave every object hidden
    /// and every counter unchanged.
    /// </summary>
    public void Opros()
    {
        if (Num == "102")
        {
            // The stage is picked by BurovANOpros. A value of 0 shows OprosBurovAN, and 1, 2, 3
            // and 4 show OprosBurovAN2, 3, 4 and 5 respectively. Any other value shows nothing.
            if (Score.GetComponent<Score>().BurovANOpros == 1)
            {
                OprosBurovAN2.SetActive(true);
                // This only raises the value: KulakovOpros becomes at least 1, so a later 104
                // opens OprosKulakov2 unless a higher stage has already been reached.
                if (Score.GetComponent<Score>().KulakovOpros < 1)
                {
                    Score.GetComponent<Score>().KulakovOpros = 1;
                }
            }
            else if (Score.GetComponent<Score>().BurovANOpros == 2)
            {
                OprosBurovAN3.SetActive(true);
            }
            else if (Score.GetComponent<Score>().BurovANOpros == 0)
            {
                OprosBurovAN.SetActive(true);
            }
            else if (Score.GetComponent<Score>().BurovANOpros == 3)
            {
                OprosBurovAN4.SetActive(true);
            }
            else if (Score.GetComponent<Score>().BurovANOpros == 4)
            {
                OprosBurovAN5.SetActive(true);
            }

        }
        else if (Num == "103")
        {
            OprosBurovNP.SetActive(true);
        }
        else if (Num == "104")
        {
            // For example, after 115 raises KulakovOpros to 2, this code shows OprosKulakov3 and
            // sets BurovANOpros to 2, so the next 102 shows OprosBurovAN3.
            if (Score.GetComponent<Score>().KulakovOpros == 1)
            {
                OprosKulakov2.SetActive(true);
            }
            else if (Score.GetComponent<Score>().KulakovOpros == 2)
            {
                OprosKulakov3.SetActive(true);
                Score.GetComponent<Score>().BurovANOpros = 2;
            }
            else if (Score.GetComponent<Score>().KulakovOpros == 0)
            {
                OprosKulakov.SetActive(true);
            }
            else if (Score.GetComponent<Score>().KulakovOpros == 3)
            {
                // Stage 3 also sets MishinaOpros to 1, which makes code 106 show OprosMishina2
                // instead of OprosMishina.
                OprosKulakov4.SetActive(true);
                Score.GetComponent<Score>().BurovANOpros = 3;
                Score.GetComponent<Score>().MishinaOpros = 1;
            }
        }
        else if (Num == "105")
        {
            OprosKostina.SetActive(true);
        }
        else if (Num == "106")
        {
            if (Score.GetComponent<Score>().MishinaOpros == 0)
            {
                OprosMishina.SetActive(true);
            }
            else if (Score.GetComponent<Score>().MishinaOpros == 1)
            {
                OprosMishina2.SetActive(true);
            }
        }
        else if (Num == "107")
        {
            OprosMishinaOLD.SetActive(true);
        }
        else if (Num == "110")
        {
            OprosPankov.SetActive(true);
        }
        else if (Num == "109")
        {
            OprosKozlova.SetActive(true);
        }
        else if (Num == "108" || Num == "307")
        {
            // Two codes share this branch. Within this file only code 118 sets Goshokov to 1,
            // which switches both codes to OprosGoshokov2.
            if (Score.GetComponent<Score>().Goshokov == 1)
            {
                OprosGoshokov2.SetActive(true);
            }
            else if (Score.GetComponent<Score>().Goshokov == 0)
            {
                OprosGoshokov.SetActive(true);
            }

        }
        else if (Num == "111")
        {
            OprosScoblikova.SetActive(true);
        }
        else if (Num == "112")
        {
            OprosUrkov.SetActive(true);
        }
        else if (Num == "113")
        {
            OprosUrkova.SetActive(true);
        }
        else if (Num == "114")
        {
            OprosYakushev.SetActive(true);
            // Sets KulakovOpoznan, which ChoiceObjOtog checks before it acts on code 104.
            // BurovANOpros is raised to at least 1 and is never lowered here.
            Score.GetComponent<Score>().KulakovOpoznan = 1;
            if (Score.GetComponent<Score>().BurovANOpros < 1)
            {
                Score.GetComponent<Score>().BurovANOpros = 1;
            }
        }
        else if (Num == "115")
        {
            Klimov.SetActive(true);
            // This is raised only if lower, so a KulakovOpros of 3 is kept.
            if (Score.GetComponent<Score>().KulakovOpros < 2)
            {
                Score.GetComponent<Score>().KulakovOpros = 2;
            }
        }
        else if (Num == "118")
        {
            OprosSomova.SetActive(true);
            Score.GetComponent<Score>().Goshokov = 1;

        }
        else if (Num == "119")
        {
            OprosKolcov.SetActive(true);
        }
        else if (Num == "120")
        {
            OprosTaxi.SetActive(true);
        }
        else if (Num == "121")
        {
            OprosLombard.SetActive(true);
        }
        else if (Num == "117")
        {
            // Code 117 shows the interview together with Chernova2, Chernova3 and Chernova4 in one
            // step.
            OprosChernova.SetActive(true);
            Chernova2.SetActive(true);
            Chernova3.SetActive(true);
            Chernova4.SetActive(true);
        }
    }


}
