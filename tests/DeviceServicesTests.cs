using AppTrackingTransparency;
using CarScannerMaui;
using CarScannerMaui.Controls;
using CarScannerMaui.GPS;
using CarScannerMaui.Interfaces;
using CarScannerMaui.iOS;
using CarScannerMaui.iOS.Common;
using CarScannerMaui.Services;
using CoreLocation;
using Foundation;
using UIKit;

namespace Tests;

public class DeviceServicesTests
{
	static IPlatformCommonService Common => AppHost.Services.GetRequiredService<IPlatformCommonService>();

	/// <summary>Runs the action with standard output captured until the condition holds or the time is up.</summary>
	static string Printed(Action action, Func<string, bool> until, int ms = 2000)
	{
		var writer = new StringWriter();
		var old = Console.Out;
		Console.SetOut(TextWriter.Synchronized(writer));
		try
		{
			action();
			var end = DateTime.UtcNow.AddMilliseconds(ms);
			while (!until(writer.ToString()) && DateTime.UtcNow < end)
				Thread.Sleep(20);
			AppHost.OnMain(() => { });
			return writer.ToString();
		}
		finally
		{
			Console.SetOut(old);
		}
	}

	[Fact]
	public void AppVersionAndBuildAreInfoPlists()
	{
		Assert.Equal("1.0", Common.AppVersion);
		Assert.Equal("1", Common.AppBuild);
		Assert.Same(Common, PlatformCommonImplementationIOS.Instance);
	}

	[Fact]
	public void DeviceIdIsMadeOnceAndKeptInTheKeychain()
	{
		var id = Common.DeviceID;
		Assert.True(Guid.TryParse(id, out _));
		Assert.Equal(id, Common.DeviceID);
		Assert.Equal(id, new PlatformCommonImplementationIOS().DeviceID);
	}

	[Fact]
	public void KeepScreenOnFromAWorkerThreadDisablesTheIdleTimer()
	{
		Task.Run(Common.KeepScreenOn).Wait();
		AppHost.OnMain(() => { });
		Assert.True(UIApplication.SharedApplication.IdleTimerDisabled);

		Task.Run(Common.LetScreenOff).Wait();
		AppHost.OnMain(() => { });
		Assert.False(UIApplication.SharedApplication.IdleTimerDisabled);
	}

	static CLLocation Fix(double lat, double lon, double accuracy) =>
		new(new CLLocationCoordinate2D(lat, lon), 120, accuracy, 5, (NSDate)new DateTime(2026, 1, 2, 3, 4, 5, DateTimeKind.Utc));

	[Fact]
	public void GivenLocationsArriveAndAnInvalidOneDoesNot()
	{
		var gps = AppHost.Services.GetRequiredService<IGpsTrackingService>();
		Assert.Same(Common.GPSService, gps);
		var received = new List<GpsLocation>();
		gps.LocationReceived += (_, l) => received.Add(l);

		CLLocationManager.DeliverLocations(Fix(48.1, 11.5, 8));
		CLLocationManager.DeliverLocations(Fix(48.2, 11.6, 4));
		CLLocationManager.DeliverLocations(Fix(0, 0, -1));

		Assert.Equal(2, received.Count);
		Assert.Equal((48.1, 11.5, 8.0, 120.0), (received[0].Latitude, received[0].Longitude, received[0].AccuracyMeters, received[0].Altitude));
		Assert.Equal((48.2, 11.6), (received[1].Latitude, received[1].Longitude));
		Assert.Equal(new DateTime(2026, 1, 2, 3, 4, 5), received[1].TimestampUtc);
		Assert.Same(received[1], gps.LastLocation);
		Assert.Equal(ServiceRunningStates.Running, gps.CurrentStatus);
	}

	[Fact]
	public void DeniedAuthorizationOrFailedUpdatesRaiseTheError()
	{
		var gps = AppHost.Services.GetRequiredService<IGpsTrackingService>();
		var errors = new List<Exception>();
		var states = new List<GpsTrackingStatusChangedEventArgs>();
		gps.ErrorOccurred += (_, e) => errors.Add(e);
		gps.StatusChanged += (_, e) => states.Add(e);
		try
		{
			CLLocationManager.SetAuthorization(CLAuthorizationStatus.Denied);
			Assert.Equal("Location permission denied.", Assert.Single(errors).Message);
			Assert.Equal(GpsTrackingState.Error, Assert.Single(states).State);
		}
		finally
		{
			CLLocationManager.SetAuthorization(CLAuthorizationStatus.AuthorizedWhenInUse);
		}

		CLLocationManager.FailUpdates(new NSError(new NSString("kCLErrorDomain"), 0));
		Assert.Equal(2, errors.Count);
		Assert.Equal(("kCLErrorDomain error 0", GpsTrackingState.Error), (states[1].Message, states[1].State));
	}

	[Fact]
	public void PlaySoundPlaysAShippedFileAndNothingForAnUnknownName()
	{
		var output = Printed(() => Common.PlaySound("beep"), o => o.Contains("beep"));
		Assert.Contains("[phone] plays alert sound beep.wav", output);

		output = Printed(() => Common.PlaySound("no-such-sound"), _ => false, 300);
		Assert.DoesNotContain("plays", output);
	}

