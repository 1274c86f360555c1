/*
 * Optional BasketAction for COM, with a one-byte has_value and get/set accessors.
 */
using System.Runtime.InteropServices;

namespace FenleZo
{
    [ComVisible(true)]
    public interface IOptionalBasketAction
    {
        [return: MarshalAs(UnmanagedType.U1)]
        bool has_value();

        BasketAction get_value();

        void set_value(BasketAction value);
    }
}
