/*
 * Optional AvsCscValue for COM, with a one-byte has_value and get/set accessors.
 */
using System.Runtime.InteropServices;

namespace FenleZo
{
    [ComVisible(true)]
    public interface IOptionalAvsCscValue
    {
        [return: MarshalAs(UnmanagedType.U1)]
        bool has_value();

        AvsCscValue get_value();

        void set_value(AvsCscValue value);
    }
}
