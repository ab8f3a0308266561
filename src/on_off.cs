/*
 * Keeps a screen reference; its only method has an empty body.
 */
using UnityEngine;
using UnityEngine.UI;
public class on_off : MonoBehaviour
{

    public GameObject opros_screen;

	void GetMouseUpAsButton ()
	{
	}
}
