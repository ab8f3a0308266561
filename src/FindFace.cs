/*
 * Looks up a surname typed into an input field and writes a fixed block of matching records into
 * the result text, revealing extra objects for some surnames. FindFaces compares the input in one
 * else-if chain against fixed uppercase keys. The first exact match sets result.text, and
 * unmatched input falls through to the final else. Four keys reveal three objects each, one key
 * reveals four and another reveals a single object, while the remaining keys only change the text.
 * Start and Update are empty, so nothing here runs until FindFaces is called.
 */
using UnityEngine;
using UnityEngine.UI;

public class FindFace : MonoBehaviour
{
    /// <summary>
    /// This field is read only when FindFaces runs, so edits to it have no effect until the next
    /// call.
    /// </summary>
    public InputField Name;

    public Text result;

    /// <summary>
    /// These are objects revealed by the lookups. Each group is tied to a single key in FindFaces,
    /// and none of them are hidden again by this class.
    /// </summary>
    public GameObject Klim1;
    public GameObject Klim2;
    public GameObject Klim3;
    public GameObject Klim4;

    public GameObject Chernova;

    public GameObject BurovNP1;
    public GameObject BurovNP2;
    public GameObject BurovNP3;

    public GameObject Kulakov1;
    public GameObject Kulakov2;
    public GameObject Kulakov3;

    public GameObject Kostina1;
    public GameObject Kostina2;
    public GameObject Kostina3;

