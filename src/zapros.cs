/*
 * Answers a records request. Update copies both text fields each frame, and ZAPROS_INFO reacts
 * only to 212 in the first field, showing the result text, DocButton and the four Klimov objects.
 * Any other number enables Null.
 */
using UnityEngine;
using UnityEngine.UI;

public class zapros : MonoBehaviour {





	public string NumExp;
	public string NumExp2;

	public Text Num;
	public Text Num2;

	public GameObject ResultWindow;
	public Text result;

	public GameObject Klimov1;
	public GameObject Klimov2;
	public GameObject Klimov3;
	public GameObject Klimov4;

	public GameObject DocButton;

	public GameObject Null;

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		NumExp = Num.text;
		NumExp2 = Num2.text;
	}

	public void ZAPROS_INFO(){
		if (NumExp == "212") {
			ResultWindow.SetActive (true);
			result.text = "Сберегательный сертификат № СЦ 1110107 на сумму 200 000 рублей был обналичен в отделении ПАО СБЕРБАНК РОССИИ № 46/18 22 декабря ТГ Климовым Павлом Анатольевичем (19 лет), адрес регистрации: г. Энск ул. Учебная д. 17 к. 621";
			DocButton.SetActive (true);
			Klimov1.SetActive (true);
			Klimov2.SetActive (true);
			Klimov3.SetActive (true);
			Klimov4.SetActive (true);
		} else {
			Null.SetActive (true);
		}
	}
}
