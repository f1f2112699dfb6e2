/*
 * Hosts a single AdMob banner that is built in the constructor. The banner starts loading when
 * this view's Loaded event fires. Its success and failure events are relayed as this view's own
 * events, and a failure passes on the banner's comment text.
 */
using Microsoft.Maui.Controls;
using CarScannerMaui.Controls;
using Plugin.MauiMtAdmob.Controls;
using Plugin.MauiMtAdmob.Extra;

namespace CarScannerMaui.iOS.Common;

/// <summary>
/// iOS AdMob host. Creates one banner and asks it to load once when attached.
/// </summary>
class AdMobView : ContentView, IAdmobView
{
    readonly MTAdView banner;
    EventHandler<string>? onBannerAdFailedToLoad;

    public AdMobView()
    {
        banner = Ads.CreateBanner(this).Build();
        banner.AdsLoaded        += Banner_AdsLoaded;
        banner.AdsFailedToLoad  += Banner_AdsFailedToLoad;
        BackgroundColor = Colors.White;
        Loaded += AdMobView_Loaded;
    }

    void AdMobView_Loaded(object? sender, EventArgs e) => banner.TryLoad();

    void Banner_AdsLoaded(object? sender, EventArgs e) =>
        OnBannerAdLoaded?.Invoke(sender, EventArgs.Empty);

    /// <summary>
    /// Only the Comment string from the failure args is forwarded, and the banner stays the sender.
    /// </summary>
    void Banner_AdsFailedToLoad(object? sender, MTEventArgs e) =>
        onBannerAdFailedToLoad?.Invoke(sender, e.Comment);

    /// <summary>
    /// Explicit accessors keep subscribers in the private field that the failure relay invokes.
    /// </summary>
    public event EventHandler<string>? OnBannerAdFailedToLoad { add => onBannerAdFailedToLoad += value; remove => onBannerAdFailedToLoad -= value; }

    public event EventHandler? OnBannerAdLoaded;

    public void Dispose() { }
}
