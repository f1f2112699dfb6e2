using CarScannerMaui.Interfaces;
using CarScannerMaui.Services;
using Foundation;
using Microsoft.Maui.Platform;
using Plugin.BLE;
using Plugin.BLE.Abstractions.Contracts;
using Security;
using UIKit;
using CarScannerMaui.Resources.Strings;
using CoreFoundation;
using System.IO;
using CarScannerMaui.iOS.Services;
using CarScannerMaui.PlatformAdapters;
using CarScannerMaui.iOS.CarPlay;
using Sounds.FormsPlugin.Abstractions;
#if !IOS_NON_OBD
using CarScannerMaui.CarPlay.Pages;
#endif

namespace CarScannerMaui.iOS
{
    partial class PlatformCommonImplementationIOS : IPlatformCommonService
	{
		public static PlatformCommonImplementationIOS Instance { get; internal set; }
        private static PlatformCommonImplementationIOS? tokenRequestSelfReference;
        private bool isImagePickerRegistered = false;
        
        private static CarScannerMaui.GPS.IGpsTrackingService _GPSService = null;

        private HashSet<string> iPhonesWithoutCutout = new()
        {
            "iPhone10,3", "iPhone10,6", // iPhone X
            "iPhone11,2", "iPhone11,6", "iPhone11,8", // iPhone Xs
            "iPhone12,1", "iPhone12,3", "iPhone12,5", "iPhone12,8", // iPhone 11
            "iPhone13,1", "iPhone13,2", "iPhone13,3", "iPhone13,4", // iPhone 12
            "iPhone14,2", "iPhone14,3", "iPhone14,4", "iPhone14,5", // iPhone 13
             "iPhone15,2", "iPhone15,3", "iPhone15,4", "iPhone15,5", // iPhone 14
        };

        TaskCompletionSource<Stream> taskCompletionSource;
        UIImagePickerController imagePicker;
        private CarScannerMaui.Services.SoundPlayer _soundPlayer;

        const string KeychainService = "telmetra.Car-Scanner";
        const string KeychainAccount = "device-keychain-uuid";

        public PlatformCommonImplementationIOS()
        {
            _soundPlayer = new CarScannerMaui.Services.SoundPlayer();
            UIDevice.CurrentDevice.BatteryMonitoringEnabled = true;
        }

        #region IPlatformCommonService

        public string AppVersion =>
            NSBundle.MainBundle.InfoDictionary[new NSString("CFBundleShortVersionString")]
                .ToString();

        // e.g. 211
        public string AppBuild =>
            NSBundle.MainBundle.InfoDictionary[new NSString("CFBundleVersion")]
                .ToString();

        public string DeviceID => GetOrCreateDeviceID();

        // Kept in the keychain, so the id outlives the app's own data.
        static string GetOrCreateDeviceID()
        {
            var query = new SecRecord(SecKind.GenericPassword) { Service = KeychainService, Account = KeychainAccount };
            var match = SecKeyChain.QueryAsRecord(query, out var status);
            if (status == SecStatusCode.Success && match?.ValueData != null)
            {
                return match.ValueData.ToString();
            }

            var id = Guid.NewGuid().ToString();
            query.ValueData = NSData.FromString(id);
            SecKeyChain.Add(query);
            return id;
        }

        public void HideKeyboard() => UIApplication.SharedApplication.KeyWindow.EndEditing(true);

        public void OpenPermissionsSettings()
        {
            var url = new NSUrl($"app-settings:root=" + UIApplication.OpenSettingsUrlString);
            if (UIApplication.SharedApplication.CanOpenUrl(url))
            {
                UIApplication.SharedApplication.OpenUrl(url, new NSDictionary(), (b) =>
                {

                });
            }
        }

        public void QuitApp() => throw new Exception("Crashing because of AppTerminate on iOS");

        public ISoundManager SoundManager => SoundPlayer.SoundManager;

        public bool IsScreenForcedOn => UIDevice.CurrentDevice.BatteryState != UIDeviceBatteryState.Full;

        public IBluetoothLE Ble => CrossBluetoothLE.Current;

		public bool IsAppResumed { get; internal set; }

        public CarScannerMaui.GPS.IGpsTrackingService GPSService
        {
            get
            {
                if (_GPSService == null)
                {
                    _GPSService = new CarScannerMaui.Services.IosGpsTrackingService();
                }

                return _GPSService;
            }
        }

        #endregion

        public void KeepScreenOn()
        {
            // https://github.com/xamarin/Essentials/blob/master/Xamarin.Essentials/MainThread/MainThread.shared.cs
            if (MainThread.IsMainThread)
            {
                UIApplication.SharedApplication.IdleTimerDisabled = true;
            }
            else
            {
                MainThread.BeginInvokeOnMainThread(() =>
                {
                    UIApplication.SharedApplication.IdleTimerDisabled = true;
                });
            }
        }

        public void LetScreenOff()
        {
            // https://github.com/xamarin/Essentials/blob/master/Xamarin.Essentials/MainThread/MainThread.shared.cs
            if (MainThread.IsMainThread)
            {
                UIApplication.SharedApplication.IdleTimerDisabled = false;
            }
            else
            {
                MainThread.BeginInvokeOnMainThread(() =>
                {
                    UIApplication.SharedApplication.IdleTimerDisabled = false;
                });
            }
        }

        public void HideStatusBar() => UIKit.UIApplication.SharedApplication.SetStatusBarHidden(true, false);

        public void ShowStatusBar() => UIKit.UIApplication.SharedApplication.SetStatusBarHidden(false, false);

