/*
 * Optional CardAcquisitionReference exposed to COM; check has_value, a one-byte bool, before
 * relying on get_value.
 */
using System.Runtime.InteropServices;

namespace FenleZo
{
    [ComVisible(true)]
    public interface IOptionalCardAcquisitionReference
    {
        [return: MarshalAs(UnmanagedType.U1)]
        bool has_value();

        CardAcquisitionReference get_value();

        void set_value(CardAcquisitionReference value);
    }
}
