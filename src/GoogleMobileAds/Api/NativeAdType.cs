namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Native template type.
    /// </summary>
    public enum NativeAdType
    {
        /// <summary>
        /// The only member, so every native request is for a custom template.
        /// </summary>
        CustomTemplate
    }
}
