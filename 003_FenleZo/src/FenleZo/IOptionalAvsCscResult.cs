/*
 * Optional AvsCscResult for COM, with a one-byte has_value and get/set accessors.
 */
using System.Runtime.InteropServices;

namespace FenleZo
{
    [ComVisible(true)]
    public interface IOptionalAvsCscResult
    {
        [return: MarshalAs(UnmanagedType.U1)]
        bool has_value();

        AvsCscResult get_value();

        void set_value(AvsCscResult value);
    }
}
