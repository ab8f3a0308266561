/*
 * Cycles through objects, keeping exactly one of them active and showing its name in text.
 */
using UnityEngine;
using UnityEngine.UI;

public class CameraSwitch : MonoBehaviour
{
	public GameObject[] objects;                                    // The objects in with cameras on.
	public Text text;

	private int m_CurrentActiveObject; 

	/// <summary>
	/// objects must hold at least one entry, or the indexing here and in NextCamera throws.
	/// </summary>
	private void OnEnable()
	{
		text.text = objects[m_CurrentActiveObject].name;
	}


	public void NextCamera()
	{
		// The next object to be active starts off as the current active index + 1 but if we're at the end of the array we instead go back to 0.
		int nextActiveObject = m_CurrentActiveObject + 1 < objects.Length ? m_CurrentActiveObject + 1 : 0;

		// Cycle through objects and turn on the next one, disabling the rest
		for(int i = 0; i < objects.Length; i++)
		{
			// With three objects and current index 2, the next index wraps to 0, so objects[0]
			// turns on and the other two turn off.
			objects[i].SetActive(i == nextActiveObject);
		}
	
		m_CurrentActiveObject = nextActiveObject;
		text.text = objects[m_CurrentActiveObject].name;
	}
}
