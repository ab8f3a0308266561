using UnityEngine;
using UnityEngine.UI;

public class Vnedr : MonoBehaviour
{
    public GameObject WindowResult;
    public Text result;

    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

    public void VNEDRENYE()
    {
        WindowResult.SetActive(true);
        result.text = "Источник сообщает, что на Центральном рынке г. Энска работает некто Алим по фамлилии Гашков или Глошаков или Гошаков или Гошоков, схожий по приметам с разыскиваемым. Последние два-три дня Алим на рынке не появлялся. Другой информации не получено.";
    }
}
