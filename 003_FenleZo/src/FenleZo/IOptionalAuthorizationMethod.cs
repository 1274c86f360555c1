/*
 * Optional AuthorizationMethod for COM; has_value returns a one-byte bool, with get_value and
 * set_value alongside.
 */
using System.Runtime.InteropServices;

namespace FenleZo
{
    [ComVisible(true)]
    public interface IOptionalAuthorizationMethod
    {
        [return: MarshalAs(UnmanagedType.U1)]
        bool has_value();

        AuthorizationMethod get_value();

        void set_value(AuthorizationMethod value);
    }
}
