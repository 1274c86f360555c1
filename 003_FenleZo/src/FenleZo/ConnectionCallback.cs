using System.Runtime.InteropServices;
using System.Security;
using System.Runtime.ExceptionServices;

namespace FenleZo
{
    /// <summary>
    /// COM-visible handle for a native connection callback; clients reach it only through
    /// IConnectionCallback because no class interface is generated.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public sealed class ConnectionCallback : NativeWrapper, IConnectionCallback
    {
        /// <summary>
        /// Copy constructor; the base wrapper decides whether the native target is shared or
        /// duplicated.
        /// </summary>
        internal ConnectionCallback(ConnectionCallback windows_value)
          : base((NativeWrapper) windows_value)
        {
        }

        /// <summary>
        /// Wraps a native callback block received from the engine.
        /// </summary>
        internal unsafe ConnectionCallback(NativeSdk.StdBlock16_12* psdk_value)
          : base(psdk_value)
        {
        }
    }
}
