/*
 * Optional DisplayType for COM, with a one-byte has_value and get/set accessors.
 */
using System.Runtime.InteropServices;

namespace FenleZo
{
    [ComVisible(true)]
    public interface IOptionalDisplayType
    {
        [return: MarshalAs(UnmanagedType.U1)]
        bool has_value();

        DisplayType get_value();

        void set_value(DisplayType value);
    }
}
