// Stand-in for the Google Mobile Ads plugin (not its code): no ad service is reached. A load
// completes on the next frame, or fails there when ADS_NO_FILL is set (no ad to fill); showing,
// hiding and removing an ad prints one line. No billing or payment is involved.
using System;
using UnityEngine;

namespace GoogleMobileAds.Api
{
    public class AdRequest
    {
        public class Builder
        {
            public AdRequest Build() { return new AdRequest(); }
        }
    }

    public class AdSize
    {
        public static readonly AdSize Banner = new AdSize();
    }

    public class CustomNativeTemplateAd { }

    static class AdNetwork
    {
        public static bool NoFill { get { return !string.IsNullOrEmpty(Environment.GetEnvironmentVariable("ADS_NO_FILL")); } }
        public static void Print(string line) { Engine.Print("ad: " + line); }
    }

    public class BannerView
    {
        readonly AdPosition position;
        bool loaded, wanted, destroyed;
        public BannerView(string adUnitId, AdSize size, AdPosition position) { this.position = position; }

        bool OnScreen { get { return wanted && loaded && !destroyed; } }

        public void LoadAd(AdRequest request)
        {
            // In the plugin, a banner displays as soon as its ad loads. In this stub, a finished
            // load shows the banner only if Show was already called.
            Engine.Later(() => { loaded = !AdNetwork.NoFill; if (OnScreen) AdNetwork.Print("banner shown at " + position); });
        }
        public void Show() { wanted = true; if (OnScreen) AdNetwork.Print("banner shown at " + position); }
        public void Hide() { if (OnScreen) AdNetwork.Print("banner hidden at " + position); wanted = false; }
        public void Destroy() { if (!destroyed) AdNetwork.Print("banner removed at " + position); destroyed = true; }
    }

    public class InterstitialAd
    {
        bool loaded;
        public InterstitialAd(string adUnitId) { }
        public void LoadAd(AdRequest request) { Engine.Later(() => loaded = !AdNetwork.NoFill); }
        public bool IsLoaded() { return loaded; }
        public void Show() { if (!loaded) return; loaded = false; AdNetwork.Print("interstitial shown"); }
        public void Destroy() { loaded = false; AdNetwork.Print("interstitial removed"); }
    }

    public class RewardBasedVideoAd
    {
        public static RewardBasedVideoAd Instance { get; private set; } = new RewardBasedVideoAd();
        bool loaded, loading;

        public event EventHandler<EventArgs> OnAdLoaded;
        public event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;
        public event EventHandler<EventArgs> OnAdOpening;
        public event EventHandler<EventArgs> OnAdStarted;
        public event EventHandler<Reward> OnAdRewarded;
        public event EventHandler<EventArgs> OnAdClosed;
        public event EventHandler<EventArgs> OnAdLeavingApplication;

        public void LoadAd(AdRequest request, string adUnitId)
        {
            if (loading) return;
            loading = true;
            Engine.Later(() =>
            {
                loading = false;
                if (AdNetwork.NoFill) { OnAdFailedToLoad?.Invoke(this, new AdFailedToLoadEventArgs { Message = "No fill" }); return; }
                loaded = true;
                OnAdLoaded?.Invoke(this, EventArgs.Empty);
            });
        }

        public bool IsLoaded() { return loaded; }

        // The video opens and starts at once; its reward and close arrive on a later frame.
        public void Show()
        {
            if (!loaded) return;
            loaded = false;
            AdNetwork.Print("rewarded video shown");
            OnAdOpening?.Invoke(this, EventArgs.Empty);
            OnAdStarted?.Invoke(this, EventArgs.Empty);
            Engine.Later(() =>
            {
                OnAdRewarded?.Invoke(this, new Reward { Type = "reward", Amount = 1 });
                OnAdClosed?.Invoke(this, EventArgs.Empty);
            });
        }
    }
}
