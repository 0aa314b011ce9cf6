/// <summary>
/// Sets a static level count on start and, on each GUI pass, scales the skin's button, label and
/// box font sizes to the screen width. Once Escape is seen held on Android, it loads the "anasayfa"
/// scene from OnGUI.
/// </summary>
[System.Serializable]
public class GameManager : UnityEngine.MonoBehaviour
{
    [System.NonSerialized]
    public static int totalLevels; // Hide from inspector

    public UnityEngine.Texture btnTexture;
    [System.NonSerialized]
    public static string levelToLoad;

    public bool karar;

    public void Start()
    {
        totalLevels = 15;
    }

    public void Update()
    {
        if (UnityEngine.Application.platform == UnityEngine.RuntimePlatform.Android && UnityEngine.Input.GetKey(UnityEngine.KeyCode.Escape))
        {
            // Nothing here sets this back to false, so every later OnGUI call asks for the load.
            karar = true;
        }

    }

    public void OnGUI()
    {
        float fontsize = 25;
        //Setup the font size so it scales for any screen size
        float setfontsize = fontsize * (UnityEngine.Screen.width/800.0f);
        // At 1600 pixels wide, 25 * 2 gives 50.
        UnityEngine.GUI.skin.button.fontSize = (int)(setfontsize);
        UnityEngine.GUI.skin.label.fontSize = (int)(setfontsize);
        UnityEngine.GUI.skin.box.fontSize = (int)(setfontsize);

        if (karar)
            UnityEngine.Application.LoadLevel("anasayfa");

    }
}
