/*
 * Optional ConnectionStatus for COM; has_value marshals as one byte, and get_value and set_value
 * access it.
 */
using System.Runtime.InteropServices;

namespace FenleZo
{
    [ComVisible(true)]
    public interface IOptionalConnectionStatus
    {
        [return: MarshalAs(UnmanagedType.U1)]
        bool has_value();

        ConnectionStatus get_value();

        void set_value(ConnectionStatus value);
    }
}
