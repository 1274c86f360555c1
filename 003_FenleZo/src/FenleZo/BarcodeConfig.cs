using System.Runtime.InteropServices;

namespace FenleZo
{
    /// <summary>
    /// C# representation of the native psdk struct; it carries no fields of its own.
    /// </summary>
    [ComVisible(true)]
    public struct BarcodeConfig
    {
        /// <summary>
        /// The native value block holds the boxed struct under "Value".
        /// </summary>
        internal static unsafe BarcodeConfig op_Implicit(fenlezo.BarcodeConfig* native)
        {
            return Module1.GetValue<BarcodeConfig>(native, "Value");
        }
    }
}
