using System.Runtime.InteropServices;

namespace FenleZo
{
    /// <summary>
    /// Implemented by PinRequest; no member is called through it.
    /// </summary>
    [ComVisible(true)]
    public interface IPinRequest
    {
    }
}
