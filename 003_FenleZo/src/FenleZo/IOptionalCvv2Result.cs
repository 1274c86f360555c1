/*
 * Optional Cvv2Result for COM, with a one-byte has_value and get/set accessors.
 */
using System.Runtime.InteropServices;

namespace FenleZo
{
    [ComVisible(true)]
    public interface IOptionalCvv2Result
    {
        [return: MarshalAs(UnmanagedType.U1)]
        bool has_value();

        Cvv2Result get_value();

        void set_value(Cvv2Result value);
    }
}