    public GameObject Mishina1;
    public GameObject Mishina2;
    public GameObject Mishina3;

    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        
    }

    /// <summary>
    /// The comparison is ordinal and case-sensitive with no trimming. Lowercase input, a trailing
    /// space or an empty field therefore reaches the final else branch.
    /// </summary>
    public void FindFaces()
    {
        // This first key writes the same text as the final else branch, so for the player a match
        // here looks the same as no match at all.
        if (Name.text == "ГОШОКОВ")
        {
            result.text = "Данные отсутствуют";
        }
        else if (Name.text == "БУРОВ")
        {
            result.text = "БУРОВ АНДРЕЙ НИКОЛАЕВИЧ (19 лет) \n Адрес: г. Энск ул. Проходная д.12, кв.56 \n \n БУРОВ НИКОЛАЙ ПЕТРОВИЧ (47) \n Адрес: г. Энск ул. Советская д. 17 кв. 5 \n\n БУРОВА НАДЕЖДА АЛЕКСЕЕВНА (46 лет) \n Адрес: г. Энск ул. Проходная д. 12 кв. 56 \n\n БУРОВ СЕРГЕЙ СТЕПАНОВИЧ (25 лет) \n Адрес: г. Энск ул. Старая д. 34 \n\n БУРОВ АНТОН СЕРГЕЕВИЧ (34 года) \n Адрес: г. Энск ул. Заозерная д 16 кв 67 \n\n БУРОВ ГЕННАДИЙ АЛЕКСАНДРОВИЧ (56 лет) \n Адрес: г. Энск ул. Вавилова д 24 кв 87 \n\n БУРОВА ВАЛЕНТИНА ПЕТРОВНА (67 лет) \n Адрес: г. Энск ул. 7-я Восточная д 13.";
            // Objects are only ever activated, never deactivated, so they stay visible after a
            // later search for another name or after a failed search. Repeating the search simply
            // sets them active again.
            BurovNP1.SetActive(true);
            BurovNP2.SetActive(true);
            BurovNP3.SetActive(true);
        }
        else if (Name.text == "МИШИНА")
        {
            result.text = "МИШИНА АННА НИКОЛАЕВНА (45 лет) \n Адрес: г. Энск ул. Транспортная д 34 кв 3 \n\n МИШИНА ТАМАРА АЛЕКСАНДРОВНА (18 лет) \n Адрес: г. Энск ул. Транспортная д 34 кв 3";
            Mishina1.SetActive(true);
            Mishina2.SetActive(true);
            Mishina3.SetActive(true);
        }
        else if (Name.text == "КУЛАКОВ")
        {
            result.text = "КУЛАКОВ СЕРГЕЙ ВЛАДИМИРОВИЧ (20 лет) \n Адрес: г. Энск ул. Полярная д. 12 кв. 8 \n\n КУЛАКОВ ВИКТОР КОНСТАНТИНОВИЧ (46 лет) \n Адрес: г. Энск ул. Совхозная д 3 \n\n КУЛАКОВА ТАТЬЯНА МИХАЙЛОВНА (45 лет) \n Адрес: г. Энск ул. Совхозная д 3 \n\n КУЛАКОВ КОНСТАНТИН СЕРГЕЕВИЧ (68 лет) \n Адрес: г. Энск ул. Армейская д 16 кв 56";
            Kulakov1.SetActive(true);
            Kulakov2.SetActive(true);
            Kulakov3.SetActive(true);
        }
        else if (Name.text == "КОСТИНА")
        {
            result.text = "КОСТИНА АЛИНА ЮРЬЕВНА (42 года) \n Адрес: г. Энск ул. Советская д. 17 кв. 5 \n\n КОСТИНА АННА СЕРГЕЕВНА (25 лет) \n Адрес: г. Энск ул. 17 Трамвайная д 23 \n\n КОСТИНА ЭЛЬЗА ГЕНРИХОВНА (86 лет) \n Адрес: г. Энск ул. Крупской д 45 кв 89";
            Kostina1.SetActive(true);
            Kostina2.SetActive(true);
            Kostina3.SetActive(true);
        }
        else if (Name.text == "ПАНКОВ")
        {
            // This key and several after it only replace the text and reveal no objects.
            result.text = "ПАНКОВ СЕРГЕЙ ГЕННАДЬЕВИЧ (43 года) \n Адрес: г. Энск ул. Проходная д. 12 кв. 57 \n\n ПАНКОВ ПАВЕЛ ФЕДОРОВИЧ (26 лет) \n Адрес: г. Энск ул. Мирная д 14 кв 89 \n\n ПАНКОВА ЕЛЕНА МИХАЙЛОВНА (35 лет) \n Адрес: г. Энск ул. 10 лет Ноября д. 23 кв. 35";
        }
        else if (Name.text == "СКОБЛИКОВА")
        {
            result.text = "СКОБЛИКОВА АННА ВИКТОРОВНА (39 лет) \n Адрес: г. Энск ул. Проходная д. 12 кв. 58 \n\n СКОБЛИКОВА ДАРЬЯ СЕРГЕЕВНА (27 лет) \n Адрес: г. Энск ул. 20 лет Сентября д 189 \n\n СКОБЛИКОВА ГАЛИНА ПЕТРОВНА (56 лет) \n Адрес: г. Энск ул. Победы д 34 кв 67";
        }
        else if (Name.text == "ЮРКОВ")
        {
            result.text = "ЮРКОВ ВИКТОР ИВАНОВИЧ (37 лет) \n Адрес: г. Энск ул. Проходная д. 12 кв. 55 \n\n ЮРКОВА ГАЛИНА АЛЕКСЕЕВНА (36 лет) \n Адрес: г. Энск ул. Проходная д. 12 кв. 55";
        }
        else if (Name.text == "КОЗЛОВА")
        {
            result.text = "КОЗЛОВА МАРИНА СЕРГЕЕВНА (42 года) \n Адрес: г. Энск ул. Средняя д. 14 \n\n КОЗЛОВА ТАТЬЯНА ВИКТОРОВНА (21 год) \n Адрес: г. Энск ул. Средняя д. 14";
        }
        else if (Name.text == "ЯКУШЕВ")
        {
            result.text = "ЯКУШЕВ ЛЕОНИД ИВАНОВИЧ (47 лет) \n Адрес: г. Энск ул. Проходная д. 12 кв. 17";
        }
        else if (Name.text == "КЛИМОВ")
        {
            result.text = "КЛИМОВ ПАВЕЛ АНАТОЛЬЕВИЧ (19 лет) \n Адрес регистрации: с. Никоновка Горьковского района Энской области ул. Центральная д. 5 \nАдрес прож.: г. Энск ул. Учебная д. 17 к. 621 общ. \n\n КЛИМОВ АНАТОЛИЙ НИКОЛАЕВИЧ (43 года) \n Адрес: с. Никоновка Горьковского района Энской области ул. Центральная д. 5\n\n КЛИМОВА АЛЛА ДМИТРИЕВНА (42 года) \n Адрес: с. Никоновка Горьковского района Энской области ул. Центральная д. 5";
            // This key reveals four objects, one more than each of the three-object keys above.
            Klim1.SetActive(true);
            Klim2.SetActive(true);
            Klim3.SetActive(true);
            Klim4.SetActive(true);
        }
        else if (Name.text == "ЧЕРКАСОВА")
        {
            result.text = "ЧЕРКАСОВА СВЕТЛАНА ЕВГЕНЬЕВНА (19 лет) \n Адрес: г. Энск ул. Дальная д. 17 кв. 13 \n\n ЧЕРКАСОВА ТАТЬЯНА ГРИГОРЬЕВНА (20 лет) \n Адрес: г. Энск ул. Пушкина д 20 кв 76 \n\n ЧЕРКАСОВА СВЕТЛАНА ИГОРЕВНА (18 лет) \n Адрес: ул. 19 Трудовая д. 145 кв 54\n ЧЕРКАСОВА ЕЛЕНА ОЛЕГОВНА (25 лет) \n Адрес: ул. Пролетарская д 18 кв 67";
        }
        else if (Name.text == "ЧЕРНОВА")
        {
            result.text = "ЧЕРНОВА ВАРВАРА ДМИТРИЕВНА (24 года) \n Адрес: г. Энск ул. Красная д 10 кв 87 \n\n ЧЕРНОВА ВАЛЕНТИНА СЕРГЕЕВНА (20 лет) \n Адрес: г. Энск ул. Декабристов д. 154 кв. 56 \n\n ЧЕРНОВА ВАЛЕНТИНА ДАНИЛОВНА (21 год) \n Адрес: г. Энск ул. Дерибасовская д. 45 кв. 127";
            // Only one object is tied to this key.
            Chernova.SetActive(true);
        }
        else if (Name.text == "СОМОВА")
        {
            result.text = "СОМОВА РОЗА ЯКОВЛЕВНА (39 лет) \n Адрес: г. Энск ул. Зеленая д. 56 кв. 19";
        }
        else if (Name.text == "КОЛЬЦОВ")
        {
            result.text = "КОЛЬЦОВ ГРИГОРИЙ НИКОЛАЕВИЧ (37 лет) \n Адрес: г. Энск ул. Вишневая д. 8 \n\n КОЛЬЦОВ СЕРГЕЙ ВИКТОРОВИЧ (35 лет) \n Адрес: г. Энск ул. Ближняя д 17 кв 34";
        }

        else
        {
            // Every input without a listed key ends here, and objects revealed by earlier searches
            // remain active.
            result.text = "Данные отсутствуют";
        }
    }
}
