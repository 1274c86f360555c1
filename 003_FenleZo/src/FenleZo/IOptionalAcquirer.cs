/*
 * Optional Acquirer for COM clients; has_value marshals as one byte beside get_value and
 * set_value.
 */
using System.Runtime.InteropServices;

namespace FenleZo
{
    [ComVisible(true)]
    public interface IOptionalAcquirer
    {
        [return: MarshalAs(UnmanagedType.U1)]
        bool has_value();

        Acquirer get_value();

        void set_value(Acquirer value);
    }
}
