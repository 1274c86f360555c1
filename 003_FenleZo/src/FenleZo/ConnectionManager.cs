using System.Runtime.InteropServices;

namespace FenleZo
{
    /// <summary>
    /// Finds payment devices: a scan reports to its DeviceScanListenerInterface.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed unsafe class ConnectionManager
    {
        private readonly NativeSdk.TerminalStandIn terminal_;

        internal ConnectionManager(NativeSdk.PaymentSdkNative* sdk)
        {
            terminal_ = Module1.Terminal(sdk);
        }

        /// <summary>
        /// Scans for devices: the listener hears ScanStarted, DeviceFound for each device, then ScanEnded.
        /// </summary>
        public void StartDeviceScan(DeviceScanListenerInterface listener)
        {
            terminal_.ScanForDevices(listener.adapter_);
            System.GC.KeepAlive(listener);
        }
    }
}
