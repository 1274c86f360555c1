/*
 * IDispatch form of the device scan listener, repeating its four callbacks under Shim names with
 * fixed DispIds 1 to 4, so late-bound COM clients dispatch each by number.
 */
using System.Runtime.InteropServices;
namespace FenleZo
{
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    // IDispatch style interface
    public interface IDeviceScanListenerInterfaceEvents
    {
        [DispId(1)]
        void ShimDeviceFound(string identifier, PsdkDeviceInformation device_information);

        [DispId(2)]
        void ShimDeviceLost(string identifier);

        [DispId(3)]
        void ShimScanEnded(int status_code, string message);

        [DispId(4)]
        void ShimScanStarted();
    }
}
