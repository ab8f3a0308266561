/*
 * Shows the questioning dialogue for the file number typed into a text field. Where one person has
 * several dialogue panels, the choice depends on stage counters in the shared Score. Update copies
 * the text into Num every frame, and DOPROS_RESULT, called from the UI, compares that copy with
 * fixed numbers and activates the matching panel. Some branches also advance other people's
 * counters, so the order in which the player questions people decides which later dialogues open.
 * An unknown number does nothing.
 */
using UnityEngine;
using UnityEngine.UI;

public class dopros : MonoBehaviour {

	/// <summary>
	/// Matching is an exact string comparison, so "0102" or a trailing space matches nothing.
	/// </summary>
	public string Num;

	public GameObject OprosBurovAN;
	public GameObject OprosBurovNP;
	public GameObject OprosKulakov;
	public GameObject OprosKostina;
	public GameObject OprosMishina;
	public GameObject OprosMishina2;
	public GameObject OprosMishinaOLD;
	public GameObject OprosPankov;
	public GameObject OprosKozlova;
	public GameObject OprosGoshokov;
	public GameObject OprosScoblikova;
	public GameObject OprosUrkov;
	public GameObject OprosUrkova;
	public GameObject OprosYakushev;

	public Text NumObj;
	public Text DialogBurov;
	/// <summary>
	/// Must carry a Score component; otherwise every GetComponent&lt;Score&gt;() call here throws a
	/// NullReferenceException.
	/// </summary>
	public GameObject Score;

	public GameObject OprosKulakov2;
	public GameObject OprosBurovAN2;
	public GameObject Klimov;
	public GameObject OprosKulakov3;
	public GameObject OprosKulakov4;
	public GameObject OprosKulakov5;
	public GameObject OprosBurovAN3;
	public GameObject OprosBurovAN4;
	public GameObject OprosBurovAN5;
	public GameObject OprosSomova;
	public GameObject OprosGoshokov2;
	public GameObject OprosKolcov;
	public GameObject OprosTaxi;
	public GameObject OprosLombard;

