/*
 * Optional EarlyCaptureOperationType exposed to COM; check has_value, a one-byte bool, before
 * relying on get_value.
 */
using System.Runtime.InteropServices;

namespace FenleZo
{
    [ComVisible(true)]
    public interface IOptionalEarlyCaptureOperationType
    {
        [return: MarshalAs(UnmanagedType.U1)]
        bool has_value();

        EarlyCaptureOperationType get_value();

        void set_value(EarlyCaptureOperationType value);
    }
}
