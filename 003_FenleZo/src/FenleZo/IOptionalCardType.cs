/*
 * Optional CardType for COM, with a one-byte has_value and get/set accessors.
 */
using System.Runtime.InteropServices;

namespace FenleZo
{
    [ComVisible(true)]
    public interface IOptionalCardType
    {
        [return: MarshalAs(UnmanagedType.U1)]
        bool has_value();

        CardType get_value();

        void set_value(CardType value);
    }
}
