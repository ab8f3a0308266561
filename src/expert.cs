/*
 * Resolves a forensic test request made of two typed numbers: the item, and a second item to
 * compare it with. A "0" in the second field means the item is tested alone. Update copies both
 * fields into NumExp and NumExp2 each frame, and expertise walks one else-if chain, so the first
 * matching pair wins and one outcome is shown per call. A match either enables a ready result
 * panel or fills the shared result text, and many matches also reveal an evidence object in the
 * gallery; a pair with no branch enables Null.
 */
using UnityEngine;
using UnityEngine.UI;

public class expert : MonoBehaviour {

	//ГОТОВЫЕ ЭКСПЕРТИЗЫ
	public GameObject ExpCasket;
	public GameObject ExpBlood;
	public GameObject ExpFootprint;
	public GameObject ExpPapilonBurovAN;
	public GameObject ExpLock;

	/// <summary>
	/// These are exact copies of the two inputs. An empty second field is not treated as "0", so
	/// "204" with a blank second field falls through to Null.
	/// </summary>
	public string NumExp;
	public string NumExp2;

	public Text Num;
	public Text Num2;

	public GameObject ResultWindow;
	public Text result;

	public GameObject Null;

	public GameObject IVSKulakov;

	/// <summary>
	/// Its Score component receives the knife test's KulakovOpros update.
	/// </summary>
	public GameObject Score;

	//ПРОВЕРКА ВЕРСИЙ В НОЖЕ
	public GameObject Ok_knife;
	public GameObject Wrong_knife;

