/*
 * Optional CharacterMaskType for COM; has_value marshals as one byte, and get_value and set_value
 * access it.
 */
using System.Runtime.InteropServices;

namespace FenleZo
{
    [ComVisible(true)]
    public interface IOptionalCharacterMaskType
    {
        [return: MarshalAs(UnmanagedType.U1)]
        bool has_value();

        CharacterMaskType get_value();

        void set_value(CharacterMaskType value);
    }
}
