/*
 * Describes a user's answer to an input request: a text value, a numeric value, an image, a
 * confirmation flag or selected menu indices. IsValidForType returns a one-byte bool for a given
 * InputType.
 */
using System.Drawing;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace FenleZo
{
    [ComVisible(true)]
    public interface IValues
    {
        [return: MarshalAs(UnmanagedType.U1)]
        bool IsValidForType(InputType inputType);

        Image Image { get; set; }

        bool IsConfirmed
        {
            [return: MarshalAs(UnmanagedType.U1)] get;
            [param: MarshalAs(UnmanagedType.U1)] set;
        }

        decimal NumericValue { get; set; }

        int[] SelectedIndices { get; set; }

        string Value { get; set; }
    }
}