	//ГАЛЕРЕЯ ИЗЪЯТЫХ ОБРАЗЦОВ
	public GameObject Corpse;
	public GameObject BodyBurov;
	public GameObject Tires;
	public GameObject Lock;
	public GameObject Shoes;
	public GameObject Clothes;
	public GameObject Knife;

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		NumExp = Num.text;
		NumExp2 = Num2.text;
	}

	public void expertise(){
		//*********ГОТОВЫЕ ЭКСПЕРТИЗЫ******************************************
		//Баллистическая Экспертиза шкатулки
		if (NumExp == "232" & NumExp2 == "0") {
			ExpCasket.SetActive (true);
		}
		//Кровь трупа_экспертиза
		else if (NumExp == "204" & NumExp2 == "0") {
			// Item numbers 204, 205 and 207, each paired with "0", all open this same ExpBlood
			// panel.
			ExpBlood.SetActive (true);
		}
		//Хлопчатобумажное полотенце × 2шт экспертиза
		else if (NumExp == "205" & NumExp2 == "0") {
			ExpBlood.SetActive (true);
		}
		else if (NumExp == "207" & NumExp2 == "0") {
			ExpBlood.SetActive (true);
		}
		//Следы обуви_экспертиза
		else if (NumExp == "206" & NumExp2 == "0") {
			// Item 206 gives the same footprint result alone or paired with 236, and both branches
			// also add Shoes to the gallery.
			ExpFootprint.SetActive (true);
			Shoes.SetActive (true);
		}
		else if (NumExp == "206" & NumExp2 == "236") {
			ExpFootprint.SetActive (true);
			Shoes.SetActive (true);
		}
		//Бабочка экспертиза
		else if (NumExp == "208" & NumExp2 == "0") {
			// Items 208, 209 and 210 alone all show ExpPapilonBurovAN.
			ExpPapilonBurovAN.SetActive (true);
		}
		else if (NumExp == "209" & NumExp2 == "0") {
			ExpPapilonBurovAN.SetActive (true);
		}
		else if (NumExp == "210" & NumExp2 == "0") {
			ExpPapilonBurovAN.SetActive (true);
		}
		//Следы краски
		else if (NumExp == "202" & NumExp2 == "0") {
			// Text results reuse one ResultWindow and overwrite result.text, so only the latest
			// requested text is visible.
			ResultWindow.SetActive (true);
			result.text = "Коричневая акриловая краска.";
		}

		//Упаковка ювелирных изделий после эксперизы
		else if (NumExp == "211" & NumExp2 == "0") {
			ResultWindow.SetActive (true);
			result.text = "Ювелирные изделия. Кольцо золотое с изображением листьев. Кольцо золотое с изумрудом. Серьги золотые с изумрудами";
		}


		//Смыв с ножа
		else if (NumExp == "237" & NumExp2 == "0") {
			ResultWindow.SetActive (true);
			result.text = "Кровь Буровой Н.А. (46 лет) группа I резус (+)";
		}


		//Смывы с рук Бурова А.Н.
		else if (NumExp == "102" & NumExp2 == "0") {
			ResultWindow.SetActive (true);
			result.text = "Следов крови и иных следов на теле Бурова А.Н.(19 лет) не обнаружено.";
			BodyBurov.SetActive (true);
		}

		//Дверной замок
		else if (NumExp == "203" & NumExp2 == "0") {
			ExpLock.SetActive (true);
			Lock.SetActive (true);
		}


		//След протектора шины административного дома
		else if (NumExp == "201" & NumExp2 == "0") {
			ResultWindow.SetActive (true);
			result.text = "Проведенное исследование показало, что следы оставлены, предположительно, легковым автомобилем.";
			Tires.SetActive (true);
		}


		//*******************************ЭКСПЕРТИЗЫ********************
		//ЗАКЛЮЧЕНИЕ МЕДИЦИНСКОЙ ЭКСПЕРТИЗЫ "ОСМОТР ТРУПА С ПОВРЕЖДЕНИЯМИ"
		else if (NumExp == "101" & NumExp2 == "0") {
			ResultWindow.SetActive (true);
			result.text = "При исследовании трупа Буровой Н.А., установлено, что на шее имеется шесть сквозных колото-резаных ран. Повреждения возникли прижизненно, незадолго до смерти от воздействия одностороннего колюще-режущего предмета. Между нанесением повреждений и наступлением смерти имелся небольшой промежуток времени, исчисляемый минутами.\nСмерть наступила между 23-24 часами 21 декабря. Повреждения нанесены предметом типа клинка ножа длиной 10-12 см и шириной 2,5 см. Удары нанесены с большой силой и направлены сверху вниз. В момент нанесения ударов тело Буровой Н.А. находилось в том же месте и в том же положении, в котором было обнаружено.";
			Corpse.SetActive (true);
		}
		//Экспертиза ножа
		else if (NumExp == "213" & NumExp2 == "0") {
			ResultWindow.SetActive (true);
			// Setting the counter to 4 moves the 104 questioning in dopros to OprosKulakov5, which
			// in turn opens the last 102 dialogue. Only the knife tested alone does this; its
			// paired tests do not.
			Score.GetComponent<Score>().KulakovOpros = 4;
			result.text = "Нож охотничий, не складной, без ножен, длина лезвия 10 см. Имеется упор. Ручка ножа коричневого цвета. Упор ограничитель - 3х1,5 см. Ширина лезвия - 2,5 см. Детали ножа, его рукояти, упора выполнены с использованием алюминия и меди. Данным ножом могли быть причинены телесные повреждения, повлекшие смерть Буровой Н.А. (46 лет). На ноже обнаружены следы крови группы I резус (+)";
			// The markers are set rather than toggled, so repeating the test or running the paired
			// test leaves the same state.
			Ok_knife.SetActive (true);
			Wrong_knife.SetActive (false);
			Knife.SetActive (true);
		}
		else if (NumExp == "213" & NumExp2 == "207") {
			ResultWindow.SetActive (true);
			result.text = "На ноже обнаружены микроволокна ткани, аналогичной материалу полотенца, изъятого в квартире Буровой Н.А. (46 лет). На полотенце и на ноже обнаружены следы крови. Кровь принадлежит Буровой Н.А. (46 лет) группа I, резус (+)";
			Ok_knife.SetActive (true);
			Wrong_knife.SetActive (false);
		}
		//Экспертиза одежды Бурова А.Н.
		else if (NumExp == "236" & NumExp2 == "0") {
			ResultWindow.SetActive (true);
			result.text = "Следов крови и иных следов на одежде не обнаружено";
			Clothes.SetActive (true);
		}
		else if (NumExp == "213" & NumExp2 == "237") {
			ResultWindow.SetActive (true);
			result.text = "На ноже обнаружены следы крови. Кровь принадлежит Буровой Н.А. (46 лет) группа I, резус (+)";
		}

		//Экспертиза куртки
		else if (NumExp == "235" & NumExp2 == "0") {
			ResultWindow.SetActive (true);
			result.text = "Осмотром установлено, что на куртке, изъятой у Кулакова С.В. (20 лет) обнаружены следы краски коричневого цвета, микроволокна ткани и следы крови I группы, резус(+).";
			// Only the jacket tested alone reveals IVSKulakov; its comparisons with 202 and 207
			// show text only.
			IVSKulakov.SetActive (true);
		}
		else if (NumExp == "235" & NumExp2 == "202") {
			ResultWindow.SetActive (true);
			result.text = "Следы краски коричневого цвета, обнаруженные на куртке изъятой из квартиры Кулакова С.В. (20 лет) аналогичен составу краски, изъятой в ходе осмотра дома № 12 по ул. Проходная.";
		}
		else if (NumExp == "235" & NumExp2 == "207") {
			ResultWindow.SetActive (true);
			result.text = "На куртке, изъятой у Кулакова С.В. (20 лет) при обыске, обнаружены волокна ткани, аналогичные волокнам ткани полотенца, изъятого при осмотре места происшествия в квартире Буровой Н.А. (46 лет).";
		}
		else {
			// Any pair without a branch ends here, including one with a blank field.
			Null.SetActive (true);
		}
	}
}
