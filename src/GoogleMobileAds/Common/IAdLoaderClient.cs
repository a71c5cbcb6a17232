using System;

using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common
{
    /// <summary>
    /// Platform loader for custom template native ads. LoadAd returns nothing, so results arrive
    /// only through the two events.
    /// </summary>
    public interface IAdLoaderClient
    {
        // Raised when an native ad failed to load.
        event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;

        // Raised when a native ad template loaded.
        event EventHandler<CustomNativeEventArgs> OnCustomNativeTemplateAdLoaded;

        // Requests a native ad.
        void LoadAd(AdRequest request);
    }
}
