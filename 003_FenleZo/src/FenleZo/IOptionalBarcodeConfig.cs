/*
 * Optional BarcodeConfig for COM, with a one-byte has_value and get/set accessors.
 */
using System.Runtime.InteropServices;

namespace FenleZo
{
    [ComVisible(true)]
    public interface IOptionalBarcodeConfig
    {
        [return: MarshalAs(UnmanagedType.U1)]
        bool has_value();

        BarcodeConfig get_value();

        void set_value(BarcodeConfig value);
    }
}
