/*
 * Holds a native block pointer for a reconciliation event, frees it through ReleaseNative on
 * disposal, and counts two wrappers of the same exact type as equal when their blocks begin with
 * the same eight bytes.
 */
using System;
using System.Runtime.InteropServices;

namespace FenleZo
{
    public partial class ReconciliationEventHandle : System.IDisposable
    {
        private void Destroy()
        {
            ReleaseNative();
        }
        /// <summary>
        /// Frees the native event once and suppresses finalization so it is not freed again.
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
            // GetType comparison rules out derived types as well as unrelated ones.
            if (GetType() != obj.GetType())
                return false;

            ReconciliationEventHandle other = (ReconciliationEventHandle)obj;

            // Compares the 64-bit values at the start of both blocks, not the pointers; both must
            // still be valid.
            Boolean result = *(long*)target_ == *(long*)(other.target_);
            global::System.GC.KeepAlive(this);
            return result;
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] Boolean disposing)
        {
            // No use is made of disposing; release happens on every call.
            Destroy();
        }

        internal unsafe NativeSdk.StdBlock16_54* Target { get { return target_; } }

        private unsafe NativeSdk.StdBlock16_54* target_;
    }
}
