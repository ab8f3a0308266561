/*
 * SceneLoad calls MenuOff on the PauseMenu found on this object or its children, then loads the
 * named scene; LoadURL passes the address to Application.OpenURL. If no PauseMenu is found,
 * SceneLoad throws a NullReferenceException.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class SceneAndURLLoader : MonoBehaviour
{
	private PauseMenu m_PauseMenu;                      // Reference to the PauseMenu script.
		
	private void Awake()
	{
		// Get a reference to the PauseMenu script.
		m_PauseMenu = GetComponentInChildren<PauseMenu>();
	}
	
	public void SceneLoad(string sceneName)
	{
		m_PauseMenu.MenuOff();
		SceneManager.LoadScene(sceneName);
	}
	
	public void LoadURL(string url)
	{
		Application.OpenURL(url);
	}
}
