using System.Collections.Generic;

namespace GoogleMobileAds.Common
{
    /// <summary>
    /// Client for one loaded custom native template ad. Image and text lookups return null for keys
    /// without a mapping, so check the result; GetAvailableAssetNames lists the keys that exist.
    /// </summary>
    public interface ICustomNativeTemplateClient
    {
        /// <summary>
        /// Returns the image asset keyed by the key. Returns null if there is no mapping for the given
        /// key.
        /// </summary>
        byte[] GetImageByteArray(string key);

        /// <summary>
        /// Returns the string asset keyed by the key. Returns null if there is no string mapping for the
        /// given key.
        /// </summary>
        string GetText(string key);

        /// <summary>
        /// Returns the available asset names of the underlying native custom template ad.
        /// </summary>
        List<string> GetAvailableAssetNames();

        /// <summary>
        /// Returns the native custom template ID of the underlying native custom template ad.
        /// </summary>
        string GetTemplateId();

        /// <summary>
        /// Performs a click action on the asset identified by the asset name.
        /// </summary>
        void PerformClick(string assetName);

        /// <summary>
        /// Records an impression with the Google Mobile Ads SDK.
        /// </summary>
        void RecordImpression();
    }
}
