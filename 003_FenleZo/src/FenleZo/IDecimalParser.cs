/*
 * COM-visible, IUnknown-based parser that returns a decimal from a string or from a decimal passed
 * by reference.
 */
using System.Runtime.InteropServices;

namespace FenleZo
{
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IDecimalParser
    {
        decimal Parse(string value);

        decimal FromDecimal(ref decimal net_decimal);
    }
}
