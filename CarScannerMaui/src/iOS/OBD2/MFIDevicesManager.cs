/*
 * Presents MFi accessories that are already connected through the External Accessory framework as
 * Bluetooth devices for the OBD layer. There is no radio discovery: a scan walks the connected
 * accessories, raises OnDeviceDiscovered for each one whose model number contains "OBD", and ends
 * with the collected list. The BLE plugin only reports whether Bluetooth is on and forwards its
 * state changes. The constructor subscribes to those changes and Dispose unsubscribes.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using UIKit;
using CarScannerMaui.OBD2;
using Foundation;
using CarScannerMaui.Bluetooth2;
using Plugin.BLE.Abstractions.EventArgs;
using Plugin.BLE.Abstractions.Contracts;
using Plugin.BLE;
using ExternalAccessory;
using CarScannerMaui.iOS.OBD2;

namespace CarScannerMaui.iOS.OBD2;

public class MFIDevicesManager : IBluetooth2Manager, IDisposable
{
    IBluetoothLE ble;
    IAdapter adapter;

    static string[] SupportedProtocols;

    public bool IsOn => ble.State == Plugin.BLE.Abstractions.BluetoothState.On;
    public bool IsAvailable => ble != null && ble.IsAvailable;
    /// <summary>
    /// The Bluetooth state is only read, never switched, so ChangeBluetoothSettingsAsync and
    /// StopScanAsync complete at once.
    /// </summary>
    public bool CanChangeState => false;

    public MFIDevicesManager()
    {
        ble = CrossBluetoothLE.Current;
        adapter = ble.Adapter;
        ble.StateChanged += Ble_StateChanged;
    }

    private void Ble_StateChanged(object sender, BluetoothStateChangedArgs e)
    {
        OnStateChanged?.Invoke(e.NewState == Plugin.BLE.Abstractions.BluetoothState.On);
    }

    public event DeviceDiscoveredDelegate OnDeviceDiscovered;
    public event BluetoothStateChangedDelegate OnStateChanged;
    public event BluetoothScanFinishedDelegate OnScanFinished;

    /// <summary>
    /// A connected accessory that speaks the protocol needs nothing more (the link opens its own
    /// session); any other is offered in the system's Bluetooth accessory picker.
    /// </summary>
    public static void ConnectToDevice(EAAccessory device, string protocol)
    {
        // The picker is filtered to accessories whose name equals this one's, and any error it
        // returns is only logged.
        if (device.Connected && device.ProtocolStrings.Contains(protocol))
            return;

        EAAccessoryManager.SharedAccessoryManager.ShowBluetoothAccessoryPicker(
            NSPredicate.FromFormat("name == %@", new NSString(device.Name)),
            error => Debug.WriteLine($"Accessory picker: {error?.LocalizedDescription}"));
    }

    /// <summary>
    /// Lists the connected accessories at once; there is no discovery to stop and the Bluetooth
    /// state can't be changed from here.
    /// </summary>
    public async Task StartScanAsync()
    {
        await MyOBDConnectionManager_OnBluetoothScanFinished(null);
    }

    public Task StopScanAsync() => Task.CompletedTask;

    public Task ChangeBluetoothSettingsAsync() => Task.CompletedTask;

    /// <summary>
    /// Runs synchronously despite being async, so StartScanAsync returns only after every event
    /// below has fired.
    /// </summary>
    async Task MyOBDConnectionManager_OnBluetoothScanFinished(List<string> oldPairedDevices)
    {
        List<BluetoothDeviceInfo> lst = new List<BluetoothDeviceInfo>();

        // No need to discover because we are already connected to device

        var sm = EAAccessoryManager.SharedAccessoryManager;
        foreach (EAAccessory item in sm.ConnectedAccessories)
        {
            Debug.WriteLine($"Devices: ({item.Name}; {item.ModelNumber})");

            // The match is case-sensitive: "xx-OBD-2" is listed, but "obd2" is not. The serial
            // number doubles as the UUID, and each entry starts as NotPaired.
            if (item.ModelNumber != null && item.ModelNumber.Contains("OBD"))
            {
                lst.Add(new BluetoothDeviceInfo()
                {
                    Name = item.Name,
                    UUID = item.SerialNumber,
                    State = BluetoothDeviceState.NotPaired,
                    SerialNumber = item.SerialNumber,
                    DataObject = item
                });
                OnDeviceDiscovered?.Invoke(new MFIBluetoothDevice(item));
            }
        }

        // Raised even when nothing matched, with an empty list.
        OnScanFinished?.Invoke(lst);
    }
    public void Dispose()
    {
        ble.StateChanged -= Ble_StateChanged;
    }

  
}
