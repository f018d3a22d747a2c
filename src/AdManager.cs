using System;
using UnityEngine;
using GoogleMobileAds.Api;

public class AdManager : MonoBehaviour
{
    public BannerView bannerView;
    public InterstitialAd interstitial;

    private string ADMOB_BANNER_ANDROID = "YOUR_ADMOB_BANNER_ANDROID_ID";
    private string ADMOB_INTERSTITIAL_ANDROID = "YOUR_ADMOB_INTERSTITIAL_ANDROID_ID";

    private string ADMOB_BANNER_IOS = string.Empty;
    private string ADMOB_INTERSTITIAL_IOS = string.Empty;

    private string kw1 = "mobile strike";
    private string kw2 = "action";
    private string kw3 = "adventure";

    private float retrySeconds = 30f;



    // Start is called before the first frame update
    void Start()
    {
        RequestBanner();
        RequestInterstitial();
    }


    // Banner//
    public void RequestBanner()
    {
        //分岐コード

        #if UNITY_ANDROID
        string adUnitId = ADMOB_BANNER_ANDROID;

        #elif UNITY_IPHONE
        string adUnitId = ADMOB_BANNER_IOS;
        #else
        string adUnitId = "unexpect_platform";
        #endif

        DestroyBanner();
        bannerView = new BannerView(adUnitId, AdSize.SmartBanner, AdPosition.Bottom);

        bannerView.OnAdFailedToLoad += HandleOnBannerAdFailedToLoad;

        AdRequest request = new AdRequest.Builder().Build();

        request.Keywords.Add(kw1);

        request.Keywords.Add(kw2);

        request.Keywords.Add(kw3);

        bannerView.LoadAd(request);
    }



    public void DestroyBanner()
    {
        if (bannerView != null)
        {
            bannerView.Hide();
            bannerView.OnAdFailedToLoad -= HandleOnBannerAdFailedToLoad;
            bannerView.Destroy();
            bannerView = null;
        }
    }



    public void HandleOnBannerAdFailedToLoad(object sender, AdFailedToLoadEventArgs args)
    {
        print("Banner Failed to load: " + args.Message);
        Invoke(nameof(RequestBanner), retrySeconds);
    }



    // Interstitial
    public void HandleOnInterstitialAdFailedToLoad(object sender, AdFailedToLoadEventArgs args)
    {
        print("Interstitial Failed to load: " + args.Message);
        Invoke(nameof(RequestInterstitial), retrySeconds);
    }


    public void HandleOnInterstitialAdClosed(object sender, EventArgs args)
    {
        print("Close current Interstitial ");
        RequestInterstitial();
    }


    public void RequestInterstitial()
    {
        #if UNITY_ANDROID
        string adUnitId = ADMOB_INTERSTITIAL_ANDROID;

        #elif UNITY_IPHONE
        string adUnitId = ADMOB_INTERSTITIAL_IOS;
        #else
        string adUnitId = "unexpect_platform";
        #endif
        if(interstitial != null)
        {
            interstitial.OnAdFailedToLoad -= HandleOnInterstitialAdFailedToLoad;
            interstitial.OnAdClosed -= HandleOnInterstitialAdClosed;
            interstitial.Destroy();
        }

        interstitial = new InterstitialAd(adUnitId);

        interstitial.OnAdFailedToLoad += HandleOnInterstitialAdFailedToLoad;
        interstitial.OnAdClosed += HandleOnInterstitialAdClosed;

        AdRequest request = new AdRequest.Builder().Build();

        request.Keywords.Add(kw1);
        request.Keywords.Add(kw2);
        request.Keywords.Add(kw3);

        interstitial.LoadAd(request);
    }


    // Show the interstitial ad
    public void ShowAdmobInterstitial()
    {
        if (interstitial.IsLoaded())
        {
            interstitial.Show();
        }
        else
        {
            RequestInterstitial();
        }
        Debug.Log("----Admob Inter Hit!");
    }


    public void showAdInterAll()
    {
        if (interstitial.IsLoaded())
        {
            interstitial.Show();
        }
    }

}
