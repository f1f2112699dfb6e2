/*
 * Gives shared code a set of iOS-only actions. These are: opening the app's Settings page,
 * requesting local network permission, switching the status and navigation bar style, loading the
 * store receipt, asking for tracking and then ads consent, and toggling the shell's swipe-back
 * gesture. Each public member forwards to a UIKit call or a helper type. The constructor records
 * whether the iOS app runs on a Mac and publishes itself through the static Instance.
 */
using System.Runtime.CompilerServices;
using CarScannerMaui.iOS.Services;
using CarScannerMaui.iOS.Services.StoreReceiptParser;
using CarScannerMaui.Interfaces;
using CarScannerMaui.PlatformAdapters;
using Foundation;
using UIKit;
using CarScannerMaui.Services;
using CarScannerMaui.iOS.Common;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.ApplicationModel;
using System.Net.Http.Headers;
using Microsoft.Maui.Devices;
using CALVINEX.Gestures;
using Microsoft.Maui.Controls.PlatformConfiguration.iOSSpecific;
using Microsoft.Maui.Controls.Shapes;

namespace CarScannerMaui.iOS.Services;

partial class PlatformSpecificServiceImplementationIOS : IPlatformSpecificServiceIOS
{
    static PlatformSpecificServiceImplementationIOS instance;
    bool ignoreSafeArea;

    /// <summary>
    /// The most recently constructed object wins, and the value stays null until a constructor has
    /// run.
    /// </summary>
    public static PlatformSpecificServiceImplementationIOS Instance { [MethodImpl(MethodImplOptions.NoInlining)] private set; [MethodImpl(MethodImplOptions.NoInlining)] get; }

    public bool IsiOSApplicationOnMac
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get;
    }

    public PlatformSpecificServiceImplementationIOS()
    {
        IsiOSApplicationOnMac = NSProcessInfo.ProcessInfo.IsiOSApplicationOnMac;
        Instance = this;
    }

    public bool IgnoreSafeArea
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            ignoreSafeArea = value;
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void StoreReceiptParser_LoadReceipt()
    {
        new StoreReceiptParserRegistrator().LoadReceipt();
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void OpenSystemSettings()
    {
        // OpenSettingsUrlString points to this app's page in Settings. The empty options and the
        // null completion handler mean no result is reported back.
        UIApplication.SharedApplication.OpenUrl(new NSUrl(UIApplication.OpenSettingsUrlString), new NSDictionary(), null);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void LocalNetworkPermissionService_EasyWayRequest()
    {
        // Both helper requests are made one after the other, with nothing awaited between them.
        LocalNetworkPermissionService.EasyWayRequest();
        LocalNetworkPermissionService.EasyWayRequestWithAdapter();
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetStatusBarStyle_DarkContent()
    {
        SetNavigationBarsDarkStyle();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetStatusBarStyle_LightContent()
    {
        SetNavigationBarsLightStyle();
    }

    void SetNavigationBarsDarkStyle()
    {
        UINavigationBar.Appearance.BarStyle = UIBarStyle.Default;
        // DarkContent gives dark status bar text for light backgrounds, and false applies it
        // without animation. The light variant below mirrors this with Black bars and light text.
        UIApplication.SharedApplication.SetStatusBarStyle(UIStatusBarStyle.DarkContent, false);
    }

    void SetNavigationBarsLightStyle()
    {
        UINavigationBar.Appearance.BarStyle = UIBarStyle.Black;
        UIApplication.SharedApplication.SetStatusBarStyle(UIStatusBarStyle.LightContent, false);
    }

	[MethodImpl(MethodImplOptions.NoInlining)]
	public async void InitAds()
	{
		// Tracking consent is asked first, then the ads consent.
		await TrackingRequestHelper.TryObtainConsentAsync();
		PlatformCommonImplementationIOS.Instance.DisplayUMPConsentRequest();
	}

	public bool PopGestureEnabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			// Set on the type rather than on this instance, so the value is shared by every
			// caller.
			ShellPopGestureController.Enabled = value;
		}
	}
}
