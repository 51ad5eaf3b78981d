using GoogleMobileAds.Api;
using Xunit;

public class AdManagerTests
{
    private AdManager manager = new AdManager();

    public AdManagerTests()
    {
        MobileAds.Log.Clear();
        manager.Start();
    }

    [Fact]
    public void StartShowsFirstInterstitialOnLoad()
    {
        InterstitialAd.Last.Answer();
        Assert.Equal(new[] { "initialize ca-app-pub-0000000000000000~0000000000", "banner ca-app-pub-0000000000000000/0000000000", "show ca-app-pub-0000000000000000/1111111111" }, MobileAds.Log);
    }
}
