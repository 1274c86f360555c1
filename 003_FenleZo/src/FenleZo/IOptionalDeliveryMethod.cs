/*
 * Optional DeliveryMethod for COM, with a one-byte has_value and get/set accessors.
 */
using System.Runtime.InteropServices;

namespace FenleZo
{
    [ComVisible(true)]
    public interface IOptionalDeliveryMethod
    {
        [return: MarshalAs(UnmanagedType.U1)]
        bool has_value();

        DeliveryMethod get_value();

        void set_value(DeliveryMethod value);
    }
}
