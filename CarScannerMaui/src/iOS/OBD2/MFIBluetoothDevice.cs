/*
 * Wraps one External Accessory device as a Bluetooth2 device entry. The constructor copies the
 * accessory's name, serial number and connected flag once, so these values do not follow later
 * changes to the accessory. Connecting hands the accessory and its first protocol to
 * MFIDevicesManager.
 */
using System.Threading.Tasks;
using ExternalAccessory;
using CarScannerMaui.Bluetooth2;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace CarScannerMaui.iOS.OBD2;

public class MFIBluetoothDevice : IBluetooth2Device, INotifyPropertyChanged
{
    EAAccessory nativeDevice;
    PropertyChangedEventHandler propertyChanged;

    [MethodImpl(MethodImplOptions.NoInlining)]
    public MFIBluetoothDevice(EAAccessory nativeDevice)
    {
        this.nativeDevice = nativeDevice;
        Name = nativeDevice?.Name;
        Id = nativeDevice?.SerialNumber;
        Paired = nativeDevice?.Connected == true;
        // A null accessory gives a device with a null Name and Id, Paired false and IsValid false.
        IsValid = nativeDevice != null;
    }

    public string Name
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get;
    }

    public string Id
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get;
    }

    public bool Paired
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get;
    }

    public bool IsValid
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get;
    }

    public event PropertyChangedEventHandler PropertyChanged
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        add
        {
            propertyChanged += value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        remove
        {
            propertyChanged -= value;
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public async Task ConnectAsync()
    {
        // Needs a non-null accessory, because ProtocolStrings is read without a null check. The
        // manager gets a null protocol when the accessory names none, and nothing is awaited, so
        // the task completes as soon as the call returns.
        MFIDevicesManager.ConnectToDevice(nativeDevice, nativeDevice.ProtocolStrings.FirstOrDefault());
    }
}
