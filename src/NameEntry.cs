/*
 * Shows a name-entry panel built with immediate-mode GUI that holds at most 13 characters. A name
 * stored under "yazi" preloads both the text field and the pano TextMesh. Saving writes the name
 * back to "yazi" and then loads the entry scene for the language stored under "dil".
 */
using UnityEngine;

[System.Serializable]
public class NameEntry : MonoBehaviour
{
    public TextMesh pano;

    public string login = "Baba Yorgun";
    public string sinir;

    void Start()
    {
        // A missing key reads back as an empty string, so the default name stays until one has
        // been saved.
        if (PlayerPrefs.GetString("yazi") != string.Empty)
        {
            pano.text = PlayerPrefs.GetString("yazi");
            login = PlayerPrefs.GetString("yazi");
        }
    }

    // Update is called once per frame
    void Update()
    {

    }
    void OnGUI()
    {
        // The layout scales with the screen: at a width of 1000 the box starts at x 100 and is 333
        // wide, and the controls start at about x 130.
        GUI.Box(new Rect(Screen.width / 2 - (Screen.width / 2.5f), Screen.height / 2 - (Screen.height / 5f), Screen.width / 3f, Screen.height / 3f), "");
        GUI.SetNextControlName("user");
        login = GUI.TextField(new Rect(Screen.width / 2 - (Screen.width / 2.7f), (Screen.height / 3), Screen.width / 3.5f, 45), login);
        // Both labels show the count over 13, and the longer one adds a warning once the limit is
        // passed.
        if (login.Length <= 13)
            GUI.Label(new Rect(Screen.width / 2 - (Screen.width / 2.7f), Screen.height / 2.4f, Screen.width / 3.5f, 40), login.Length + "/13");
        else
            GUI.Label(new Rect(Screen.width / 2 - (Screen.width / 2.7f), Screen.height / 2.4f, Screen.width / 3.5f, 40),login.Length + "/13  En fazla 13 Karekter !");
        if (GUI.Button(new Rect(Screen.width / 2 - (Screen.width / 2.7f), Screen.height / 2.1f, Screen.width / 3.5f, 40), "KAYDET"))
        {
            // A name over 13 characters is neither saved nor shown, and the scene stays loaded.
            if (login.Length <= 13 )
            {
                pano.text = login;
                PlayerPrefs.SetString("yazi", login);
                // Any value other than "eng", including an empty one, picks the Turkish scene.
                if (PlayerPrefs.GetString("dil") == "eng")
                    Application.LoadLevel("girissayfasieng");
                    else
                    Application.LoadLevel("girissayfasitr");
            }
           else
              Debug.Log("en fazla 14 karekter");
        }
    }
}
