/*
 * Bluetooth2 manager for iOS that combines the Plugin.BLE Bluetooth LE object and adapter with
 * External Accessory devices. Subscribers attach through custom accessors for three events: device
 * discovered, state changed and scan finished. Scans are started and stopped asynchronously. The
 * static ConnectToDevice takes an accessory and a protocol name, and
 * MFIBluetoothDevice.ConnectAsync calls it.
 */
using System;
using System.Threading.Tasks;
using Foundation;
using CarScannerMaui.Bluetooth2;
using System.Runtime.CompilerServices;
using ExternalAccessory;
using Plugin.BLE;
using Plugin.BLE.Abstractions.EventArgs;
using Plugin.BLE.Abstractions.Contracts;

namespace CarScannerMaui.iOS.OBD2;

public class MFIDevicesManager : IBluetooth2Manager, IDisposable
{
    /// <summary>
    /// These are the Plugin.BLE entry point and its adapter, and Ble_StateChanged has the handler
    /// shape for its BluetoothStateChangedArgs.
    /// </summary>
    IBluetoothLE ble;
    IAdapter adapter;
    /// <summary>
    /// One backing delegate for each of the three events declared below.
    /// </summary>
    DeviceDiscoveredDelegate _onDeviceDiscovered;
    BluetoothStateChangedDelegate _onStateChanged;
    BluetoothScanFinishedDelegate _onScanFinished;
    /// <summary>
    /// Static, so every manager instance shares one list of protocol strings.
    /// </summary>
    static string[] SupportedProtocols;

    public bool IsOn
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get;
    }

    public bool IsAvailable
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get;
    }

    public bool CanChangeState
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public MFIDevicesManager()
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void Ble_StateChanged(object sender, BluetoothStateChangedArgs e)
    {
    }

    public event DeviceDiscoveredDelegate OnDeviceDiscovered
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        add
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        remove
        {
        }
    }

    public event BluetoothStateChangedDelegate OnStateChanged
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        add
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        remove
        {
        }
    }

    public event BluetoothScanFinishedDelegate OnScanFinished
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        add
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        remove
        {
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public async Task StartScanAsync()
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    async Task ScanAsync()
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public async Task StopScanAsync()
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public async Task ChangeBluetoothSettingsAsync()
    {
    }

    /// <summary>
    /// Static, so a device can connect without holding a manager instance, and the protocol it
    /// passes may be null.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ConnectToDevice(EAAccessory device, string protocol)
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Dispose()
    {
    }
}
