/*
 * Loads the scene at build index 2 when GoBack is called, replacing the current scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Click_back : MonoBehaviour
{

    public void GoBack()
    {
        SceneManager.LoadScene(2);
    }
}
