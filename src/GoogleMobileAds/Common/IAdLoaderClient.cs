using System;

using UnityEngine;

using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common
{
    /// <summary>
    /// Client that loads native ads: LoadAd sends the request, and the result is reported through
    /// one of these events.
    /// </summary>
    public interface IAdLoaderClient {
        /// <summary>
        /// Event fired when an ad fails to load.
        /// </summary>
        event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;

        /// <summary>
        /// Event fired when an ad is loaded.
        /// </summary>
        event EventHandler<CustomNativeEventArgs>
            OnCustomNativeTemplateAdLoaded;

        /// <summary>
        /// Send an ad request to load an ad.
        /// </summary>
        void LoadAd(AdRequest request);
    }
}
