/*
 * Runs Host.Main and AdManager against the stubs and checks the text they print. The tests cover
 * panel switches after clicks, ad loads at start, an interstitial shown then reloaded, banner
 * teardown, retries after load failures and no show of an unloaded interstitial. Run swaps
 * Console.In and Console.Out before calling the code, then returns the captured text.
 */
using System;
using System.IO;
using GoogleMobileAds.Api;
using Xunit;

public class Tests
{
    const string Keywords = "keywords: mobile strike, action, adventure";
    const string InterstitialLoaded = "Interstitial YOUR_ADMOB_INTERSTITIAL_ANDROID_ID loaded, " + Keywords;

    static string Run(Action run, string input = "")
    {
        var output = new StringWriter();
        Console.SetIn(new StringReader(input));
        Console.SetOut(output);
        run();
        return output.ToString();
    }

    /// <summary>
    /// Button names go one per line into Main's ReadLine loop. Empty input ends the loop right
    /// after each Start has run.
    /// </summary>
    static string Click(string buttons) => Run(Host.Main, buttons);

    [Fact]
    public void MenuButtonsSwitchPanels()
    {
        var output = Click("menustart\nmenu3\nbackBt\n");
        Assert.Contains("On screen: panelMenu\nOn screen: panel3\nOn screen: panelMenu\n", output);
    }

    [Fact]
    public void AdsLoadAtStart()
    {
        var output = Click("");
        Assert.Contains("Banner YOUR_ADMOB_BANNER_ANDROID_ID loaded: SmartBanner at Bottom, " + Keywords, output);
        Assert.Contains(InterstitialLoaded, output);
    }

    [Theory]
    [InlineData("ShowAdmobInterstitial")]
    [InlineData("showAdInterAll")]
    public void InterstitialIsShownThenLoadedAgain(string button)
    {
        var output = Click(button);
        var shown = output.IndexOf("Interstitial YOUR_ADMOB_INTERSTITIAL_ANDROID_ID shown");
        // The show line must be found (index at least 0) and must come before the last load line.
        // Load lines at 10 and 90 with show at 50 pass, because LastIndexOf gives 90.
        Assert.InRange(shown, 0, output.LastIndexOf(InterstitialLoaded));
    }

    [Fact]
    public void DestroyBannerHidesAndDestroys()
    {
        Assert.Contains("Banner hidden\nBanner destroyed\n", Click("DestroyBanner"));
    }

    [Fact]
    public void FailedAdsAreRequestedAgainLater()
    {
        var ads = new AdManager();
        var failure = new AdFailedToLoadEventArgs { Message = "no fill" };
        Assert.Equal("Banner Failed to load: no fill\n", Run(() => ads.HandleOnBannerAdFailedToLoad(null, failure)));
        // The failure handler schedules a new request through Invoke. IsInvoking stays true until
        // the timer fires.
        Assert.True(ads.IsInvoking(nameof(ads.RequestBanner)));
        Assert.Equal("Interstitial Failed to load: no fill\n", Run(() => ads.HandleOnInterstitialAdFailedToLoad(null, failure)));
        Assert.True(ads.IsInvoking(nameof(ads.RequestInterstitial)));
    }

    [Fact]
    public void UnloadedInterstitialIsNotShown()
    {
        var ads = new AdManager();
        Run(ads.RequestInterstitial);
        // In the stub, Destroy clears the loaded flag, so IsLoaded now gives false.
        ads.interstitial.Destroy();
        Assert.DoesNotContain("shown", Run(ads.showAdInterAll));
        var output = Run(ads.ShowAdmobInterstitial);
        Assert.DoesNotContain("shown", output);
        Assert.Contains(InterstitialLoaded + "\n----Admob Inter Hit!", output);
    }
}
