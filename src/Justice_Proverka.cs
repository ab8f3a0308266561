/*
 * Shows the outcome of a phone-tap request after the judge screen has ruled on it. For code "603"
 * plus a person code, Justice.Sudebnoe_rechenie sets or clears a pJustice flag on the Score
 * component, and Proverka reads the same flag from the Score on scoreJustice together with the
 * person code typed into NumObj. A match either fills result with a call transcript and opens
 * WindowPTP, or opens result_null; anything else opens fault. Each match sets its flag back to 0,
 * so an approval has to come first and one check uses it up.
 */
using UnityEngine;
using UnityEngine.UI;
public class Justice_Proverka : MonoBehaviour
{

    /// <summary>
    /// Must carry the same Score component that Justice writes to, or the flags read here never
    /// become 1.
    /// </summary>
    public GameObject scoreJustice;
	public GameObject fault;
	public GameObject result_null;
	/// <summary>
	/// Holds the person code as typed text, such as "102"; it is compared as an exact string, so a
	/// leading space or a leading zero will not match.
	/// </summary>
	public string Num;
	public Text NumObj;
	public GameObject WindowPTP;
	public Text result;
	
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
		// Copied every frame, so Proverka sees whatever NumObj showed on the last Update before
		// the click.
		Num = NumObj.text;
    }
	
	/// <summary>
	/// The else-if chain stops at the first match. A person code with no branch, such as "109" or
	/// "121", opens fault even after a ruling, and so does a second check once a flag has been
	/// reset.
	/// </summary>
	public void Proverka()
	{
		//Прослушивание ОРМ Юстиция дала решение

			//Прослушивание:Буров А.Н.
			
			if (scoreJustice.GetComponent<Score>().pJusticeBurovAN == 1 && Num == "102")
			{
				// A transcript is only written into result; WindowPTP is the panel that makes it
				// visible.
				result.text = "Исходящий вызов / номер / 983-569-4152 \nБуров А.Н.: - Я все сделал. Ты Климу передал? \nНеизвестный: - Да, Климу передал. Могу тебе отдать. Свои заберу. \nБуров А.Н.: Хорошо. Давай на нашем.\nНеизвестный: Давай, только я сейчас занят. Договорился с Черновой Валей встретиться. Куплю ей подарок. Цацку, золотую какую-нибудь. \nБуров А.Н.: Хорошо, пока.\nБуров А.Н.: Да, еще хотел сказать - ты от вещей-то лучше избавься, наверное. А-то, хер его знает...\nНеизвестный: Сам знаю. Успокойся... Все решим. Давай, пока.";
				// Each approved check of "102" adds one here. Justice allows the search for "104"
				// only when this counter is above 2, so with a starting value of 0 it takes three
				// approve-and-check rounds.
				scoreJustice.GetComponent<Score>().OsnovanyaKulakov++;
				WindowPTP.SetActive(true);
				// Resetting the flag consumes the approval, so the counter cannot rise again
				// without a new ruling.
				scoreJustice.GetComponent<Score>().pJusticeBurovAN = 0;

			}
				//Прослушивание:Кулаков С.В.
			else if (scoreJustice.GetComponent<Score>().pJusticeKulakov == 1 && Num == "104")
			{
				result.text = "Исходящий вызов / номер / 911-563-2796\nКулаков С.В.: - Клим, привет! \nНеизвестный: - Привет! \nКулаков С.В.: - Клим, помнишь Бурова Андрея, с тобой в шараге учится? \nНеизвестный: - Помню. А че?\nКулаков С.В.: - Надо помочь. У него мать убили. Деньги нужны. Он меня просил сертификат обналичить в Сбере, но мне некогда. Помоги, а? С меня косарь. \nНеизвестный: - Да не вопрос.\nКулаков С.В.: - Я сейчас к тебе в шарагу подскочу. Пока.";

				WindowPTP.SetActive(true);
				scoreJustice.GetComponent<Score>().pJusticeKulakov = 0;
			}
			
			//Прослушивание:Буров Н.П.
			else if (scoreJustice.GetComponent<Score>().pJusticeBurovNP == 1 && Num == "103")
			{
				// This branch shows the no-result panel and writes nothing into result.
				result_null.SetActive(true);
				scoreJustice.GetComponent <Score>().pJusticeBurovNP = 0;
			}
			
			
			//Прослушивание:Мишина Т.А.
			else if (scoreJustice.GetComponent<Score>().pJusticeMishina_jr == 1 && Num == "106")
			{
				result.text = "Исходящий вызов / номер / 952-697-1298\nМишина Т.А.: - Привет! \nНеизвестная: - Привет, дочка! Как дела? \nМишина Т.А.: - Не очень хорошо. Я боюсь Сергея, он какой-то нервный и весь дерганый. У него откуда-топоявились деньги, но он не говорит откуда. Я хочу от него уйти. \nНеизвестная: - Тамара, дочка, собирай вещи и переезжай ко мне. Все будет хорошо.\nМишина Т.А.: - Хорошо. Я Сергею пока ничего говорить не буду, а как удачный момент подберу, то приеду к тебе. Все пока.";
				WindowPTP.SetActive(true);
				scoreJustice.GetComponent<Score>().pJusticeMishina_jr = 0;
			}
			
			//Прослушивание:Климов П.А.
			else if (scoreJustice.GetComponent<Score>().pJusticeKlimov == 1 && Num == "115")
			{
				result_null.SetActive(true);
				scoreJustice.GetComponent <Score>().pJusticeKlimov = 0;
			}
			
			//Прослушивание:Гошов О.С.
			else if (scoreJustice.GetComponent<Score>().pJusticeGoshokov == 1 && Num == "108")
			{
				result_null.SetActive(true);
				scoreJustice.GetComponent <Score>().pJusticeGoshokov = 0;
			}
			
			//Прослушивание:Черкасова С.И.
			else if (scoreJustice.GetComponent<Score>().pJusticeCherkasova == 1 && Num == "116")
			{
				result_null.SetActive(true);
				scoreJustice.GetComponent <Score>().pJusticeCherkasova = 0;
			}
			
			//Прослушивание:Чернова В.С.
			else if (scoreJustice.GetComponent<Score>().pJusticeChernova == 1 && Num == "117")
			{
				result_null.SetActive(true);
				scoreJustice.GetComponent <Score>().pJusticeChernova = 0;
			}
			
			//Прослушивание:Сомова Р.Я.
			else if (scoreJustice.GetComponent<Score>().pJusticeSomova == 1 && Num == "118")
			{
				result.text = "Исходящий вызов / номер / 956-487-9328\nСомова Р.Я.: - Привет, Лачи! \nНеизвестная: - Привет, Роза! (говорит на национальном языке) \nСомова Р.Я.: - Лачи, ты представляешь... (говорит на национальном языке)этот (говорит на национальном языке) Алим, будь он не ладен, забрал у своей бывшей цацки золотые, а ее убили. Он мне сказал эти цацки в ломбард отнести, ну я и отнесла \nНеизвестная:- Что ты говоришь... (говорит на национальном языке). \nСомова Р.Я.: - А еще хотел, чтобы я сказала, что он 21 декабря с вечера до утра 22 декабря у меня дома был и никуда не выходил. А сам он бухал до ночи где-то. (говорит на национальном языке) \nНеизвестная: - (говорит на национальном языке). \nСомова Р.Я.: - Да откуда я знаю, что мне делать? Но я ментам врать не буду.Себе дороже выйдет. Да и нахер он мне нужен, этот Алим. Своя шкура дороже. Ну все пока. Кто-то мне еще звонит.";

				WindowPTP.SetActive(true);
				scoreJustice.GetComponent <Score>().pJusticeSomova = 0;
			}
			
			//Прослушивание:Колцов Д.К.
			else if (scoreJustice.GetComponent<Score>().pJusticeKolcov == 1 && Num == "119")
			{
				result_null.SetActive(true);
				scoreJustice.GetComponent <Score>().pJusticeKolcov = 0;
			}

			else
			{
				// The flags stay as they are here, so an approval that was given but paired with a
				// different code can still be used later.
				fault.SetActive(true);
			}
	}
}
