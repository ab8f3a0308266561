/*
 * Runs a seizure for a typed number. Only 121, with vJusticeLombard equal to 1, shows the result
 * text and the three jewelry objects; any other input does nothing because there is no else
 * branch.
 */
using UnityEngine;
using UnityEngine.UI;

public class viemka : MonoBehaviour {

	public GameObject scoreJustice;

	public string Num;

	public Text NumObj;

	public GameObject ResultWindow;
	public Text result;

	public GameObject Jewelery1;
	public GameObject Jewelery2;
	public GameObject Jewelery3;

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		Num = NumObj.text;
	}

	public void RESULT_VIEMKA(){
		//ВЫЕМКА В МЕСТЕ НАХОДЖДЕНИЯ ЛОМБАРДА
		if (Num == "121" && scoreJustice.GetComponent<Score>().vJusticeLombard == 1) {
			ResultWindow.SetActive (true);
			result.text = "Было изъято:\n1. Кольцо из желтого металла с камнем зеленого цвета.\n2. Серьги из желтого металла с камнем зеленого цвета.\n3. Кольцо из желтого металла с изображением цветка.";
			Jewelery1.SetActive (true);
			Jewelery2.SetActive (true);
			Jewelery3.SetActive (true);
		}
	}
}
