/*
 * Quits the application from ON_EXIT. In the Unity editor this call has no effect.
 */
using UnityEngine;

public class Exit : MonoBehaviour
{

    public void ON_EXIT()
    {
        Application.Quit();
    }

}
