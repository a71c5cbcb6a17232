#if UNITY_ANDROID || UNITY_IPHONE

using System;

namespace GoogleMobileAds.Api
{
    public class Reward : EventArgs
    {
        public string Type {get; set;}
        public double Amount {get; set;}
    }
}

#endif
