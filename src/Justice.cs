using UnityEngine;
using UnityEngine.UI;
public class Justice : MonoBehaviour
{

    public GameObject Score;
	public Text NumJustice;
	public Text NumObject;
	public string Num1;
	public string Num2;
    public Text reshenie;

	void Start()
    {
    }

    void Update()
    {
		Num1 = NumJustice.text;
		Num2 = NumObject.text;
    }
	
    public void Sudebnoe_rechenie()
	{
		//Обыск			
		//Юстиция принимает решение

		//Обыск в квартире Бурова А.Н.
			if (Num1 == "501" & Num2 == "102")
			{
				Score.GetComponent<Score>().oJusticeBurovAN = 0;
                reshenie.text = "В ПРОИЗВОДСТВЕ ОБЫСКА ОТКАЗАТЬ";
            }
			
			//Обыск в квартире Бурова Н.П.
			else if (Num1 == "501" & Num2 == "103")
			{
				Score.GetComponent<Score>().oJusticeBurovNP = 0;
                reshenie.text = "В ПРОИЗВОДСТВЕ ОБЫСКА ОТКАЗАТЬ";
            }
			
			//Обыск в квартире Кулакова С.В.
			else if (Num1 == "501" & Num2 == "104")
			{
            if (Score.GetComponent<Score>().OsnovanyaKulakov > 2)
            {
                Score.GetComponent<Score>().oJusticeKulakov = 1;
                    reshenie.text = "РАЗРЕШИТЬ ПРОИЗВОДСТВО ОБЫСКА";
                }
            else
            {
                Score.GetComponent<Score>().oJusticeKulakov = 0;
                reshenie.text = "В ПРОИЗВОДСТВЕ ОБЫСКА ОТКАЗАТЬ";
            }
            }
			
			//Обыск в квартире Мишиной Т.А.
			else if (Num1 == "501" & Num2 == "106")
			{
				Score.GetComponent<Score>().oJusticeMishina_jr = 0;
                reshenie.text = "В ПРОИЗВОДСТВЕ ОБЫСКА ОТКАЗАТЬ";
            }
			
			//Обыск в доме Гошова О.С.
			else if (Num1 == "501" & Num2 == "108")
			{
				Score.GetComponent<Score>().oJusticeGoshokov = 1;
                    reshenie.text = "РАЗРЕШИТЬ ПРОИЗВОДСТВО ОБЫСКА";
                }
			
			//Обыск в квартире Козловой А.И.
			else if (Num1 == "501" & Num2 == "109")
			{
				Score.GetComponent<Score>().oJusticeKozlova = 0;
                reshenie.text = "В ПРОИЗВОДСТВЕ ОБЫСКА ОТКАЗАТЬ";
            }
			
			//Обыск в квартире Климова П.А.
			else if (Num1 == "501" & Num2 == "115")
			{
				Score.GetComponent<Score>().oJusticeKlimov = 0;
                reshenie.text = "В ПРОИЗВОДСТВЕ ОБЫСКА ОТКАЗАТЬ";
            }
			
			//Обыск в квартире Черкасовой С.И.
			else if (Num1 == "501" & Num2 == "116")
			{
				Score.GetComponent<Score>().oJusticeCherkasova = 0;
                reshenie.text = "В ПРОИЗВОДСТВЕ ОБЫСКА ОТКАЗАТЬ";
            }
			
			//Обыск в квартире Черновой В.С.
			else if (Num1 == "501" & Num2 == "117")
			{
				Score.GetComponent<Score>().oJusticeChernova = 0;
                reshenie.text = "В ПРОИЗВОДСТВЕ ОБЫСКА ОТКАЗАТЬ";
            }
			
			//Обыск в квартире Сомовой Р.Я.
			else if (Num1 == "501" && Num2 == "118")
			{
				Score.GetComponent<Score>().oJusticeSomova = 0;
                reshenie.text = "В ПРОИЗВОДСТВЕ ОБЫСКА ОТКАЗАТЬ";
            }
			
			//Обыск в квартире Колцова Д.К.
			else if (Num1 == "501" & Num2 == "119")
			{
				Score.GetComponent<Score>().oJusticeKolcov = 0;
                reshenie.text = "В ПРОИЗВОДСТВЕ ОБЫСКА ОТКАЗАТЬ";
            }

			//Обыск в ломбарде
			else if (Num1 == "501" & Num2 == "121")
			{
				Score.GetComponent<Score>().oJusticeLombard = 0;
				reshenie.text = "В ПРОИЗВОДСТВЕ ОБЫСКА ОТКАЗАТЬ";
			}

			//Остальные варианты
			else
			{
            reshenie.text = "ОТКАЗАТЬ";
        }
        

        //Выемка
			
		//Юстиция принимает решение

		//Выемка в квартире Бурова А.Н.
			if (Num1 == "502" && Num2 == "102")
			{
				Score.GetComponent<Score>().vJusticeBurovAN = 0;
                reshenie.text = "В ПРОИЗВОДСТВЕ ВЫЕМКИ ОТКАЗАТЬ";
            }
			
			//Выемка в квартире Бурова Н.П.
			else if (Num1 == "502" & Num2 == "103")
			{
				Score.GetComponent<Score>().vJusticeBurovNP = 0;
                reshenie.text = "В ПРОИЗВОДСТВЕ ВЫЕМКИ ОТКАЗАТЬ";
            }
			
			//Выемка в квартире Кулакова С.В.
			else if (Num1 == "502" & Num2 == "104")
			{
				Score.GetComponent<Score>().vJusticeKulakov = 0;
                reshenie.text = "В ПРОИЗВОДСТВЕ ВЫЕМКИ ОТКАЗАТЬ";
            }
			
			//Выемка в квартире Мишиной Т.А.
			else if (Num1 == "502" & Num2 == "106")
			{
				Score.GetComponent<Score>().vJusticeMishina_jr = 0;
                reshenie.text = "В ПРОИЗВОДСТВЕ ВЫЕМКИ ОТКАЗАТЬ";
            }
			
			//Выемка в доме Гошова О.С.
			else if (Num1 == "502" & Num2 == "108")
			{
				Score.GetComponent<Score>().vJusticeGoshokov = 0;
                reshenie.text = "В ПРОИЗВОДСТВЕ ВЫЕМКИ ОТКАЗАТЬ";
            }
			
			//Выемка в квартире Козловой А.И.
			else if (Num1 == "502" & Num2 == "109")
			{
				Score.GetComponent<Score>().vJusticeKozlova = 0;
                reshenie.text = "В ПРОИЗВОДСТВЕ ВЫЕМКИ ОТКАЗАТЬ";
            }
			
			//Выемка в квартире Климова П.А.
			else if (Num1 == "502" && Num2 == "115")
			{
				Score.GetComponent<Score>().vJusticeKlimov = 0;
                reshenie.text = "В ПРОИЗВОДСТВЕ ВЫЕМКИ ОТКАЗАТЬ";
            }
			
			//Выемка в квартире Черкасовой С.И.
			else if (Num1 == "502" && Num2 == "116")
			{
				Score.GetComponent<Score>().vJusticeCherkasova = 0;
                reshenie.text = "В ПРОИЗВОДСТВЕ ВЫЕМКИ ОТКАЗАТЬ";
            }
			
			//Выемка в квартире Черновой В.С.
			else if (Num1 == "502" && Num2 == "117")
			{
				Score.GetComponent<Score>().vJusticeChernova = 0;
                reshenie.text = "В ПРОИЗВОДСТВЕ ВЫЕМКИ ОТКАЗАТЬ";
            }
			
			//Выемка в квартире Сомовой Р.Я.
			else if (Num1 == "502" && Num2 == "118")
			{
				Score.GetComponent<Score>().vJusticeSomova = 0;
                reshenie.text = "В ПРОИЗВОДСТВЕ ВЫЕМКИ ОТКАЗАТЬ";
            }
			
			//Выемка в квартире Колцова Д.К.
			else if (Num1 == "502" && Num2 == "119")
			{
				Score.GetComponent<Score>().vJusticeKolcov = 0;
                reshenie.text = "В ПРОИЗВОДСТВЕ ВЫЕМКИ ОТКАЗАТЬ";
            }
			
			else if (Num1 == "502" && Num2 == "121")
			{
				Score.GetComponent<Score>().vJusticeLombard = 1;
                reshenie.text = "РАЗРЕШИТЬ ПРОИЗВОДСТВО ВЫЕМКИ";
            }
			//-----------------------------------------------------
			
			//Выемка протоколов телефонных соединений
			//Юстиция принимает решение
			//Выемка протоколов(телефонных соединений) в квартире Бурова А.Н.
			
			if (Num1 == "503" && Num2 == "102")
			{
				Score.GetComponent<Score>().zJusticeBurovAN = 1;
                reshenie.text = "РАЗРЕШИТЬ ПРОИЗВОДСТВО ВЫЕМКИ ПРОТОКОЛОВ ТЕЛЕФОННЫХ СОЕДИНЕНИЙ";
            }
			
			//Выемка протоколов(телефонных соединений) в квартире Бурова Н.П.
			else if (Num1 == "503" && Num2 == "103")
			{
				Score.GetComponent<Score>().zJusticeBurovNP = 1;
				reshenie.text = "РАЗРЕШИТЬ ПРОИЗВОДСТВО ВЫЕМКИ ПРОТОКОЛОВ ТЕЛЕФОННЫХ СОЕДИНЕНИЙ";
            }
			
			//Выемка протоколов(телефонных соединений) в квартире Кулакова С.В.
			else if (Num1 == "503" && Num2 == "104")
			{
				Score.GetComponent<Score>().zJusticeKulakov = 1;
				reshenie.text = "РАЗРЕШИТЬ ПРОИЗВОДСТВО ВЫЕМКИ ПРОТОКОЛОВ ТЕЛЕФОННЫХ СОЕДИНЕНИЙ";
            }
			
			//Выемка протоколов(телефонных соединений) в квартире Мишиной Т.А.
			else if (Num1 == "503" && Num2 == "106")
			{
				Score.GetComponent<Score>().zJusticeMishina_jr = 1;
				reshenie.text = "РАЗРЕШИТЬ ПРОИЗВОДСТВО ВЫЕМКИ ПРОТОКОЛОВ ТЕЛЕФОННЫХ СОЕДИНЕНИЙ";
            }
			
			//Выемка протоколов(телефонных соединений) в доме Гошова О.С.
			
			else if (Num1 == "503" && Num2 == "108")
			{
				Score.GetComponent<Score>().zJusticeGoshokov = 1;
                reshenie.text = "РАЗРЕШИТЬ ПРОИЗВОДСТВО ВЫЕМКИ ПРОТОКОЛОВ ТЕЛЕФОННЫХ СОЕДИНЕНИЙ";
            }
			
			//Выемка протоколов(телефонных соединений) в квартире Козловой А.И.
			else if (Num1 == "503" && Num2 == "109")
			{
				Score.GetComponent<Score>().zJusticeKozlova = 1;
				reshenie.text = "РАЗРЕШИТЬ ПРОИЗВОДСТВО ВЫЕМКИ ПРОТОКОЛОВ ТЕЛЕФОННЫХ СОЕДИНЕНИЙ";
            }
			
			//Выемка протоколов(телефонных соединений) в квартире Климова П.А.
			else if (Num1 == "503" && Num2 == "115")
			{
				Score.GetComponent<Score>().zJusticeKlimov = 1;
				reshenie.text = "РАЗРЕШИТЬ ПРОИЗВОДСТВО ВЫЕМКИ ПРОТОКОЛОВ ТЕЛЕФОННЫХ СОЕДИНЕНИЙ";
            }
			
			//Выемка протоколов(телефонных соединений) в квартире Черкасовой С.И.
			else if (Num1 == "503" && Num2 == "116")
			{
				Score.GetComponent<Score>().zJusticeCherkasova = 1;
				reshenie.text = "РАЗРЕШИТЬ ПРОИЗВОДСТВО ВЫЕМКИ ПРОТОКОЛОВ ТЕЛЕФОННЫХ СОЕДИНЕНИЙ";
            }
			
			//Выемка протоколов(телефонных соединений) в квартире Черновой В.С.
			else if (Num1 == "503" && Num2 == "117")
			{
				Score.GetComponent<Score>().zJusticeChernova = 1;
				reshenie.text = "РАЗРЕШИТЬ ПРОИЗВОДСТВО ВЫЕМКИ ПРОТОКОЛОВ ТЕЛЕФОННЫХ СОЕДИНЕНИЙ";
            }
			
			//Выемка протоколов(телефонных соединений) в квартире Сомовой Р.Я.
			else if (Num1 == "503" && Num2 == "118")
			{
				Score.GetComponent<Score>().zJusticeSomova = 1;
				reshenie.text = "РАЗРЕШИТЬ ПРОИЗВОДСТВО ВЫЕМКИ ПРОТОКОЛОВ ТЕЛЕФОННЫХ СОЕДИНЕНИЙ";
            }
			
			//Выемка протоколов(телефонных соединений) в квартире Колцова Д.К.
			else if (Num1 == "503" && Num2 == "119")
			{
				Score.GetComponent<Score>().zJusticeKolcov = 1;
                reshenie.text = "РАЗРЕШИТЬ ПРОИЗВОДСТВО ВЫЕМКИ ПРОТОКОЛОВ ТЕЛЕФОННЫХ СОЕДИНЕНИЙ";
            }
			
			//Выемка протоколов(телефонных соединений) в ломбарде
			else if (Num1 == "503" && Num2 == "121")
			{
				Score.GetComponent<Score>().zJusticeLombard = 0;
                reshenie.text = "ОТКАЗАТЬ В ПРОИЗВОДСТВЕ ВЫЕМКИ ПРОТОКОЛОВ ТЕЛЕФОННЫХ СОЕДИНЕНИЙ";
            }
        
			//-------------------------------------
        


        //ОРМ Прослушка
			//Юстиция принимает решение
			//Прослушивание Бурова А.Н.
			if (Num1 == "603" && Num2 == "102")
			{
				Score.GetComponent<Score>().pJusticeBurovAN = 1;
                reshenie.text = "РАЗРЕШИТЬ ПРОВЕСТИ ОРМ ПРОСЛУШИВАНИЕ ТЕЛЕФОННЫХ ПЕРЕГОВОРОВ";
            }
			
			//Прослушивание Бурова Н.П.
			else if (Num1 == "603" && Num2 == "103")
			{
				Score.GetComponent<Score>().pJusticeBurovNP = 1;
                reshenie.text = "РАЗРЕШИТЬ ПРОВЕСТИ ОРМ ПРОСЛУШИВАНИЕ ТЕЛЕФОННЫХ ПЕРЕГОВОРОВ";
            }
			
			//Прослушивание Кулакова С.В.
			else if (Num1 == "603" && Num2 == "104")
			{
				Score.GetComponent<Score>().pJusticeKulakov = 1;
				reshenie.text = "РАЗРЕШИТЬ ПРОВЕСТИ ОРМ ПРОСЛУШИВАНИЕ ТЕЛЕФОННЫХ ПЕРЕГОВОРОВ";
            }
			
			//Прослушивание Мишиной Т.А.
			else if (Num1 == "603" && Num2 == "106")
			{
				Score.GetComponent<Score>().pJusticeMishina_jr = 1;
                reshenie.text = "РАЗРЕШИТЬ ПРОВЕСТИ ОРМ ПРОСЛУШИВАНИЕ ТЕЛЕФОННЫХ ПЕРЕГОВОРОВ";
            }
			
			//Прослушивание Гошова О.С.
			
			else if (Num1 == "603" && Num2 == "108")
			{
				Score.GetComponent<Score>().pJusticeGoshokov = 1;
                reshenie.text = "РАЗРЕШИТЬ ПРОВЕСТИ ОРМ ПРОСЛУШИВАНИЕ ТЕЛЕФОННЫХ ПЕРЕГОВОРОВ";
            }
			
			//Прослушивание Козловой А.И.
			else if (Num1 == "603" && Num2 == "109")
			{
				Score.GetComponent<Score>().pJusticeKozlova = 0;
                reshenie.text = "ОТКАЗАТЬ В ПРОВЕДЕНИИ ОРМ ПРОСЛУШИВАНИЕ ТЕЛЕФОННЫХ ПЕРЕГОВОРОВ";
            }
			
			//Прослушивание Климова П.А.
			else if (Num1 == "603" && Num2 == "115")
			{
				Score.GetComponent<Score>().pJusticeKlimov = 1;
                reshenie.text = "РАЗРЕШИТЬ ПРОВЕСТИ ОРМ ПРОСЛУШИВАНИЕ ТЕЛЕФОННЫХ ПЕРЕГОВОРОВ";
            }
			
			//Прослушивание Черкасовой С.И.
			else if (Num1 == "603" && Num2 == "116")
			{
				Score.GetComponent<Score>().pJusticeCherkasova = 1;
                reshenie.text = "РАЗРЕШИТЬ ПРОВЕСТИ ОРМ ПРОСЛУШИВАНИЕ ТЕЛЕФОННЫХ ПЕРЕГОВОРОВ";
            }
			
			//Прослушивание Черновой В.С.
			else if (Num1 == "603" && Num2 == "117")
			{
				Score.GetComponent<Score>().pJusticeChernova = 1;
                reshenie.text = "РАЗРЕШИТЬ ПРОВЕСТИ ОРМ ПРОСЛУШИВАНИЕ ТЕЛЕФОННЫХ ПЕРЕГОВОРОВ";
            }
			
			//Прослушивание Сомовой Р.Я.
			else if (Num1 == "603" && Num2 == "118")
			{
				Score.GetComponent<Score>().pJusticeSomova = 1;
                reshenie.text = "РАЗРЕШИТЬ ПРОВЕСТИ ОРМ ПРОСЛУШИВАНИЕ ТЕЛЕФОННЫХ ПЕРЕГОВОРОВ";
            }
			
			//Прослушивание Колцова Д.К.
			else if (Num1 == "603" && Num2 == "119")
			{
				Score.GetComponent<Score>().pJusticeKolcov = 1;
				reshenie.text = "РАЗРЕШИТЬ ПРОВЕСТИ ОРМ ПРОСЛУШИВАНИЕ ТЕЛЕФОННЫХ ПЕРЕГОВОРОВ";
            }
			
			//Прослушивание Ломбард Скупка
			else if (Num1 == "603" && Num2 == "121")
			{
				Score.GetComponent<Score>().pJusticeLombard = 0;
                reshenie.text = "ОТКАЗАТЬ В ПРОВЕДЕНИИ ОРМ ПРОСЛУШИВАНИЕ ТЕЛЕФОННЫХ ПЕРЕГОВОРОВ";
            }
			
		//-----------------------------------------------------
		
		//Юстиция принимает решение
			//Снятие информации с технических каналов связи
			//В квартире Бурова А.Н.
		if (Num1 == "604" && Num2 == "102")
			{
				Score.GetComponent<Score>().sJusticeBurovAN = 1;
				reshenie.text = "РАЗРЕШИТЬ ПРОВЕСТИ ОРМ СНЯТИЕ ИНФОРМАЦИИ С ТЕХНИЧЕСКИХ КАНАЛОВ СВЯЗИ";
			}
			
			//В квартире Бурова Н.П.
			else if (Num1 == "604" && Num2 == "103")
			{
				Score.GetComponent<Score>().sJusticeBurovNP = 1;
				reshenie.text = "РАЗРЕШИТЬ ПРОВЕСТИ ОРМ СНЯТИЕ ИНФОРМАЦИИ С ТЕХНИЧЕСКИХ КАНАЛОВ СВЯЗИ";
			}
			
			//В квартире Кулакова С.В.
			else if (Num1 == "604" && Num2 == "104")
			{
				Score.GetComponent<Score>().sJusticeKulakov = 1;
				reshenie.text = "РАЗРЕШИТЬ ПРОВЕСТИ ОРМ СНЯТИЕ ИНФОРМАЦИИ С ТЕХНИЧЕСКИХ КАНАЛОВ СВЯЗИ";
			}
			
			//В квартире Мишиной Т.А.
			else if (Num1 == "604" && Num2 == "106")
			{
				Score.GetComponent<Score>().sJusticeMishina_jr = 1;
				reshenie.text = "РАЗРЕШИТЬ ПРОВЕСТИ ОРМ СНЯТИЕ ИНФОРМАЦИИ С ТЕХНИЧЕСКИХ КАНАЛОВ СВЯЗИ";
			}
			
			//В доме Гошова О.С.
			
			else if (Num1 == "604" && Num2 == "108")
			{
				Score.GetComponent<Score>().sJusticeGoshokov = 1;
				reshenie.text = "РАЗРЕШИТЬ ПРОВЕСТИ ОРМ СНЯТИЕ ИНФОРМАЦИИ С ТЕХНИЧЕСКИХ КАНАЛОВ СВЯЗИ";
			}
			
			//В квартире Климова П.А.
			else if (Num1 == "604" && Num2 == "115")
			{
				Score.GetComponent<Score>().sJusticeKlimov = 1;
				reshenie.text = "РАЗРЕШИТЬ ПРОВЕСТИ ОРМ СНЯТИЕ ИНФОРМАЦИИ С ТЕХНИЧЕСКИХ КАНАЛОВ СВЯЗИ";
			}
			
			//В квартире Черкасовой С.И.
			else if (Num1 == "604" && Num2 == "116")
			{
				Score.GetComponent<Score>().sJusticeCherkasova = 1;
				reshenie.text = "РАЗРЕШИТЬ ПРОВЕСТИ ОРМ СНЯТИЕ ИНФОРМАЦИИ С ТЕХНИЧЕСКИХ КАНАЛОВ СВЯЗИ";
			}
			
			//В квартире Черновой В.С.
			else if (Num1 == "604" && Num2 == "117")
			{
				Score.GetComponent<Score>().sJusticeChernova = 1;
				reshenie.text = "РАЗРЕШИТЬ ПРОВЕСТИ ОРМ СНЯТИЕ ИНФОРМАЦИИ С ТЕХНИЧЕСКИХ КАНАЛОВ СВЯЗИ";
			}
			
			//В квартире Сомовой Р.Я.
			else if (Num1 == "604" && Num2 == "118")
			{
				Score.GetComponent<Score>().sJusticeSomova = 1;
				reshenie.text = "РАЗРЕШИТЬ ПРОВЕСТИ ОРМ СНЯТИЕ ИНФОРМАЦИИ С ТЕХНИЧЕСКИХ КАНАЛОВ СВЯЗИ";
			}
			
			//В квартире Колцова Д.К.
			else if (Num1 == "604" && Num2 == "119")
			{
				Score.GetComponent<Score>().sJusticeKolcov = 1;
				reshenie.text = "РАЗРЕШИТЬ ПРОВЕСТИ ОРМ СНЯТИЕ ИНФОРМАЦИИ С ТЕХНИЧЕСКИХ КАНАЛОВ СВЯЗИ";
			}
        
		//---------------------------------------

	}
}
