/*
 * Lets a COM client implement ConnectionInterface by handling events instead of subclassing: each
 * abstract override fires the matching Shim event and, for members that return something, hands
 * back the handler's result. With no subscriber the void members do nothing, Finished and
 * ConnectionId give 0 and CurrentStatus gives UNAVAILABLE. The protected raise_ methods follow the
 * same rules for code that fires the events by name.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Security;

namespace FenleZo
{
    /// <summary>
    /// ClassInterfaceType.None exposes only IConnectionInterface and the IConnectionInterfaceEvents
    /// source interface to COM, with no automatic class interface.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    [ComSourceInterfaces(typeof(IConnectionInterfaceEvents))]
    public class ComConnectionInterface 
        : ConnectionInterface
        , IConnectionInterface {

        public event ShimConnectionCallbackDelegate ShimConnectionCallback;
        [SpecialName]
        protected void raise_ShimConnectionCallback(ConnectionCallback value0) {
            ShimConnectionCallback?.Invoke(value0);
        }
        public event ShimFinishedDelegate ShimFinished;
        [SpecialName]
        protected int raise_ShimFinished() {
            // Reading the event into a local first means a handler removed between the null test
            // and the call cannot cause a call on null.
            var handler = ShimFinished;
            return handler != null ? handler() : 0;
        }
        public event ShimWriteDelegate ShimWrite;
        [SpecialName]
        protected void raise_ShimWrite(byte[] value0) {
            ShimWrite?.Invoke(value0);
        }
        public event ShimConnectionIdDelegate ShimConnectionId;
        [SpecialName]
        protected int raise_ShimConnectionId() {
            var handler = ShimConnectionId;
            return handler != null ? handler() : 0;
        }
        public event ShimCurrentStatusDelegate ShimCurrentStatus;
        [SpecialName]
        protected ConnectionStatus raise_ShimCurrentStatus() {
            var handler = ShimCurrentStatus;
            return handler != null ? handler() : ConnectionStatus.UNAVAILABLE;
        }
        public override void ConnectionCallback(ConnectionCallback connectionCallback) {
            ShimConnectionCallback?.Invoke(connectionCallback);
        }
        public override int Finished() {
            // With several handlers attached, a multicast call returns only the last one's result;
            // handlers returning 1 and then 0 make Finished return 0.
            var handler = ShimFinished;
            return handler != null ? handler() : 0;
        }
        public override void Write(byte[] bytes) {
            ShimWrite?.Invoke(bytes);
        }
        public override int ConnectionId {
            get {
                var handler = ShimConnectionId;
                return handler != null ? handler() : 0;
            }
        }
        public override ConnectionStatus CurrentStatus {
            get {
                var handler = ShimCurrentStatus;
                return handler != null ? handler() : ConnectionStatus.UNAVAILABLE;
            }
        }

        public delegate void ShimConnectionCallbackDelegate(ConnectionCallback connectionCallback);
        public delegate int ShimFinishedDelegate();
        public delegate void ShimWriteDelegate(byte[] bytes);
        public delegate int ShimConnectionIdDelegate();
        public delegate ConnectionStatus ShimCurrentStatusDelegate();
    }

}
