/*
 * Optional CardEncryptionType for COM; has_value marshals as one byte, and get_value and set_value
 * access it.
 */
using System.Runtime.InteropServices;

namespace FenleZo
{
    [ComVisible(true)]
    public interface IOptionalCardEncryptionType
    {
        [return: MarshalAs(UnmanagedType.U1)]
        bool has_value();

        CardEncryptionType get_value();

        void set_value(CardEncryptionType value);
    }
}
