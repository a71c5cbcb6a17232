#if UNITY_ANDROID || UNITY_IPHONE

using System;

namespace GoogleMobileAds.Api
{
    public class AdFailedToLoadEventArgs : EventArgs
    {
        public string Message { get; set; }
    }
}

#endif
