/*
 * Wraps an ad banner in a white content view. The banner requests an ad only once it has been
 * loaded into the layout, and its success or failure is re-raised as this view's own events, with
 * failure carrying only the error message. Dispose releases the banner.
 */
using System.Runtime.CompilerServices;

using CarScannerMaui.Controls;

using Microsoft.Maui.Controls;

using Plugin.MauiMTAdmob.Controls;
using Plugin.MauiMTAdmob.Extra;

namespace CarScannerMaui.iOS.Common
{
    internal class AdMobView : ContentView, IAdmobView
    {
        private readonly MTAdView banner = new MTAdView();
        public event EventHandler<string>? OnBannerAdFailedToLoad;
        public event EventHandler? OnBannerAdLoaded;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public AdMobView()
        {
            // Loading waits for the banner's Loaded event instead of starting in the constructor.
            banner.Loaded += AdMobView_Loaded; 
            Content = banner;
            banner.AdsLoaded += Banner_AdsLoaded;
            banner.AdsFailedToLoad += Banner_AdsFailedToLoad;
            BackgroundColor = Colors.White;
        }        

        [MethodImpl(MethodImplOptions.NoInlining)]
        void AdMobView_Loaded(object? sender, EventArgs e)
        {
            banner.LoadAd(); 
        }        

        [MethodImpl(MethodImplOptions.NoInlining)]
        void Banner_AdsLoaded(object? sender, EventArgs e) =>
            OnBannerAdLoaded?.Invoke(sender, e);

        [MethodImpl(MethodImplOptions.NoInlining)]
        void Banner_AdsFailedToLoad(object? sender, MTEventArgs e) =>
            OnBannerAdFailedToLoad?.Invoke(sender, e.ErrorMessage);

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Dispose()
        {
            banner.Dispose(); 
        }
    }
}
