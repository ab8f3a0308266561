/*
 * Sits on the menu UI that MenuSceneLoader creates. MenuOff turns the pause menu off by hiding the
 * object that holds it; SceneAndURLLoader calls it before it loads another scene.
 */
using UnityEngine;

public class PauseMenu : MonoBehaviour
{
	public void MenuOff()
	{
		gameObject.SetActive(false);
	}
}
