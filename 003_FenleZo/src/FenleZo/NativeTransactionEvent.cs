/*
 * Owns the pointer to a native transaction event block, releases it through ReleaseNative when
 * disposed, and compares same-typed wrappers by the first eight bytes of their blocks;
 * TransactionEvent builds on it and reads its fields through Target.
 */
using System;
using System.Runtime.InteropServices;

namespace FenleZo
{
    public partial class NativeTransactionEvent : System.IDisposable
    {
        private void Destroy()
        {
            ReleaseNative();
        }
        /// <summary>
        /// Frees the native event and suppresses finalization so the same native object is
        /// not freed twice.
        /// </summary>
        public unsafe void Dispose()
        {
            Dispose(true);
            global::System.GC.SuppressFinalize(this);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public override unsafe Boolean Equals(Object obj)
        {
            if (obj == null)
                return false;
            if (GetType() != obj.GetType())
                return false;

            NativeTransactionEvent other = (NativeTransactionEvent)obj;

            // Both pointers are dereferenced, so each must still refer to a live block; equality
            // is of content, not address.
            Boolean result = *(long*)target_ == *(long*)(other.target_);
            global::System.GC.KeepAlive(this);
            return result;
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] Boolean disposing)
        {
            // The disposing argument is ignored and release always happens here.
            Destroy();
        }

        internal unsafe NativeSdk.StdBlock16_68* Target { get { return target_; } }

        private unsafe NativeSdk.StdBlock16_68* target_;
    }
}
