// Stand-in for the AppLovin ad SDK: no ad network; each call is printed.
using UnityEngine;

public static class AppLovin
{
    public static void InitializeSdk() => Debug.Log("AppLovin initialised");
    public static void PreloadInterstitial() => Debug.Log("AppLovin interstitial preloaded");
    public static void SetUnityAdListener(string gameObjectName) => Debug.Log("AppLovin listener: " + gameObjectName);
}
