/*
 * Shows a centred picture with two buttons only while a web request succeeds. Start checks the
 * connection by opening adres. On failure it loads the "anasayfaa" scene. On success it hides the
 * loading text and enables the picture, both buttons and the title. Update then fits the picture
 * to the screen every frame and sets the two buttons on either side of the centre.
 */
using UnityEngine;
using System.IO;
using System.Net; 

[System.Serializable]
public class ortala : MonoBehaviour
{
    public GameObject resim;
    public GameObject indir;
    public GameObject kapat;

    public GUIText baslik;
    public GUIText loading;
    // The page whose answer counts as being online.
    public string adres = "http://www.google.com";
    void Start()
    {
        // OpenRead is a blocking call, so this frame waits until the request answers or fails.
        if (!CheckForInternetConnection())
        {
            Application.LoadLevel("anasayfaa");
        }
        else
        {
            loading.enabled = false;
            resim.active = true;
            indir.active = true;
            kapat.active = true;
            baslik.enabled = true;
        }
    }
    /// <summary>
    /// Any exception, such as a failed lookup, a timeout or an error status, returns false, and the
    /// finally block disposes whatever was created.
    /// </summary>
    public bool CheckForInternetConnection()
    {
        WebClient client = null;
        Stream stream = null;
        try
        {
            client = new WebClient();
            stream = client.OpenRead(adres);
            return true;
        }
        catch (System.Exception)
        {
            return false;
        }
        finally
        {
            if (client != null) client.Dispose();
            if (stream != null) stream.Dispose();
        }
    }
    // Update is called once per frame
    void Update()
    {
        // x and y are worked out from the width and height held before this frame's resize. At
        // 1280 by 720, for example, the width becomes about 914 and the next frame places x at 640
        // − 457 = 183.
        Rect inset = resim.GetComponent<GUITexture>().pixelInset;
        inset.x = Screen.width / 2 - inset.width / 2;
        resim.GetComponent<GUITexture>().pixelInset = inset;
        inset = resim.GetComponent<GUITexture>().pixelInset;
        inset.y = Screen.height / 2 - inset.height / 2 + 10;
        resim.GetComponent<GUITexture>().pixelInset = inset;
        inset = resim.GetComponent<GUITexture>().pixelInset;
        inset.width = Screen.width / 1.4f;
        resim.GetComponent<GUITexture>().pixelInset = inset;
        inset = resim.GetComponent<GUITexture>().pixelInset;
        inset.height = Screen.height / 1.6f;
        resim.GetComponent<GUITexture>().pixelInset = inset;
        Rect indirInset = indir.GetComponent<GUITexture>().pixelInset;
        // The download button's right edge sits 10 pixels left of centre, and the close button
        // starts 10 pixels right of it.
        indirInset.x = Screen.width / 2 - (10 + indirInset.width);
        indir.GetComponent<GUITexture>().pixelInset = indirInset;
        Rect kapatInset = kapat.GetComponent<GUITexture>().pixelInset;
        kapatInset.x = Screen.width / 2 + 10;
        kapat.GetComponent<GUITexture>().pixelInset = kapatInset;

    }
}
