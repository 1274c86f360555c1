/*
 * Optional AlternativePaymentMethod for COM, reporting presence through a one-byte has_value, with
 * get_value and set_value.
 */
using System.Runtime.InteropServices;

namespace FenleZo
{
    [ComVisible(true)]
    public interface IOptionalAlternativePaymentMethod
    {
        [return: MarshalAs(UnmanagedType.U1)]
        bool has_value();

        AlternativePaymentMethod get_value();

        void set_value(AlternativePaymentMethod value);
    }
}
