namespace GoogleMobileAds.Api
{
    /// <summary>
    /// An enum for customizing gender in an ad request. 
    /// </summary>
    public enum Gender
    {
        /// <summary>
        /// Zero, so a default or unset Gender reads as Unknown.
        /// </summary>
        Unknown = 0,
        Male = 1,
        Female = 2
    }
}
