/*
 * Bridges a native device-scan listener to managed code. The constructor wraps four instance
 * methods in delegates, builds a native adapter around them and then a native listener around that
 * adapter, and stores the listener in adapter_. Native callbacks come back through deviceFound,
 * deviceLost, scanEnded and scanStarted. These turn native strings and device information into
 * managed values and call the abstract methods that a subclass implements. Dispose and the
 * finalizer both end in ReleaseAdapter.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using NativeSdk;

namespace FenleZo
{
    public abstract partial class DeviceScanListenerInterface : IDisposable
    {
        /// <summary>
        /// Native listener built by the constructor; it is null when the listener allocation
        /// returned null.
        /// </summary>
        internal unsafe NativeDeviceScanListener* adapter_;

        /// <summary>
        /// Kept in a field rather than a local so that the delegate handed to native code stays
        /// reachable for as long as this object lives and can still be called back.
        /// </summary>
        private DeviceScanListenerInterfaceAdapterDeviceFoundDelegate delegate_device_found_;

        private DeviceScanListenerInterfaceAdapterDeviceLostDelegate delegate_device_lost_;

        private DeviceScanListenerInterfaceAdapterScanEndedDelegate delegate_scan_ended_;

        private DeviceScanListenerInterfaceAdapterScanStartedDelegate delegate_scan_started_;

        public abstract void DeviceFound(string identifier, PsdkDeviceInformation device_information);

        public abstract void DeviceLost(string identifier);

        public abstract void ScanEnded(int status_code, string message);

        public abstract void ScanStarted();

        public unsafe DeviceScanListenerInterface()
        {
            // These fields must be set before the adapter is built, because
            // ConstructListenerAdapter receives them.
            delegate_device_found_ = deviceFound;
            delegate_device_lost_ = deviceLost;
            delegate_scan_ended_ = scanEnded;
            delegate_scan_started_ = scanStarted;
            // Sixteen bytes for the native listener; listenerBuilt marks whether construction
            // completed so the finally block frees it on failure.
            NativeDeviceScanListener* native_listener = (NativeDeviceScanListener*)Module1.AllocateObject(16uL);
            bool listenerBuilt = false;
            NativeDeviceScanListener* result;
            try
            {
                if (native_listener != null)
                {
                    // Forty bytes for the adapter, using the same built-flag pattern as the
                    // listener: if ConstructListenerAdapter throws, adapterBuilt stays false and
                    // the finally block passes the block to Module1.delete.
                    DeviceScanListenerInterfaceAdapter* new_adapter = (DeviceScanListenerInterfaceAdapter*)Module1.AllocateObject(40uL);
                    bool adapterBuilt = false;
                    DeviceScanListenerInterfaceAdapter* adapter_result;
                    try
                    {
                        if (new_adapter != null)
                        {
                            adapter_result = Module1.ConstructListenerAdapter(new_adapter, delegate_device_found_, delegate_device_lost_, delegate_scan_ended_, delegate_scan_started_);
                            adapterBuilt = true;
                        }
                        else
                        {
                            // A null allocation is not treated as a failure: the adapter result is
                            // null, the flag is set, and nothing is deleted.
                            adapter_result = null;
                            adapterBuilt = true;
                        }
                    }
                    finally
                    {
                        if (!adapterBuilt)
                        {
                            Module1.delete(new_adapter, 40uL);
                        }
                    }
                    // The listener is built around the adapter result. If this call throws,
                    // listenerBuilt stays false and the outer finally passes the 16-byte block to
                    // Module1.delete.
                    result = Module1.ConstructNativeListener(native_listener, adapter_result);
                    listenerBuilt = true;
                }
                else
                {
                    // If the listener allocation came back null, no adapter is built and adapter_
                    // ends up null.
                    result = null;
                    listenerBuilt = true;
                }
            }
            finally
            {
                if (!listenerBuilt)
                {
                    Module1.delete(native_listener, 16uL);
                }
            }
            adapter_ = result;
            // Keeps this object reachable until the native listener has been stored.
            GC.KeepAlive(this);
        }

        private void DestroyAdapter()
        {
            ReleaseAdapter();
        }

        /// <summary>
        /// Called through the native adapter when a device is found. It converts the device
        /// information with the PsdkDeviceInformation implicit operator and the identifier with
        /// Module1.ToManagedString, then calls the subclass override.
        /// </summary>
        internal unsafe void deviceFound(ChainNative* identifier, fenlezo.PsdkDeviceInformation* device_information)
        {
            PsdkDeviceInformation windows_device_information = PsdkDeviceInformation.op_Implicit(device_information);
            string identifier2 = Module1.ToManagedString(identifier);
            DeviceFound(identifier2, windows_device_information);
            // Keeps this object reachable until the override has returned, since the native side
            // holds only the delegate.
            GC.KeepAlive(this);
        }

        internal unsafe void deviceLost(ChainNative* identifier)
        {
            string identifier2 = Module1.ToManagedString(identifier);
            DeviceLost(identifier2);
            GC.KeepAlive(this);
        }

        internal unsafe void scanEnded(int status_code, ChainNative* message)
        {
            string message2 = Module1.ToManagedString(message);
            ScanEnded(status_code, message2);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// There is no native string to convert here, so it goes straight to the override.
        /// </summary>
        internal void scanStarted()
        {
            ScanStarted();
        }

        /// <summary>
        /// Runs only if Dispose was never called, because Dispose suppresses finalization.
        /// </summary>
        ~DeviceScanListenerInterface()
        {
            Dispose(false);
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                ReleaseAdapter();
                return;
            }
            ReleaseAdapter();
        }

        public void Dispose()
        {
            Dispose(true);
            // After the explicit release, this stops the finalizer from calling ReleaseAdapter a
            // second time.
            GC.SuppressFinalize(this);
        }
    }
}
