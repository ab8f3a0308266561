/*
 * Loads the scene at build index 3 when GoOpros is called, replacing the current scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Click_opros : MonoBehaviour
{

    public void GoOpros()
    {
        SceneManager.LoadScene(3);
    }
}
