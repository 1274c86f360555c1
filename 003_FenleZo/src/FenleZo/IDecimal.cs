using System.Runtime.InteropServices;

namespace FenleZo
{
    /// <summary>
    /// Represent a decimal number
    /// </summary>
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IDecimal
    {
        /// <summary>
        /// Number of decimal places the value should have when parsed into an object reference.
        /// </summary>
        int Scale { get; set; }

        /// <summary>
        /// Value Definition 
        /// <example> The number 123 would be '123'<example>
        /// <example> The number 1.2 would be '12'<example>
        /// <Note> Value='123' Scale=2 => 1.23 <Note>
        /// </summary>
        long Value { get; set; }

        /// <summary>
        /// Returns an string of the decimal assigned the major and minor data
        /// </summary>
        /// <return>String representation of the decimal number with the entire system decimal_precision.</return>
        string ToString();

        /// <summary>
        /// Returns an string of the decimal assigned the major and minor data
        /// </summary>
        /// <param name="display_precision">Precision of the display. In this string.</param>
        /// <return>String representation of the decimal number with the set precision. The set precision my be less than the decimal_precision.</return>
        string ToString(int display_precision);
    }
}