	[Fact]
	public void ICloudValuesAreInTheStoreAndExternalChangesReachTheDefaults()
	{
		var storage = AppHost.Services.GetRequiredService<IKeyPairStorage>();
		storage.SetString("units", "metric");
		storage.SetLong("trips", 12);
		Assert.Equal("metric", NSUbiquitousKeyValueStore.DefaultStore["units"]!.ToString());
		Assert.Equal("12", NSUbiquitousKeyValueStore.DefaultStore["trips"]!.ToString());

		NSUbiquitousKeyValueStore.DefaultStore.ChangeExternally("units", new NSString("imperial"));
		Assert.Equal("imperial", NSUserDefaults.StandardUserDefaults["units"]!.ToString());
	}

	[Theory]
	[InlineData(ATTrackingManagerAuthorizationStatus.Authorized, true)]
	[InlineData(ATTrackingManagerAuthorizationStatus.Denied, false)]
	[InlineData(ATTrackingManagerAuthorizationStatus.NotDetermined, false)]
	public async Task TrackingConsentIsTrueOnlyWhenAuthorized(ATTrackingManagerAuthorizationStatus status, bool consent)
	{
		_ = AppHost.Services;
		ATTrackingManager.TrackingAuthorizationStatus = status;
		try
		{
			Assert.Equal(consent, await TrackingRequestHelper.TryObtainConsentAsync());
			Assert.Equal(consent, await TrackingRequestHelper.RequestTrackingAsync());
		}
		finally
		{
			ATTrackingManager.TrackingAuthorizationStatus = ATTrackingManagerAuthorizationStatus.NotDetermined;
		}
	}

	[Fact]
	public void ConsentInfoFailureIsMailed()
	{
		UMP.UMPConsentManager.Instance.UpdateError = "no network";
		try
		{
			var output = Printed(Common.DisplayUMPConsentRequest, o => o.Contains("mailto"));
			Assert.Contains("[phone] opens mailto:?subject=%5BCar%20Scanner%5D%20OnConsentInfoUpdateFailure&body=Error%3A%20no%20network%20Code%3A%202", output);
		}
		finally
		{
			UMP.UMPConsentManager.Instance.UpdateError = null;
		}
	}

	[Fact]
	public async Task PickedImageArrivesAsAStreamAndCancelGivesNull()
	{
		Task<Stream>? picking = null;
		AppHost.OnMain(() => picking = Common.GetImageStreamAsync());
		var picker = (UIImagePickerController)UIApplication.SharedApplication.KeyWindow!.RootViewController!.PresentedViewController!;
		picker.Pick(new UIImagePickerMediaPickedEventArgs { MediaType = "public.image", OriginalImage = new UIImage(NSData.FromString("image bytes")), ReferenceUrl = new NSUrl("/photos/car.png", false) });
		Assert.Equal("image bytes", new StreamReader(await picking!).ReadToEnd());

		AppHost.OnMain(() => picking = Common.GetImageStreamAsync());
		((UIImagePickerController)UIApplication.SharedApplication.KeyWindow.RootViewController.PresentedViewController!).Pick(null);
		Assert.Null(await picking);
		picker.Pick(new UIImagePickerMediaPickedEventArgs { MediaType = "public.image" });
	}

	[Fact]
	public void StatusBarsSettingsAndRatingReachThePhone()
	{
		var ios = AppHost.Services.GetRequiredService<IPlatformSpecificServiceIOS>();
		var app = UIApplication.SharedApplication;
		Common.HideStatusBar();
		Assert.True(app.StatusBarHidden);
		Common.ShowStatusBar();
		Assert.False(app.StatusBarHidden);
		ios.SetStatusBarStyle_DarkContent();
		Assert.Equal((UIStatusBarStyle.DarkContent, UIBarStyle.Default), (app.StatusBarStyle, UINavigationBar.Appearance.BarStyle));
		ios.SetStatusBarStyle_LightContent();
		Assert.Equal((UIStatusBarStyle.LightContent, UIBarStyle.Black), (app.StatusBarStyle, UINavigationBar.Appearance.BarStyle));

		UIDevice.CurrentDevice.BatteryState = UIDeviceBatteryState.Full;
		Assert.False(Common.IsScreenForcedOn);
		UIDevice.CurrentDevice.BatteryState = UIDeviceBatteryState.Charging;
		Assert.True(Common.IsScreenForcedOn);

		var output = Printed(() => { ios.OpenSystemSettings(); Common.RequestRating(false); }, o => o.Contains("review"));
		Assert.Contains("[phone] opens app-settings:", output);
		Assert.Contains("[phone] shows the review prompt", output);
	}

	[Fact]
	public void PopGestureSettingReachesTheNavigationController()
	{
		var service = AppHost.Services.GetRequiredService<IPlatformSpecificServiceIOS>();
		var navigation = new CarScannerMaui.Platforms.iOS.IosNoBackAnimationShellSectionRenderer(new Microsoft.Maui.Controls.Handlers.Compatibility.ShellRenderer());

		service.PopGestureEnabled = false;
		Assert.False(navigation.InteractivePopGestureRecognizer!.Enabled);
		service.PopGestureEnabled = true;
		Assert.True(navigation.InteractivePopGestureRecognizer.Enabled);
	}

	[Fact]
	public void BannerFailureTextReachesOnBannerAdFailedToLoad()
	{
		var banner = AppHost.Services.GetRequiredService<IAdmobView>();
		string? failure = null;
		banner.OnBannerAdFailedToLoad += (_, message) => failure = message;
		var page = (ContentPage)Shell.Current.CurrentPage;
		try
		{
			AppHost.OnMain(() => page.Content = (View)banner);
			Assert.Equal("Request Error: the ad service could not be reached", failure);
		}
		finally
		{
			AppHost.OnMain(() => page.Content = null);
			banner.Dispose();
		}
	}
}
