/*
 * Looks up a record by one exact, case-sensitive key from the KUSP input field. That key writes a
 * fixed record and reveals ButtonGoshokov, while any other input writes a fixed not-found message.
 */
using UnityEngine;
using UnityEngine.UI;

public class FindKUSP : MonoBehaviour
{
    public InputField KUSP;
    public Text result;

    public GameObject ButtonGoshokov;

    // Update is called once per frame
    void Update()
    {

    }
    public void SearchKUSP()
    {
        if (KUSP.text == "ГОШОКОВ")
        {
            result.text = "ГОШОКОВ АЛИМ АЗАТОВИЧ (43 года) \n КУСП № 5687 от 12.12.2017 \n СТ 20.20 КОАП РФ ПЛ. БУХГОЛЬЦА Д. 17 \n СТ 27.2 КОАП ДОСТАВЛЕН ОП № 3 УМВД РОССИИ ПО Г ЭНСКУ \n ВР. РЕГИСТРАЦИЯ: Г ЭНСК УЛ ЗЕЛЕНАЯ Д 56 КВ 19";
            // Nothing in this class hides the button, so it stays active after later failed
            // searches.
            ButtonGoshokov.SetActive(true);
        }
        else
        {
            result.text = "ПО ДАННОМУ ЗАПРОСУ ИНФОРМАЦИЯ ОТСУТСТВУЕТ";
        }
    }
}
