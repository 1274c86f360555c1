/*
 * Optional CheckType for COM, with a one-byte has_value and get/set accessors.
 */
using System.Runtime.InteropServices;

namespace FenleZo
{
    [ComVisible(true)]
    public interface IOptionalCheckType
    {
        [return: MarshalAs(UnmanagedType.U1)]
        bool has_value();

        CheckType get_value();

        void set_value(CheckType value);
    }
}
