/*
 * Optional CheckData for COM, with a one-byte has_value and get/set accessors.
 */
using System.Runtime.InteropServices;

namespace FenleZo
{
    [ComVisible(true)]
    public interface IOptionalCheckData
    {
        [return: MarshalAs(UnmanagedType.U1)]
        bool has_value();

        CheckData get_value();

        void set_value(CheckData value);
    
    }
}
