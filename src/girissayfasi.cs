/*
 * Makes a GUITexture act as a menu button whose action is chosen by tipoBotonn. In the Windows
 * editor a left mouse click on the texture triggers it, and on any other platform a touch that
 * begins on it does. Play and settings first call calis to hide the scene and show the loading
 * texture, and then load the next level. Market opens a fixed store address, and back loads the
 * name-entry scene.
 */
using UnityEngine;

[System.Serializable]
public class girissayfasi : MonoBehaviour
{
    public Botonn tipoBotonn;
    public GameObject kamyon;
    public GameObject menu;
    public GUITexture LoadingTexture;
    public bool IsTyping;

    void Update()
    {
        // Only the Windows editor reads the mouse, so other desktop platforms respond to touches
        // alone.
        if (Application.platform == RuntimePlatform.WindowsEditor)
        {
            if (Input.GetMouseButtonDown(0) && GetComponent<GUITexture>().HitTest(Input.mousePosition))
            {


                if (tipoBotonn == Botonn.oyna)
                {
                    calis();
                    Application.LoadLevel("main_menu");

                }
                if (tipoBotonn == Botonn.ayar)
                {
                    calis();

                    // The settings scene follows the stored language, and any value other than
                    // "eng" gives the Turkish one.
                    if (PlayerPrefs.GetString("dil") == "eng")
                        Application.LoadLevel("dilseceng");
                    else
                    Application.LoadLevel("dilsectr");
                }


                // Market and back skip calis, so the menu stays visible while they run.
                if (tipoBotonn == Botonn.market)
                    Application.OpenURL("http://www.windowsphone.com/tr-TR/store/publishers?publisherId=samplepublisher"); 

                if (tipoBotonn == Botonn.arka)
                    Application.LoadLevel("yaziyaz");

            }
        }
        else
        {
            // A touch counts only in the frame its phase is Began, so holding a finger on the
            // button does not repeat the action.
            for (int i = 0; i < Input.touches.Length; i++)
            {
                if (GetComponent<GUITexture>().HitTest(Input.touches[i].position) && Input.touches[i].phase == TouchPhase.Began)
                {


                    if (tipoBotonn == Botonn.oyna)
                    {
                        calis();
                        Application.LoadLevel("main_menu");

                    }
                    if (tipoBotonn == Botonn.ayar)
                    {
                        calis();

                        if (PlayerPrefs.GetString("dil") == "eng")
                            Application.LoadLevel("dilseceng");
                        else
                            Application.LoadLevel("dilsectr");
                    }

                    if (tipoBotonn == Botonn.market)
                        Application.OpenURL("http://www.windowsphone.com/tr-TR/store/publishers?publisherId=samplepublisher"); 

                    if (tipoBotonn == Botonn.arka)
                        Application.LoadLevel("yaziyaz");

                }
            }
        }
    }

    /// <summary>
    /// Hides the truck and menu objects and turns on the loading texture, so it needs kamyon, menu
    /// and LoadingTexture all assigned.
    /// </summary>
    public void calis()
    {
        kamyon.active = false;
        menu.active = false;
        LoadingTexture.enabled = true;

    }

    void OnGUI()
    {

    }
}
