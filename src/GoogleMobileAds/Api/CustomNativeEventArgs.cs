/*
 * Carries a CustomNativeTemplateAd to event handlers through the standard EventArgs pattern.
 */
using UnityEngine;
using UnityEngine.UI;
using GoogleMobileAds.Api;

namespace GoogleMobileAds.Api
{
    public class CustomNativeEventArgs : System.EventArgs
    {
        public CustomNativeTemplateAd nativeAd { get; set; }
    }
}
