/*
 * COM-visible device scan listener, notified when scanning starts or ends and when a device is
 * found or lost.
 */
using System.Runtime.InteropServices;

namespace FenleZo
{
    [ComVisible(true)]
    public interface IDeviceScanListenerInterface
    {
        void DeviceFound(string identifier, PsdkDeviceInformation device_information);

        void DeviceLost(string identifier);

        void ScanEnded(int status_code, string message);

        void ScanStarted();
    }
}
