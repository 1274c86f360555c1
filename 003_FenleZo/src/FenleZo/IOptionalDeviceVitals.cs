/*
 * Optional DeviceVitals for COM, with a one-byte has_value and get/set accessors.
 */
using System.Runtime.InteropServices;

namespace FenleZo
{
    [ComVisible(true)]
    public interface IOptionalDeviceVitals
    {
        [return: MarshalAs(UnmanagedType.U1)]
        bool has_value();

        DeviceVitals get_value();

        void set_value(DeviceVitals value);
    }
}
