/*
 * Loads the scene at build index 1 when GoLevel is called, the same index that Click_begin loads.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Click_office : MonoBehaviour
{

    public void GoLevel()
    {
        SceneManager.LoadScene(1);
    }
}
