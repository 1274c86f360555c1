/*
 * Exposes the scan listener's callbacks to COM clients as events. The four overrides of the
 * abstract listener methods forward each callback (device found, device lost, scan started, scan
 * ended) to whatever handlers are subscribed to the matching Shim event. Each event is backed by
 * its own private multicast delegate field, which the add and remove accessors change and the
 * dispatch code reads. When nobody is subscribed, a callback does nothing.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace FenleZo;

/// <summary>
/// ComSourceInterfaces names the events interface that COM sinks connect to.
/// ClassInterfaceType.None means COM sees the class only through the interfaces it implements.
/// </summary>
[ComVisible(true)]
[ComSourceInterfaces("FenleZo.IDeviceScanListenerInterfaceEvents")]
[ClassInterface(ClassInterfaceType.None)]
public class ComDeviceScanListenerInterface : DeviceScanListenerInterface, IDeviceScanListenerInterface
{
    public delegate void ShimDeviceFoundDelegate(string identifier, PsdkDeviceInformation device_information);

    public delegate void ShimDeviceLostDelegate(string identifier);

    public delegate void ShimScanEndedDelegate(int status_code, string message);

    public delegate void ShimScanStartedDelegate();

    /// <summary>
    /// Backing list for ShimDeviceFound. It stays null until the first handler is added, and
    /// Delegate.Remove returns it to null when the last handler is removed.
    /// </summary>
    private ShimDeviceFoundDelegate shim_device_found_;

    private ShimDeviceLostDelegate shim_device_lost_;

    private ShimScanEndedDelegate shim_scan_ended_;

    private ShimScanStartedDelegate shim_scan_started_;

    public event ShimDeviceFoundDelegate ShimDeviceFound
    {
        // Synchronized on an instance accessor locks this object for the read-combine-write, so
        // two threads adding at once can't both read the old list and lose a handler.
        [MethodImpl(MethodImplOptions.Synchronized)]
        add
        {
            // Combine with a null field yields value itself. Adding the same handler twice makes
            // it run twice per callback.
            shim_device_found_ = (ShimDeviceFoundDelegate)Delegate.Combine(shim_device_found_, value);
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        remove
        {
            // Remove drops the last occurrence of value. Removing a handler that isn't subscribed
            // leaves the list unchanged.
            shim_device_found_ = (ShimDeviceFoundDelegate)Delegate.Remove(shim_device_found_, value);
        }
    }

    [SpecialName]
    protected void raise_ShimDeviceFound(string value0, PsdkDeviceInformation value1)
    {
        // The local copy is both checked and invoked, so a handler removed on another thread right
        // after the check can't turn the call into a null invocation.
        ShimDeviceFoundDelegate shimDeviceFoundDelegate = shim_device_found_;
        if (shimDeviceFoundDelegate != null)
        {
            shimDeviceFoundDelegate(value0, value1);
        }
    }

    public event ShimDeviceLostDelegate ShimDeviceLost
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        add
        {
            shim_device_lost_ = (ShimDeviceLostDelegate)Delegate.Combine(shim_device_lost_, value);
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        remove
        {
            shim_device_lost_ = (ShimDeviceLostDelegate)Delegate.Remove(shim_device_lost_, value);
        }
    }

    [SpecialName]
    protected void raise_ShimDeviceLost(string value0)
    {
        ShimDeviceLostDelegate shimDeviceLostDelegate = shim_device_lost_;
        if (shimDeviceLostDelegate != null)
        {
            shimDeviceLostDelegate(value0);
        }
    }

    public event ShimScanEndedDelegate ShimScanEnded
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        add
        {
            shim_scan_ended_ = (ShimScanEndedDelegate)Delegate.Combine(shim_scan_ended_, value);
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        remove
        {
            shim_scan_ended_ = (ShimScanEndedDelegate)Delegate.Remove(shim_scan_ended_, value);
        }
    }

    [SpecialName]
    protected void raise_ShimScanEnded(int value0, string value1)
    {
        ShimScanEndedDelegate shimScanEndedDelegate = shim_scan_ended_;
        if (shimScanEndedDelegate != null)
        {
            shimScanEndedDelegate(value0, value1);
        }
    }

    public event ShimScanStartedDelegate ShimScanStarted
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        add
        {
            shim_scan_started_ = (ShimScanStartedDelegate)Delegate.Combine(shim_scan_started_, value);
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        remove
        {
            shim_scan_started_ = (ShimScanStartedDelegate)Delegate.Remove(shim_scan_started_, value);
        }
    }

    [SpecialName]
    protected void raise_ShimScanStarted()
    {
        ShimScanStartedDelegate shimScanStartedDelegate = shim_scan_started_;
        if (shimScanStartedDelegate != null)
        {
            shimScanStartedDelegate();
        }
    }

    /// <summary>
    /// Reached from the base class once it has converted the native identifier and device
    /// information; handlers get those managed values unchanged.
    /// </summary>
    public override void DeviceFound(string identifier, PsdkDeviceInformation device_information)
    {
        ShimDeviceFoundDelegate shimDeviceFoundDelegate = shim_device_found_;
        if (shimDeviceFoundDelegate != null)
        {
            shimDeviceFoundDelegate(identifier, device_information);
        }
    }

    public override void DeviceLost(string identifier)
    {
        ShimDeviceLostDelegate shimDeviceLostDelegate = shim_device_lost_;
        if (shimDeviceLostDelegate != null)
        {
            shimDeviceLostDelegate(identifier);
        }
    }

    /// <summary>
    /// Handlers receive status_code exactly as reported, and message after the base class has
    /// turned it into a managed string.
    /// </summary>
    public override void ScanEnded(int status_code, string message)
    {
        ShimScanEndedDelegate shimScanEndedDelegate = shim_scan_ended_;
        if (shimScanEndedDelegate != null)
        {
            shimScanEndedDelegate(status_code, message);
        }
    }

    public override void ScanStarted()
    {
        ShimScanStartedDelegate shimScanStartedDelegate = shim_scan_started_;
        if (shimScanStartedDelegate != null)
        {
            shimScanStartedDelegate();
        }
    }

    /// <summary>
    /// The base constructor runs first and builds the native listener whose callbacks end up in
    /// these overrides.
    /// </summary>
    public ComDeviceScanListenerInterface()
    {
    }
}
