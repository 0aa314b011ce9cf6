// Stand-in for the ad SDK's interstitial, not the SDK: no network. Loading completes at once;
// showing is recorded and logged.
using UnityEngine;

public class InterstitialAd
{
    bool loaded;
    /// <summary>Stand-in only: how many times the ad was shown.</summary>
    public int shownCount;

    public void LoadAd() => loaded = true;
    public bool IsLoaded() => loaded;

    public void Show()
    {
        shownCount++;
        Debug.Log("Interstitial ad shown");
    }
}
