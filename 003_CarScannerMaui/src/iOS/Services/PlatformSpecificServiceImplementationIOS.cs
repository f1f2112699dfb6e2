using System.Runtime.CompilerServices;
using CarScannerMaui.iOS.Services;
using CarScannerMaui.iOS.Services.StoreReceiptParser;
using CarScannerMaui.Interfaces;
using CarScannerMaui.PlatformAdapters;
using CarScannerMaui.Pro;
using Foundation;
using UIKit;
using Microsoft.Extensions.DependencyInjection;
using CarScannerMaui.Infr;
using CarScannerMaui.Common.Services.StoreReceiptParser;
using Microsoft.Maui.ApplicationModel;
using System.Net.Http.Headers;
using Microsoft.Maui.Devices;
using CarScannerMaui.Pages.About;
using Plugin.MauiMtAdmob;
using CALVINEX.Gestures;
using Microsoft.Maui.Controls.PlatformConfiguration.iOSSpecific;
using MessageUI;
using CarScannerMaui.Pages.ProblemReporting;
using Microsoft.Maui.Controls.Shapes;

namespace CarScannerMaui.iOS.Services;

partial class PlatformSpecificServiceImplementationIOS : IPlatformSpecificServiceIOS
{
    static PlatformSpecificServiceImplementationIOS instance;
    bool ignoreSafeArea;

    /// <summary>
    /// Only this class can assign the shared instance; callers read it and must not assume it is
    /// set before construction has run.
    /// </summary>
    public static PlatformSpecificServiceImplementationIOS Instance { [MethodImpl(MethodImplOptions.NoInlining)] private set; [MethodImpl(MethodImplOptions.NoInlining)] get; }

    public bool IsiOSApplicationOnMac
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get;
    }

    /// <summary>
    /// Assignments are accepted but the setter body stores nothing, so reading the ignoreSafeArea
    /// field never reflects them.
    /// </summary>
    public bool IgnoreSafeArea
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {

        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void StoreReceiptParser_LoadReceipt()
    {
        // Loading is handed to a fresh registrator on every call; nothing is kept or cached here,
        // so repeated calls load the receipt again.
        new StoreReceiptParserRegistrator().LoadReceipt();
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void OpenSystemSettings()
    {
       
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void LocalNetworkPermissionService_EasyWayRequest()
    {
        
    }
    /// <summary>
    /// Dark status bar content is applied by switching the navigation bars to their dark style, so
    /// both always change together.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetStatusBarStyle_DarkContent()
    {
        SetNavigationBarsDarkStyle();
    }

    /// <summary>
    /// Light status bar content likewise goes through the navigation bar light style rather than
    /// the status bar alone.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetStatusBarStyle_LightContent()
    {
        SetNavigationBarsLightStyle();
    }

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void InitAds()
	{
		
	}

	public bool PopGestureEnabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
		}
	}
}
