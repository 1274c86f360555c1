/*
 * Optional ContentType for COM, with a one-byte has_value and get/set accessors.
 */
using System.Runtime.InteropServices;

namespace FenleZo
{
    [ComVisible(true)]
    public interface IOptionalContentType
    {
        [return: MarshalAs(UnmanagedType.U1)]
        bool has_value();

        ContentType get_value();

        void set_value(ContentType value);
    }
}
