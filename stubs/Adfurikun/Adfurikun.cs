// Stand-in for the Adfurikun ad SDK: not the SDK. There is no ad service here, so initializing does
// nothing visible and a play prints that an ad would be shown; a rewarded play calls back
// onStartPlaying, as the SDK does when playback starts.
using System;
using UnityEngine;

public class AdfurikunMovieRewardUtility : MonoBehaviour
{
    public Action<string, string> onStartPlaying;

    public void initializeMovieReward() { }

    public void playMovieReward()
    {
        Engine.Print("ad: rewarded movie would be shown");
        onStartPlaying?.Invoke(name, "stand-in");
    }
}

public class AdfurikunMovieInterstitialUtility : MonoBehaviour
{
    public Action<string, string> onStartPlaying;

    public void initializeMovieInterstitial() { }

    public void playMovieInterstitial() { Engine.Print("ad: interstitial movie would be shown"); }
}

public class AdfurikunUtility : MonoBehaviour
{
    public void showIntersAd(GameObject listener, int index) { Engine.Print("ad: interstitial " + index + " would be shown"); }
}

public class AdfurikunIntersAd { }
