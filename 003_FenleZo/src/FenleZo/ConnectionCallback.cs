/*
 * Sealed wrapper around a native callback block that the connection uses to report back. Each
 * method resolves the native object behind Target and passes it, with the caller's arguments
 * unchanged, to the matching NativeSdk.TerminalStandIn call. Instances come from
 * ConnectionInterface.setConnectionCallback or from wrapping another ConnectionCallback.
 */
using System.Runtime.InteropServices;
using System.Security;
using System.Runtime.ExceptionServices;

namespace FenleZo
{
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public sealed class ConnectionCallback : NativeWrapper, IConnectionCallback
    {
        internal ConnectionCallback(ConnectionCallback windows_value)
          : base((NativeWrapper) windows_value)
        {
        }

        internal unsafe ConnectionCallback(NativeSdk.StdBlock16_12* psdk_value)
          : base(psdk_value)
        {
        }

        /// <summary>
        /// The connection hands the toolkit what it read from the terminal.
        /// </summary>
        public unsafe void BytesRead(int statusCode, byte[] bytes)
        {
            NativeSdk.TerminalStandIn.BytesRead(Module1.ObjectOf(Target), statusCode, bytes);
        }

        /// <summary>
        /// byteCount is passed on as a long together with the status code, without any range check.
        /// </summary>
        public unsafe void BytesWritten(int statusCode, long byteCount)
        {
            NativeSdk.TerminalStandIn.BytesWritten(Module1.ObjectOf(Target), statusCode, byteCount);
        }

        /// <summary>
        /// connectionId is forwarded as given and is not compared with the connection's own
        /// ConnectionId.
        /// </summary>
        public unsafe void StatusChanged(int connectionId, ConnectionStatus newStatus)
        {
            NativeSdk.TerminalStandIn.StatusChanged(Module1.ObjectOf(Target), connectionId, newStatus);
        }
    }
}
