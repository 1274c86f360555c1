/*
 * Abstract base that a transport implements so native code can drive it. The constructor builds a
 * native adapter around five delegates, and each delegate converts native arguments to managed
 * ones before calling the matching abstract member. The adapter is wrapped in a native holder
 * whose pointer is kept in adapter_. Setting the callback, writing bytes and reading the status
 * reach the subclass through these thunks, and Dispose hands cleanup to ReleaseAdapter.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace FenleZo
{
    
    public abstract partial class ConnectionInterface : IDisposable
    {
        /// <summary>
        /// Null only when the holder allocation returned null; if only the adapter allocation
        /// failed, the holder is still built around a null adapter.
        /// </summary>
        internal unsafe NativeSdk.ConnectionHolderNative* adapter_;
        /// <summary>
        /// Kept as fields so each delegate stays reachable for as long as this object, since the
        /// native adapter is built from them and may call through them.
        /// </summary>
        private ConnectionInterfaceAdapterConnectionCallbackDelegate delegate_connection_callback_;
        private ConnectionInterfaceAdapterFinishedDelegate delegate_finished_;
        private ConnectionInterfaceAdapterWriteDelegate delegate_write_;
        private ConnectionInterfaceAdapterConnectionIdDelegate delegate_connection_id_;
        private ConnectionInterfaceAdapterCurrentStatusDelegate delegate_current_status_;

        public unsafe ConnectionInterface() : base()
        {
            this.delegate_connection_callback_ = new ConnectionInterfaceAdapterConnectionCallbackDelegate(this.setConnectionCallback);
            this.delegate_finished_ = new ConnectionInterfaceAdapterFinishedDelegate(this.finished);
            this.delegate_write_ = new ConnectionInterfaceAdapterWriteDelegate(this.write);
            this.delegate_connection_id_ = new ConnectionInterfaceAdapterConnectionIdDelegate(this.getConnectionId);
            this.delegate_current_status_ = new ConnectionInterfaceAdapterCurrentStatusDelegate(this.getCurrentStatus);
            // Raw blocks of 16 bytes for the holder and, below, 48 bytes for the adapter. Each
            // try/finally frees its block only if construction threw before the Built flag was
            // set, so a failed constructor leaks neither block and a built one is left to its
            // owner.
            NativeSdk.ConnectionHolderNative* holder = (NativeSdk.ConnectionHolderNative*)Module1.AllocateObject(16ul);
            bool holderBuilt = false;
            NativeSdk.ConnectionHolderNative* holderResult;
            try
            {
                if (holder != null)
                {
                    ConnectionInterfaceAdapter* adapter = (ConnectionInterfaceAdapter*)Module1.AllocateObject(48ul);
                    bool adapterBuilt = false;
                    ConnectionInterfaceAdapter* adapterResult;
                    try
                    {
                        if (adapter != null)
                        {
                            adapterResult = Module1.ConstructConnectionAdapter(adapter, 
                                this.delegate_connection_callback_,
                                this.delegate_finished_,
                                this.delegate_write_,
                                this.delegate_connection_id_,
                                this.delegate_current_status_);
                            adapterBuilt = true;
                        }
                        else
                        {
                            adapterResult = null;
                            adapterBuilt = true;
                        }
                    }
                    finally
                    {
                        if (!adapterBuilt)
                            Module1.delete(adapter, 48ul);
                    }
                    holderResult = Module1.ConstructConnectionHolder(holder, adapterResult);
                    holderBuilt = true;
                }
                else
                {
                    holderResult = null;
                    holderBuilt = true;
                }
            }
            finally
            {
                if (!holderBuilt)
                    Module1.delete(holder, 16ul);
            }
            this.adapter_ = holderResult;
            // Keeps this object alive until adapter_ is stored, so it cannot be collected while
            // native construction still refers to its delegates.
            GC.KeepAlive(this);
        }

        public abstract void ConnectionCallback(ConnectionCallback connectionCallback);

        public abstract int Finished();

        public abstract void Write(byte[] bytes);

        public abstract int ConnectionId { get; }

        public abstract ConnectionStatus CurrentStatus { get; }

        internal unsafe void setConnectionCallback(NativeSdk.StdBlock16_12* connectionCallback)
        {
            ConnectionCallback callback;
            // The first eight bytes of the block are zero when it holds no native object; in that
            // case the subclass receives null instead of a wrapper.
            if (*(long*) connectionCallback == 0L)
                callback = null;
            else
                callback = new ConnectionCallback(connectionCallback);
            this.ConnectionCallback(callback);
            GC.KeepAlive(this);
        }

        internal int finished()
        {
            return this.Finished();
        }

        internal unsafe void write(NativeSdk.NativeHandle14* bytes)
        {
            this.Write(Module1.ToManagedBytes(bytes));
            GC.KeepAlive(this);
        }

        internal int getConnectionId()
        {
            return this.ConnectionId;
        }

        internal fenlezo.ConnectionStatus getCurrentStatus()
        {
            ConnectionStatus currentStatus = this.CurrentStatus;
            GC.KeepAlive(this);
            // The managed and native ConnectionStatus enums are converted by underlying value, so
            // their members must keep matching numbers.
            return (fenlezo.ConnectionStatus) currentStatus;
        }


        #region IDisposable interface
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Cleanup goes to ReleaseAdapter whatever the disposing flag says.
            this.ReleaseAdapter();
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
