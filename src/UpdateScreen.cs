/*
 * Every frame, copies the name, portrait, info and number from the _ORD controls into the
 * displayed controls, so the shown card mirrors whatever was last written to the _ORD ones.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class UpdateScreen : MonoBehaviour {

	public Text NameObj;
	public Image FaceObj;
	public Text InfoObj;
	public Text NumberObj;

	public Text NameObj_ORD;
	public Image FaceObj_ORD;
	public Text InfoObj_ORD;
	public Text NumberObj_ORD;

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		NameObj.text = NameObj_ORD.text;
		FaceObj.sprite = FaceObj_ORD.sprite;
		InfoObj.text = InfoObj_ORD.text;
		NumberObj.text = NumberObj_ORD.text;
	}
}
