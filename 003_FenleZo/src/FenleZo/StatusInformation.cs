using System.Runtime.InteropServices;

namespace FenleZo
{
    /// <summary>
    /// C# representation of the native psdk struct; it carries no fields of its own.
    /// </summary>
    [ComVisible(true)]
    public struct StatusInformation
    {
    }
}
