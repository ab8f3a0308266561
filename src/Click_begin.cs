/*
 * Loads the scene at build index 1 when GoBegin is called, replacing the current scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Click_begin : MonoBehaviour
{

    public void GoBegin()
    {
        SceneManager.LoadScene(1);
    }
}