	public GameObject Knife1;
	public GameObject Knife2;
	public GameObject Knife3;
	public GameObject Chernova1;
	public GameObject Chernova2;
	public GameObject Chernova3;
	public GameObject Chernova4;
	public GameObject OprosChernova;

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		Num = NumObj.text;
	}


	/// <summary>
	/// Each number is a separate if, but Num holds one value, so at most one block runs per call,
	/// and a counter written in one block is only seen on a later call.
	/// </summary>
	public void DOPROS_RESULT () {

		//БУРОВ А.Н.
		if (Num == "102"){
			// Example chain: 114 raises BurovANOpros to 1; 102 then shows the second dialogue and
			// raises KulakovOpros to 1; 104 then shows OprosKulakov2. A counter outside 0 to 4 shows
			// no panel.
			if (Score.GetComponent<Score>().BurovANOpros == 1) {
				OprosBurovAN2.SetActive (true);
				if (Score.GetComponent<Score>().KulakovOpros < 1) {
					Score.GetComponent<Score>().KulakovOpros = 1;
				}
			}
			else if (Score.GetComponent<Score>().BurovANOpros == 2) {
				OprosBurovAN3.SetActive (true);
			}
			else if (Score.GetComponent<Score>().BurovANOpros == 0) {
				OprosBurovAN.SetActive (true);
			}
			else if (Score.GetComponent<Score>().BurovANOpros == 3) {
				OprosBurovAN4.SetActive (true);
			}
			else if (Score.GetComponent<Score>().BurovANOpros == 4) {
				OprosBurovAN5.SetActive (true);
				Score.GetComponent<Score>().KulakovOpros = 4;
			}
		}

		//БУРОВ Н.П.
		if (Num == "103") {
			OprosBurovNP.SetActive (true);
		}

		//КУЛАКОВ С.В.
		if (Num == "104") {
			// KulakovOpros reaches 2 from 115, 3 from the search in obisk, and 4 from the knife
			// test in expert or from stage 4 of 102; each stage here pushes BurovANOpros along,
			// and stage 3 also opens the second 106 dialogue through MishinaOpros.
			if (Score.GetComponent<Score>().KulakovOpros == 1) {
				OprosKulakov2.SetActive (true);
			}
			else if (Score.GetComponent<Score>().KulakovOpros == 2) {
				OprosKulakov3.SetActive (true);
				Score.GetComponent<Score>().BurovANOpros = 2;
			}
			else if (Score.GetComponent<Score>().KulakovOpros == 0) {
				OprosKulakov.SetActive (true);
			}
			else if (Score.GetComponent<Score>().KulakovOpros == 3) {
				OprosKulakov4.SetActive (true);
				Score.GetComponent<Score>().BurovANOpros = 3;
				Score.GetComponent<Score>().MishinaOpros = 1;
			}
			else if (Score.GetComponent<Score>().KulakovOpros == 4) {
				OprosKulakov5.SetActive (true);
				Score.GetComponent<Score>().BurovANOpros = 4;
			}
		}

		//КОСТИНА Е.П.
		if (Num == "105") {
			OprosKostina.SetActive (true);
		}	

		//МИШИНА Т.А.
		if (Num == "106") {
			if (Score.GetComponent<Score>().MishinaOpros == 0) {
				OprosMishina.SetActive (true);
			}
			else if (Score.GetComponent<Score>().MishinaOpros == 1) {
				OprosMishina2.SetActive (true);
			}
		}

		//МИШИНА М.Е.
		if (Num == "107"){
			OprosMishinaOLD.SetActive (true);
		}

		//ПАНКОВ М.А.
		if (Num == "110"){
			OprosPankov.SetActive (true);
		}


		//КОЗЛОВА О.П.
		if (Num == "109"){
			OprosKozlova.SetActive (true);
		}

		//ГОШОКОВ А.А.
		if (Num == "108" || Num == "307"){
			// Both 108 and 307 open this person; only the 118 branch sets the Goshokov counter to
			// 1, which swaps in the second dialogue.
			if (Score.GetComponent<Score>().Goshokov == 1) {
				OprosGoshokov2.SetActive (true);
			}
			else if (Score.GetComponent<Score>().Goshokov == 0) {
				OprosGoshokov.SetActive (true);
			}
		}

		//СКОБЛИКОВА Н.Е.
		if (Num == "111"){
			OprosScoblikova.SetActive (true);
		}	

		//УРКОВ Д.В.
		if (Num == "112"){
			OprosUrkov.SetActive (true);
		}	

		//УРКОВА И.А.
		if (Num == "113") {
			OprosUrkova.SetActive (true);
		}	

		//ЯКУШЕВ Л.И.
		if (Num == "114") {
			OprosYakushev.SetActive (true);
			Score.GetComponent<Score>().KulakovOpoznan = 1;
			if (Score.GetComponent<Score>().BurovANOpros < 1) {
				Score.GetComponent<Score>().BurovANOpros = 1;
			}
		}

		//КЛИМОВ П.А.
		if (Num == "115") {
			Klimov.SetActive (true);
			if (Score.GetComponent<Score>().KulakovOpros < 2) {
				Score.GetComponent<Score>().KulakovOpros = 2;
			}
		}

		//СОМОВА Р.Я.
		if (Num == "118") {
			OprosSomova.SetActive (true);
			Score.GetComponent<Score>().Goshokov = 1;
		}

		//КОЛЬЦОВ Г.Н.
		if (Num == "119") {
			OprosKolcov.SetActive (true);
		}

		//СИДОРЕНКО Н.В.
		if (Num == "120") {
			OprosTaxi.SetActive (true);
		}

		//ЖАРОВ К.И.
		if (Num == "121") {
			OprosLombard.SetActive (true);
		}

		//ЧЕРНОВА И.А.
		if (Num == "117") {
			OprosChernova.SetActive (true);
			Chernova2.SetActive (true);
			Chernova3.SetActive (true);
			Chernova4.SetActive (true);
		}
	}
}
