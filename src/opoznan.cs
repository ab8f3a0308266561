/*
 * Resolves a line-up from two typed numbers: the person making the identification, then the person
 * or item shown. Update copies both fields each frame, and ResultOPOZNAN takes the first matching
 * pair in an else-if chain. Order matters, so 114 then 102 matches while 102 then 114 falls to
 * Null. Some pairs show text only; others also reveal evidence or advance counters in the Score
 * component on ScoreOpoz.
 */
using UnityEngine;
using UnityEngine.UI;

public class opoznan : MonoBehaviour {

	public Text Num1;
	public Text Num2;

	public string NumExp1;
	public string NumExp2;

	public GameObject ResultWindow;
	public Text result;

	public GameObject ScoreOpoz;

	public GameObject IVSGoshokov;

	public GameObject Ok_jewelery;
	public GameObject Wrong_jewelery;

	public GameObject Null;

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		NumExp1 = Num1.text;
		NumExp2 = Num2.text;
	}

	//Подбор вариантов при опознании
	public void ResultOPOZNAN(){
		//Опознание Буровым А.Н. ювелирных изделий
		if (NumExp1 == "102" & NumExp2 == "211") {
			// Besides the text, this pair enables IVSGoshokov and switches Ok_jewelery on and
			// Wrong_jewelery off.
			IVSGoshokov.SetActive (true);
			ResultWindow.SetActive (true);
			result.text = "Буров А.Н. (19 лет) опознал украшения: кольцо из желтого металла с изображением листьев, кольцо из желтого металла с камнем зеленого цвета, серьги из желтого металла с камнями зеленого цвета, как ранее принадлежавшие его матери Буровой Н.А. (46 лет).";
			Ok_jewelery.SetActive (true);
			Wrong_jewelery.SetActive (false);
		}

		//Опознание трупа Буровой
		else if (NumExp1 == "102" & NumExp2 == "101") {
			ResultWindow.SetActive (true);
			result.text = "Буров А.Н. (19 лет) осмотрел предъявленный для опознания труп и заявил, что в нем опознает труп Буровой Надежды Алексеевны (46 лет), своей матери. Опознал по росту и чертам лица.";
		}
		//Якушев Л.И. (если Буров А.Н.)
		else if (NumExp1 == "114" & NumExp2 == "102") {
			ResultWindow.SetActive (true);
			result.text = "Якушев Л.И. (47 лет) опознал Бурова А.Н. (19 лет) как сына Бурова Н.П. (47 лет) и Буровой Н.А. (46 лет), проживающего по адресу г. Энск ул. Проходная д. 12 кв. 56. Якушев Л.И. (47 лет), опознал Бурова А.Н., как парня, который выходил из подъезда дома № 12 по ул. Проходная вместе с другим неизвестным парнем 21 декабря ТГ в период времени с 23:30 до 23:45";
			// This is the same stage value that the 114 questioning in dopros sets, so either
			// route unlocks the second stage of 102.
			ScoreOpoz.GetComponent<Score>().BurovANOpros = 1;
		}
		//Якушев Л.И. (если Кулаков С.В.)
		else if (NumExp1 == "114" & NumExp2 == "104") {
			ResultWindow.SetActive (true);
			result.text = "Якушев Л.И. (47 лет) опознал Кулакова С.В. (20 лет), как парня, который выходил из подъезда дома № 12 по ул. Проходная вместе с Буровым А.Н. (19 лет) 21 декабря ТГ в период с 23:30 до 23:45. Якушев опознал Кулакова С.В. по чертам лица и фигуре. Также указал, что в 21 декабря, когда Кулаков С.В. выходил из подъезда был в куртке типа АЛЯСКА, а сейчас он в кожаной куртке.";
			ScoreOpoz.GetComponent<Score>().KulakovOpoznan = 1;
			// OsnovanyaKulakov grows by 2 on each call, for example from 0 to 2, and by another 2
			// if the pair is entered again.
			ScoreOpoz.GetComponent<Score>().OsnovanyaKulakov = ScoreOpoz.GetComponent<Score>().OsnovanyaKulakov + 1;
			ScoreOpoz.GetComponent<Score>().OsnovanyaKulakov = ScoreOpoz.GetComponent<Score>().OsnovanyaKulakov + 1;
		}
		//Опознание Гошокова Сидоренко
		else if (NumExp1 == "120" & NumExp2 == "108") {
			ResultWindow.SetActive (true);
			result.text = "Сидоренко Н.В. опознал Гошокова А.А., как пассажира, которого 21 декабря ТГ он подвозил от бара БЕЛЫЙ СНЕГ, расположенный по адресу: г. Энск ул. Восточная д. 15 до адреса г. Энск ул. Зеленая д.56 в период с 23:15 до 23:30.";
		}
		else {
			Null.SetActive (true);
		}
	}
}
