/*
 * Stores typed settings in the iCloud key-value store behind a shared instance that is created on
 * first use. Each setter wraps its value in a Foundation object and writes it through one helper
 * that synchronizes at once. The first read of Instance registers two observers before it creates
 * the instance. A user-defaults observer on the iCloudSettingsChanged key triggers a sync. An
 * external-change observer copies the changed iCloud keys into this device's user defaults.
 */
using Foundation;
using Microsoft.Maui.Graphics.Text;
using UIKit;

namespace CarScannerMaui.Services;

partial class iCloudKeyValue : IKeyPairStorage
{
    /// <summary>
    /// Stays null until Instance is first read; both observer callbacks reach it through
    /// null-conditional calls.
    /// </summary>
    static iCloudKeyValue _store;

    public static iCloudKeyValue Instance
    {
        get
        {
            // An event that arrives before the assignment below finds _store null and is dropped.
            if (_store == null)
            {
                // Register our UserDefault observer to look for "internal", app-specific changes
                NSUserDefaults.StandardUserDefaults.AddObserver
                    (
                        new NSString("iCloudSettingsChanged"),
                        NSKeyValueObservingOptions.New,
                        (notification) =>
                        {
                            _store?.OnDefaultChanged();
                        }
                    );


                // Register for iCloud external changes
                NSNotificationCenter.DefaultCenter.AddObserver
                (
                    NSUbiquitousKeyValueStore.DidChangeExternallyNotification,
                    notification =>
                    {
                        _store?.OnExternalChanged(notification);
                    }
                );

                // Create our instance
                _store = new iCloudKeyValue();
            }

            return _store;
        }
    }

    public void SetBool(string key, bool b)
    {
        SetValue (key, NSNumber.FromBoolean(b));
    }

    public void SetString(string key, string s)
    {
        SetValue(key, new NSString(s));
    }

    public void SetLong(string key, long l)
    {
        SetValue(key, NSNumber.FromInt64(l));
    }

    public void SetDouble(string key, double d)
    {
        SetValue(key, NSNumber.FromDouble(d));
    }

    /// <summary>
    /// The value is written and Synchronize is called immediately, so every set asks for its own
    /// sync.
    /// </summary>
    void SetValue(string key, NSObject value)
    {
        NSUbiquitousKeyValueStore.DefaultStore[key] = value;
        NSUbiquitousKeyValueStore.DefaultStore.Synchronize();
    }

    // The app marked its settings changed: they are sent to iCloud.
    void OnDefaultChanged()
    {
        NSUbiquitousKeyValueStore.DefaultStore.Synchronize();
    }

    // Another device changed values: they are copied into this device's user defaults.
    void OnExternalChanged(NSNotification notification)
    {
        // Nothing is copied if the notification has no user info or its changed-keys entry is not
        // an array.
        if (notification.UserInfo?[NSUbiquitousKeyValueStore.ChangedKeysKey] is not NSArray keys)
            return;

        foreach (var key in keys.Items)
            NSUserDefaults.StandardUserDefaults[key.ToString()] = NSUbiquitousKeyValueStore.DefaultStore[key.ToString()];
    }
}
