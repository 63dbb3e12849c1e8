namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Represents the native ad types. 
    /// </summary>
    public enum NativeAdType
    {
        /// <summary>
        /// Custom native ad.
        /// </summary>
        CustomTemplate
    }
}
