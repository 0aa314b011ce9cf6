/// <summary>
/// Draws a menu with four dark buttons and a top-left icon button whose size pulses. The four
/// buttons load "main_menu", open store pages or quit. Update changes genislik by 0.4 per frame
/// while Step counts between 0 and 35, and durum picks the direction. OnGUI reads genislik to size
/// the icon.
/// </summary>
[System.Serializable]
public class anasayfaasil : UnityEngine.MonoBehaviour
{

    public UnityEngine.Transform kapa;
    public UnityEngine.Texture2D iconn;
    public float genislik;
    public bool durum;

    /// <summary>
    /// Frames counted within one half of the pulse, kept between 0 and 35.
    /// </summary>
    public int Step;

    public void Update()
    {

        if (durum)
        {

            StartCoroutine_Auto(wait());
            // After 35 steps the icon is 35 × 0.4 = 14 units wider than at the start. The frame
            // that flips durum leaves the size unchanged.
            if (Step == 35)
            {
                durum = false;
            }
            else
            {
                genislik += 0.4f;
                Step = Step + 1;
            }
        }
        else
        {
            StartCoroutine_Auto(wait());

            // Reaching 0 brings genislik back to its start value before growth begins again.
            if (Step == 0)
            {
                durum = true;
            }
            else
            {
                genislik -= 0.4f;
                Step = Step - 1;
            }
        }
    }

    public void Start()
    {
        durum = true;
        // A 1300-wide screen gives a 200-unit icon. Step starts at 0 and durum is true, so the
        // icon grows first.
        genislik = UnityEngine.Screen.width / 6.5f;
    }

    public System.Collections.IEnumerator wait()
    {
        yield return new UnityEngine.WaitForSeconds(5);
    }

    public void OnGUI()
    {
        float fontsize = 25;
        float setfontsize = fontsize * (UnityEngine.Screen.width / 800.0f);
        UnityEngine.GUI.skin.button.fontSize = (int)(setfontsize);

        UnityEngine.GUI.backgroundColor = UnityEngine.Color.black;

        // The four buttons share x at width/1.55 and size height/1.9 by height/8, and only y moves
        // down the screen.
        if (UnityEngine.GUI.Button(new UnityEngine.Rect((UnityEngine.Screen.width / 1.55f), UnityEngine.Screen.height / 5, UnityEngine.Screen.height / 1.9f, UnityEngine.Screen.height / 8), "PLAY"))
        {
            UnityEngine.Application.LoadLevel("main_menu");
        }

        if (UnityEngine.GUI.Button(new UnityEngine.Rect((UnityEngine.Screen.width / 1.55f), UnityEngine.Screen.height / 2.6f, UnityEngine.Screen.height / 1.9f, UnityEngine.Screen.height / 8), "CAR PARKING"))
        {
            UnityEngine.Application.OpenURL("market://details?id=com.aksoftware.carparking3d");
        }

        if (UnityEngine.GUI.Button(new UnityEngine.Rect((UnityEngine.Screen.width / 1.55f), UnityEngine.Screen.height / 1.77f, UnityEngine.Screen.height / 1.9f, UnityEngine.Screen.height / 8), "MORE"))
        {
            UnityEngine.Application.OpenURL("market://search?q=pub:\"dranebex\"");
        }

        if (UnityEngine.GUI.Button(new UnityEngine.Rect((UnityEngine.Screen.width / 1.55f), UnityEngine.Screen.height / 1.35f, UnityEngine.Screen.height / 1.9f, UnityEngine.Screen.height / 8), "EXIT"))
        {
            UnityEngine.Application.Quit();
        }

        // A clear background hides the icon button's own box, so only the texture shows.
        UnityEngine.GUI.backgroundColor = UnityEngine.Color.clear;

        // Width and height both use genislik, so the icon stays square as it pulses.
        if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 10, genislik, genislik), iconn))
        {
            UnityEngine.Application.OpenURL("market://details?id=com.aksoftware.truckdelivery");
        }
    }

}
