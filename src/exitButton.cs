/*
 * Provides two button actions: saving an off-screen render of tCamera as a PNG file, and quitting
 * the application.
 */
using System.IO;
using UnityEngine;

public class exitButton : MonoBehaviour
{

    public Camera tCamera;

    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }
    public void ScreenShoot()
    {
     
        // Renders at a fixed 1920 by 1080 with a 24-bit depth buffer, whatever the screen size.
        // ReadPixels copies from RenderTexture.active, so rt must be active before that call. Both
        // assignments are undone before rt is released.
        RenderTexture rt = RenderTexture.GetTemporary(1920, 1080, 24);
        RenderTexture.active = rt;
        tCamera.targetTexture = rt;
        tCamera.Render();
        Texture2D screenShot = new Texture2D(1920, 1080);
        screenShot.ReadPixels(new Rect(0, 0, 1920, 1080), 0, 0);
        screenShot.Apply();
        tCamera.targetTexture = null;
        RenderTexture.active = null;
        RenderTexture.ReleaseTemporary(rt);
        byte[] bytes = screenShot.EncodeToPNG();
        Destroy(screenShot);
        // The file is named after this GameObject and is overwritten on each call. WriteAllBytes
        // throws if the folder does not exist.
        string path = Application.dataPath + "/SRData/ScrSht/" + name + ".png";
        File.WriteAllBytes(path, bytes);
    }


    public void ON_EXIT()
    {
        Application.Quit();
    }
}
