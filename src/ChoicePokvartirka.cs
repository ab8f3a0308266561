/*
 * Shows a first or a repeat object for code 234, and records the first showing in the House field
 * of the Score component on ScoreHouse.
 */
using UnityEngine;
using UnityEngine.UI;

public class ChoicePokvartirka : MonoBehaviour
{
    public string Num;

    public GameObject Pokvartirka;
    public GameObject Pokvartirka2;
    public Text NumObj;
    public GameObject ScoreHouse;

    // Start is called before the first frame update
    void Start()
    {

    }

    private void Update()
    {
        Num = NumObj.text;
    }

    public void PokvartirkaChoice()
    {
        if (Num == "234")
        {
            // The first call sets House to 1 and shows Pokvartirka. Every later call finds 1 and
            // shows Pokvartirka2 instead. Other codes do nothing.
            if (ScoreHouse.GetComponent<Score>().House == 1)
            {
                Pokvartirka2.SetActive(true);
            }
            else
            {
                ScoreHouse.GetComponent<Score>().House = 1;
                Pokvartirka.SetActive(true);
            }
        }
    }
}
