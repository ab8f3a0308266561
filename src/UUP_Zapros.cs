/*
 * Answers a UUP request for a typed file number. Update copies the text into Num each frame, and
 * ZAPROS_UUP, called from the UI, picks one fixed reply from an else-if chain and opens
 * ResultWindow. A number without a reply enables result_null instead. Nothing here reads or writes
 * the shared Score, so these replies are available from the start and unlock nothing.
 */
using UnityEngine;
using UnityEngine.UI;

public class UUP_Zapros : MonoBehaviour {
	/// <summary>
	/// Compared as an exact string, so leading zeros or spaces lead to the result_null branch.
	/// </summary>
	public string Num;

	public Text NumObj;

	public GameObject result_null;

	//ОТВЕТ ИЗ УУП
	public GameObject ResultWindow;
	public Text result;

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		Num = NumObj.text;
	}

	/// <summary>
	/// Replies exist only for file numbers 101, 102, 104, 106, 115, 118 and 119.
	/// </summary>
	public void ZAPROS_UUP(){
		//Буров
		if (Num == "102") {
			// Setting the text before or after enabling the window gives the same display, because
			// both happen within one call before the frame is drawn.
			result.text = "В ответ на Ваш запрос, сообщаем\nБуров Андрей Николаевич (19 лет)\nпроживает по адресу г. Энск ул. Проходная д. 12 кв. 56 (до 22 декабря ТГ вдвоем со своей матерью). Проходит обучение в ПТУ № 5 г. Энска. Со слов соседей характеризуется отрицательно,склонен к употреблению спиртных напитков и нарушеням общественного порядка.\nПо данным ИЦ УМВД России по Энской области к уголовной или административной ответсвенности не привлекался.";
			ResultWindow.SetActive (true);
		} 

		//Кулаков С.В.
		else if (Num=="104"){
			ResultWindow.SetActive (true);
			result.text = "В ответ на Ваш запрос, сообщаем\nКулаков Сергей Викторович (20 лет)\nПроживает по адресу г. Энск ул. Полярная д. 12 кв. 8. Сожительствует с Мишиной Т.А. (18 лет).\nБезработный, перебивается случайными заработками. Со слов соседей характеризуется отрицательно, склонен к употреблению спиртных напитков и нарушениям общественного порядка.";
		}

		//Буровая Н.А.
		else if (Num=="101"){
			ResultWindow.SetActive (true);
			result.text = "В ответ на Ваш запрос, сообщаем\nБурова Надежда Алексеевна (46 лет)\nПроживала по адресу г. Энск ул. Проходная д. 12 кв. 56 со своим сыном Буровым А.Н. (19лет),работла в ателье швеей. Со слов соседей характеризуется, в основном, отрицательно. Последние два года (после развода с Буровым Н.П.) злоупотребляла спиртными напитками, сожительствовала с различными мужчинами.";
		}

		// Мишина Т.А.
		else if (Num=="106"){
			ResultWindow.SetActive (true);
			result.text = "В ответ на Ваш запрос, сообщаем\nМишина Тамара Александровна (18 лет)\nПо месту регистрации: г. Энск ул. Транспортная д. 34 кв. 3 не проживает с сентября ТГ.Не работает. Со слов соседей характеризуется положительно.";
		}

		//Климов
		else if (Num=="115"){
			ResultWindow.SetActive (true);
			result.text = "В ответ на Ваш запрос, сообщаем\nКлимов Павел Анатольевич (19 лет)\nПроживает по адресу: г. Энск ул. Учебная д. 17 к. 621 общежитие ПТУ № 5.\nХарактеризуется, в основном, положительно, однако неоднократно был замечен за употреблениемспиртных напитков с Кулаковым С.В. (20 лет), проживающим по адресу г. Энск ул. Полярная д. 12 кв. 8. Имеет кличку КЛИМ.";
		}

		//Сомова
		else if (Num=="118"){
			ResultWindow.SetActive (true);
			result.text = "В ответ на Ваш запрос, сообщаем\nСомова Роза Яковлевна (39 лет)\nПроживает по адресу: г. Энск ул. Зеленая д. 56 кв. 19.\nНе работает. Со слов соседей характеризуется, в основном, отрицательно. Ведет замкнутый образ жизни, добрососедских отношений не поддерживает. В настоящее время сожительствует с мужчиной кавказской национальности по имени Алим (на вид 40-45 лет).";
		}

		//Кольцов
		else if (Num=="119"){
			ResultWindow.SetActive (true);
			result.text = "В ответ на Ваш запрос, сообщаем\nКольцов Григорий Николаевич (37 лет)\nПроживает по адресу: г. Энск ул. Вишневая д. 8\nРаботает на Центральном рынке г. Энска продавцом. Со слов соседей характеризуется положительно поддерживает добрососедские отношения.";
		} 

		else {
			// Only result_null is enabled here; ResultWindow and its text are left as they were.
			result_null.SetActive (true);
		}

	}
}
