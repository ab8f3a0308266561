/*
 * Loads the scene at build index 2 when GoORD is called, the same index that Click_back loads.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Click_ord : MonoBehaviour
{
    public void GoORD()
    {
        SceneManager.LoadScene(2);
    }
}
