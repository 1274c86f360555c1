using System.Runtime.InteropServices;

namespace FenleZo
{
    /// <summary>
    /// C# representation of the native psdk struct; it carries no fields of its own.
    /// </summary>
    [ComVisible(true)]
    public struct CardAcquisitionReference
    {
        /// <summary>
        /// The native value block holds the boxed struct under "Value".
        /// </summary>
        internal static unsafe CardAcquisitionReference op_Implicit(fenlezo.CardAcquisitionReference* native)
        {
            return Module1.GetValue<CardAcquisitionReference>(native, "Value");
        }
    }
}
