// Plain stand-in for the Google Mobile Ads plugin: it fetches nothing and keeps what it is asked
// in MobileAds.Log. The host plays the network (InterstitialAd.Answer) and the player (Close).
using System;
using System.Collections.Generic;

namespace GoogleMobileAds.Api
{
    public static class MobileAds
    {
        public static List<string> Log = new List<string>();

        public static void Initialize(string appId)
        {
            Log.Add("initialize " + appId);
        }
    }

    public class AdRequest
    {
        public class Builder
        {
            public AdRequest Build()
            {
                return new AdRequest();
            }
        }
    }

    public class AdSize
    {
        public static AdSize Banner = new AdSize();
    }

    public enum AdPosition
    {
        Bottom
    }

    public class BannerView
    {
        private string adUnitId;

        /// <summary>
        /// Ignores size and position, which the real plugin uses to size and place the banner.
        /// </summary>
        public BannerView(string adUnitId, AdSize size, AdPosition position)
        {
            this.adUnitId = adUnitId;
        }

        public void LoadAd(AdRequest request)
        {
            MobileAds.Log.Add("banner " + adUnitId);
        }
    }

    public class InterstitialAd
    {
        public static InterstitialAd Last;
        public event EventHandler<EventArgs> OnAdLoaded;
        public event EventHandler<EventArgs> OnAdClosed;
        private string adUnitId;
        private bool pending, loaded, open;

        public InterstitialAd(string adUnitId)
        {
            this.adUnitId = adUnitId;
            Last = this;
        }

        /// <summary>
        /// Only marks the request pending, and Answer loads it later; the real plugin fetches an ad
        /// from the network.
        /// </summary>
        public void LoadAd(AdRequest request)
        {
            pending = true;
        }

        public bool IsLoaded()
        {
            return loaded;
        }

        public void Show()
        {
            if (!loaded) return;
            loaded = false;
            open = true;
            MobileAds.Log.Add("show " + adUnitId);
        }

        public void Answer()
        {
            if (!pending) return;
            pending = false;
            loaded = true;
            OnAdLoaded(this, EventArgs.Empty);
        }

        public void Close()
        {
            if (!open) return;
            open = false;
            OnAdClosed(this, EventArgs.Empty);
        }
    }
}
