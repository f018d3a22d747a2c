// Plain stand-in for the Google Mobile Ads SDK, which is not rebuilt here: it reaches no network and an ad loads at once.
using System;
using System.Collections.Generic;

namespace GoogleMobileAds.Api
{
    public enum AdSize { SmartBanner }

    public enum AdPosition { Bottom }

    public class AdFailedToLoadEventArgs : EventArgs
    {
        public string Message { get; set; }
    }

    public class AdRequest
    {
        public List<string> Keywords = new List<string>();

        public class Builder
        {
            public AdRequest Build() => new AdRequest();
        }
    }

    public class BannerView
    {
        private readonly string adUnitId;
        private readonly AdSize size;
        private readonly AdPosition position;

        public event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;

        public BannerView(string adUnitId, AdSize size, AdPosition position)
        {
            this.adUnitId = adUnitId;
            this.size = size;
            this.position = position;
        }

        public void LoadAd(AdRequest request) =>
            Console.WriteLine($"Banner {adUnitId} loaded: {size} at {position}, keywords: {string.Join(", ", request.Keywords)}");

        public void Hide() => Console.WriteLine("Banner hidden");

        public void Destroy() => Console.WriteLine("Banner destroyed");
    }

    public class InterstitialAd
    {
        private readonly string adUnitId;
        private bool loaded;

        /// <summary>
        /// Unlike the SDK, this stub never raises OnAdFailedToLoad, because LoadAd always succeeds.
        /// </summary>
        public event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;
        public event EventHandler OnAdClosed;

        public InterstitialAd(string adUnitId) { this.adUnitId = adUnitId; }

        public void LoadAd(AdRequest request)
        {
            loaded = true;
            Console.WriteLine($"Interstitial {adUnitId} loaded, keywords: {string.Join(", ", request.Keywords)}");
        }

        public bool IsLoaded() => loaded;

        public void Show()
        {
            loaded = false;
            Console.WriteLine($"Interstitial {adUnitId} shown");
            // OnAdClosed fires here straight after Show, while the SDK raises it only when the
            // user dismisses the ad.
            OnAdClosed?.Invoke(this, EventArgs.Empty);
        }

        public void Destroy() => loaded = false;
    }
}
