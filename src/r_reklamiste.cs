using UnityEngine;

public class r_reklamiste : MonoBehaviour
{
    // The interstitial that r_reklamgoster shows once it has loaded.
    public static InterstitialAd reklamObjesi;

    void Start()
    {
        reklamObjesi = new InterstitialAd();
        reklamObjesi.LoadAd();
    }
}