        public Task<Stream> GetImageStreamAsync()
        {
            imagePicker = new UIImagePickerController();
            imagePicker.FinishedPickingMedia += OnImagePickerFinishedPickingMedia;
            imagePicker.Canceled += OnImagePickerCancelled;
            isImagePickerRegistered = true;

            taskCompletionSource = new TaskCompletionSource<Stream>();
            UIApplication.SharedApplication.KeyWindow.RootViewController.PresentViewController(imagePicker, true, null);
            return taskCompletionSource.Task;
        }

        void OnImagePickerFinishedPickingMedia(object sender, UIImagePickerMediaPickedEventArgs args)
        {
            Stream returnStream;

            if (args.MediaType == Constants.DeviceConstants.Fields.UTType.Image)
            {
                var image = args.EditedImage ?? args.OriginalImage;

                if (image != null)
                {
                    NSData data = null;

                    if (args.ReferenceUrl.PathExtension.Equals(Constants.DeviceConstants.Fields.UTType.PathExtensions.IsPNG, StringComparison.CurrentCultureIgnoreCase))
                    {
                        data = image.AsPNG();
                    }
                    else if (
                        args.ReferenceUrl.PathExtension.Equals(Constants.DeviceConstants.Fields.UTType.PathExtensions.IsJPEG, StringComparison.CurrentCultureIgnoreCase) ||
                        args.ReferenceUrl.PathExtension.Equals(Constants.DeviceConstants.Fields.UTType.PathExtensions.IsJPG, StringComparison.CurrentCultureIgnoreCase)
                        )
                    {
                        data = image.AsJPEG();
                    }
                    else if (args.ReferenceUrl.PathExtension.Equals(Constants.DeviceConstants.Fields.UTType.PathExtensions.IsHEJR, StringComparison.CurrentCultureIgnoreCase))
                    {
                        var jpgFilename = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "xtreme_file.jpeg");

                        var url = new NSUrl(jpgFilename, false);

                        image.AsJPEG().Save(url, true);

                        data = NSData.FromFile(url.Path);
                    }
                    else
                    {
                        data = image.AsJPEG();
                    }

                    returnStream = data.AsStream();
                }
                else
                {
                    returnStream = null;
                }
            }
            else
            {
                returnStream = null;
            }

            UnregisterEventHandlers();
            imagePicker.DismissViewController(true, null);
            taskCompletionSource.SetResult(returnStream);
        }

        void OnImagePickerCancelled(object sender, EventArgs args)
        {
            UnregisterEventHandlers();
            imagePicker.DismissViewController(true, null);
            taskCompletionSource.SetResult(null);
        }

        void UnregisterEventHandlers()
        {
            if (isImagePickerRegistered)
            {
                imagePicker.FinishedPickingMedia -= OnImagePickerFinishedPickingMedia;
                imagePicker.Canceled -= OnImagePickerCancelled;
                isImagePickerRegistered = false;
            }
        }

        public void PlaySound(string soundName) => _soundPlayer.Play(soundName);

        #region UMP

        public async void DisplayUMPConsentRequest()
        {
            var ump = UMP.UMPConsentManager.Instance;

            ump.OnConsentFormLoadFailure += Current_OnConsentFormLoadFailure;
            ump.OnConsentInfoUpdateSuccess += Current_OnConsentFormLoadSuccess;
            ump.OnConsentInfoUpdateFailure += Current_OnConsentInfoUpdateFailure;

            ump.InitUMP();
        }

        private void Current_OnConsentInfoUpdateFailure(object sender, Plugin.MauiMTAdmob.Extra.MTEventArgs e)
        {
            if (UMP.UMPConsentManager.Instance.ShouldAskConsent)
            {
                Handler.Instance.EmailService.SendEmail("[Car Scanner] OnConsentInfoUpdateFailure", $"Error: {e.ErrorMessage} Code: {e.ErrorCode}");
            }
        }

        private void Current_OnConsentFormLoadSuccess(object sender, EventArgs e)
        {
            if (UMP.UMPConsentManager.Instance.UserAgreedToPersonalAdsOrShowingRequiredPopup == false && UMP.UMPConsentManager.Instance.ShouldAskConsent)
            {
                if (UIApplication.SharedApplication != null && UIApplication.SharedApplication.KeyWindow != null)
                {
                    UIApplication.SharedApplication.KeyWindow.PresentUMPConsent();
                }
            }
        }

        private void Current_OnConsentFormLoadFailure(object sender, Plugin.MauiMTAdmob.Extra.MTEventArgs e)
        {
            if (UMP.UMPConsentManager.Instance.ShouldAskConsent)
            {
                Handler.Instance.EmailService.SendEmail("[Car Scanner] OnConsentFormError", $"Error: {e.ErrorMessage} Code: {e.ErrorCode}");
            }
        }

        #endregion

        public async void RequestRating(bool forceOpenMarket)
        {
            bool showWriteReview;

            if (forceOpenMarket)
            {
                showWriteReview = false;
            }
            else
            {
                showWriteReview = UIDevice.CurrentDevice.CheckSystemVersion(14, 0);
            }

            if (showWriteReview)
            {
                await Task.Run(() => CarScannerMaui.PlatformAdapters.IOSRateApp.OpenWriteReview());
            }
            else
            {
                bool result = await Application.Current.MainPage.DisplayAlert(
                    AppResources.TellMeMore,
                    AppResources.WriteAReview,
                    AppResources.Yes,
                    AppResources.No);

                if (result == false)
                {
                    return;
                }

                await CarScannerMaui.PlatformAdapters.IOSRateApp.ShowRateDialog();
            }
        }

        public static void OnCarPlayDisconnected()
        {
#if !IOS_NON_OBD

            CarPlayPageManager.OnCarPlayState(false);

            CarPlayPageManager.Instance.OnDisconnect();

#endif
        }
    }
}
