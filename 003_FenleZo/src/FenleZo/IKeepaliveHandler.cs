/*
 * COM-visible keepalive handler that exposes one parameterless Handle method.
 */
using System.Runtime.InteropServices;

namespace FenleZo
{
    [ComVisible(true)]
    public interface IKeepaliveHandler
    {
        void Handle();
    }
}
