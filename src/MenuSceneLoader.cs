/*
 * Creates one copy of menuUI when the component wakes and keeps it in m_Go.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class MenuSceneLoader : MonoBehaviour {
	
	public GameObject menuUI;
	
	private GameObject m_Go;

	private void Awake()
	{
		if (m_Go == null)
		{
			m_Go = Instantiate(menuUI);
		}
	}
}
