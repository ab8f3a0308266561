/*
 * Fills the result text with a fixed record when the text in the Alias field exactly matches one
 * of three uppercase keys.
 */
using UnityEngine;
using UnityEngine.UI;

public class FindAlias : MonoBehaviour
{
    public InputField Alias;

    public Text result;

    public void SearchAlias()
    {
        // The comparison is exact and case-sensitive. Because there is no else branch, unmatched
        // input leaves the previous result text in place.
        if (Alias.text == "КЛИМ")
        {
            result.text = "КЛИМОВ ПАВЕЛ АНАТОЛЬЕВИЧ (19 лет) \n Адрес регистрации: с. Никоновка Горьковского района Энской области ул. Центральная д. 5 \nАдрес прож.: г. Энск ул. Учебная д. 17 к. 621 общ.";
        }
        else if (Alias.text == "БЫК")
        {
            result.text = "БЫКОВ ЛЕОНИД СЕРГЕЕВИЧ (36 лет) \n Адрес регистрации: г. Омск ул. Полярная д. 56";
        }
        else if (Alias.text == "ГВОЗДЬ")
        {
            result.text = "МОЛОТКОВ НИКИТА ФЕДОРОВИЧ (67 лет) \n Адрес регистрации: г. Омск ул. Красная д. 17";
        }
    }

   
}
