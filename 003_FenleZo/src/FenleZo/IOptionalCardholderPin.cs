/*
 * Optional CardholderPin for COM, with a one-byte has_value and get/set accessors.
 */
using System.Runtime.InteropServices;

namespace FenleZo
{
    [ComVisible(true)]
    public interface IOptionalCardholderPin
    {
        [return: MarshalAs(UnmanagedType.U1)]
        bool has_value();

        CardholderPin get_value();

        void set_value(CardholderPin value);
    }
}
