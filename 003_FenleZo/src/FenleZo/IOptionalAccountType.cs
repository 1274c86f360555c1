/*
 * Optional AccountType for COM clients, with a one-byte has_value flag and get/set accessors.
 */
using System.Runtime.InteropServices;

namespace FenleZo
{
    [ComVisible(true)]
    public interface IOptionalAccountType
    {
        [return: MarshalAs(UnmanagedType.U1)]
        bool has_value();

        AccountType get_value();

        void set_value(AccountType value);
    }
}
