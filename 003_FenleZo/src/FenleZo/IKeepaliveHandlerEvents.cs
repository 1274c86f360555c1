/*
 * IDispatch form of the keepalive handler, exposing Handle as ShimHandle at DispId 1.
 */
using System.Runtime.InteropServices;
namespace FenleZo
{
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    // IDispatch style interface
    public interface IKeepaliveHandlerEvents
    {
        [DispId(1)]
        void ShimHandle();
    }
}
