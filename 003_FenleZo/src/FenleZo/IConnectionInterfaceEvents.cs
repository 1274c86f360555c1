/*
 * IDispatch form of IConnectionInterface, repeating its members under Shim names with ConnectionId
 * and CurrentStatus turned into methods, each pinned to a fixed DispId from 1 to 5 for late-bound
 * COM calls.
 */
using System.Runtime.InteropServices;
namespace FenleZo
{
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IConnectionInterfaceEvents
    {
        [DispId(1)]
        void ShimConnectionCallback(ConnectionCallback connectionCallback);

        [DispId(2)]
        int ShimFinished();

        [DispId(3)]
        void ShimWrite(byte[] bytes);

        [DispId(4)]
        int ShimConnectionId();

        [DispId(5)]
        ConnectionStatus ShimCurrentStatus();
    }
}
// IDispatch style interface
