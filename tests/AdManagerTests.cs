/*
 * Tests AdManager's interstitial pacing through the stub, with each test playing the network
 * through Answer and the player through Close on the latest interstitial.
 */
using GoogleMobileAds.Api;
using Xunit;

public class AdManagerTests
{
    private AdManager manager = new AdManager();

    public AdManagerTests()
    {
        // Log is static while xUnit builds a fresh instance for each test, so clearing it here
        // keeps the tests apart.
        MobileAds.Log.Clear();
        manager.Start();
    }

    [Fact]
    public void StartLoadsBannerAndShowsFirstInterstitial()
    {
        InterstitialAd.Last.Answer();
        Assert.Equal(new[] { "initialize ca-app-pub-0000000000000000~0000000000", "banner ca-app-pub-0000000000000000/0000000000", "show ca-app-pub-0000000000000000/1111111111" }, MobileAds.Log);
    }

    [Fact]
    public void NextInterstitialWaitsAfterEachClose()
    {
        InterstitialAd.Last.Answer();
        InterstitialAd.Last.Close();
        InterstitialAd.Last.Answer();
        MobileAds.Log.Clear();
        // With one-second frames, nothing shows for 180 frames after the close, and frame 181
        // shows the ad.
        Frames(180);
        Assert.Empty(MobileAds.Log);
        Frames(1);
        Assert.Single(MobileAds.Log);
        Frames(1);
        InterstitialAd.Last.Close();
        InterstitialAd.Last.Answer();
        Assert.Single(MobileAds.Log);
    }

    [Fact]
    public void WaitWithNoAdReadyShowsNextOnLoad()
    {
        InterstitialAd.Last.Answer();
        InterstitialAd.Last.Close();
        MobileAds.Log.Clear();
        // No ad was loaded when the wait ended, so the show happens inside Answer's OnAdLoaded.
        Frames(181);
        InterstitialAd.Last.Answer();
        Assert.Single(MobileAds.Log);
    }

    private void Frames(int count)
    {
        for (int i = 0; i < count; i++) Program.Frame(manager);
    }
}
