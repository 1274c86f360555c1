using System.Runtime.InteropServices;

namespace FenleZo
{
    /// <summary>
    /// Implemented by ScannerConfiguration; no member is called through it.
    /// </summary>
    [ComVisible(true)]
    public interface IScannerConfiguration
    {
    }
}
