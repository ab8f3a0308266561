/*
 * Runs a search for a typed file number, but only when the matching o flag in the shared Score
 * equals 1; otherwise, or for any other number, Error_Window opens. A successful search on 104
 * reveals three jacket objects and sets KulakovOpros to 3, which opens the fourth stage of the 104
 * questioning in dopros.
 */
using UnityEngine;
using UnityEngine.UI;

public class obisk : MonoBehaviour {

	public GameObject scoreJustice;

	public string Num;

	public Text NumObj;

	public GameObject ResultWindow;
	public Text result;

	public GameObject Jacket1;
	public GameObject Jacket2;
	public GameObject Jacket3;

	public GameObject Error_Window;

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		Num = NumObj.text;
	}

	public void OBISK_RESULT() {
		//ОБЫСК В КВАРТИРЕ КУЛАКОВА С.В.
		if (Num == "104" && scoreJustice.GetComponent<Score>().oJusticeKulakov == 1){
			ResultWindow.SetActive (true);
			result.text = "В ходе обыска было изъято: \n\n1. Денежные средства в сумме 92000 руб.\n2. Куртка типа АЛЯСКА, при осмотре которой на правом рукаве обнаружены следы краски коричневого цвета";
			Jacket1.SetActive (true);
			Jacket2.SetActive (true);
			Jacket3.SetActive (true);
			scoreJustice.GetComponent<Score>().KulakovOpros = 3;
		}

		//ОБЫСК В КВАРТИРЕ ГОШОКОВА А.А.
		else if (Num == "108" && scoreJustice.GetComponent<Score>().oJusticeGoshokov == 1){
			ResultWindow.SetActive (true);
			result.text = "При производстве обыска предметов и объектов, имеющих доказательственное значение, \nне обнаружено";
		}

		else {
			Error_Window.SetActive (true);
		}
	}
}
