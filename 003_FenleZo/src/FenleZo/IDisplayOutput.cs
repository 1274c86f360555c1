using System.Runtime.InteropServices;

namespace FenleZo
{
    /// <summary>
    /// Implemented by DisplayOutput; no member is called through it.
    /// </summary>
    [ComVisible(true)]
    public interface IDisplayOutput
    {
    }
}
