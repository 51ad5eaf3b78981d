using System;
using GoogleMobileAds.Api;
using UnityEngine;



public class AdManager : MonoBehaviour
{

    private BannerView bannerView;
    private float timer;
    private bool waiting;

    /// <summary>
    /// In seconds, since the timer adds Time.deltaTime.
    /// </summary>
    public float adWaitTime = 180f;

    // Initialize the Google Mobile Ads SDK at startup.
    public void Start()
    {
        // Initializes the SDK with the unique app ID.
        // ca-app-pub-3940256099942544~3347511713 is Google's own test app ID. Use this value when you are developing and testing your app.
         string appId = "ca-app-pub-0000000000000000~0000000000";
         MobileAds.Initialize(appId);

        // Load a banner ad on start.
        this.RequestBanner();

        // Load an interstitial ad.
        this.RequestInterstitial();
    }

    private void RequestBanner()
    {
        string adUnitId = "ca-app-pub-0000000000000000/0000000000";
        this.bannerView = new BannerView(adUnitId, AdSize.Banner, AdPosition.Bottom);
        AdRequest request = new AdRequest.Builder().Build();
        this.bannerView.LoadAd(request);
    }

    // Update is called once per frame
    void Update()
    {
        if (!waiting) return;

        timer += Time.deltaTime;

        if(timer>adWaitTime)
        {
            waiting = false;
            if (interstitial.IsLoaded())
            {
                interstitial.Show();
            }
            else
            {
                // With no ad ready, the next OnAdLoaded shows it immediately instead of waiting
                // for Update.
                showOnLoad = true;
            }
        }
    }

    private InterstitialAd interstitial;

    private void RequestInterstitial()
    {
        string adUnitId = "ca-app-pub-0000000000000000/1111111111";

        this.interstitial = new InterstitialAd(adUnitId);

        AdRequest request = new AdRequest.Builder().Build();

        interstitial.LoadAd(request);


        // Called when an ad request has successfully loaded.
        interstitial.OnAdLoaded += HandleOnAdLoaded;
        // Called when the ad is closed.
        interstitial.OnAdClosed += HandleOnAdClosed;


    }

    bool showOnLoad = true;

    public void  HandleOnAdLoaded(object sender, EventArgs args)
    {
        // Only the first load after startup, or a load after a wait ran out with no ad ready, is
        // shown at once; loads started after a close are shown from Update once the wait passes.
        if (!showOnLoad) return;
        showOnLoad = false;
            interstitial.Show();
        
        
        }

    /// <summary>
    /// Raised when the interstitial ad is closed.
    /// </summary>
    /// <param name="sender">Sender.</param>
    /// <param name="args">Arguments.</param>
    public void HandleOnAdClosed(object sender, EventArgs args)
    {
        AdRequest request = new AdRequest.Builder().Build();

        // The same InterstitialAd is reused, so its handlers stay attached and are not added
        // again.
        interstitial.LoadAd(request);

        waiting = true;
        timer = 0f;
        

    }


 


}
