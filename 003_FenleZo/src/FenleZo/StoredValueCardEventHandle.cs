/*
 * Owns the native block of a stored-value card event, hands it to ReleaseNative when disposed, and
 * treats wrappers of the identical type as equal when their blocks share the first eight bytes.
 */
using System;
using System.Runtime.InteropServices;

namespace FenleZo
{
    public partial class StoredValueCardEventHandle : System.IDisposable
    {
        private void Destroy()
        {
            ReleaseNative();
        }
        /// <summary>
        /// Frees the native event and suppresses the finalizer so it is freed only
        /// once.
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
            // Only an exact runtime type match goes on to the native comparison.
            if (GetType() != obj.GetType())
                return false;

            StoredValueCardEventHandle other = (StoredValueCardEventHandle)obj;

            // The leading long of each block is compared, so distinct blocks with equal first
            // bytes still compare equal.
            Boolean result = *(long*)target_ == *(long*)(other.target_);
            global::System.GC.KeepAlive(this);
            return result;
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] Boolean disposing)
        {
            // Disposal always reaches ReleaseNative, whatever disposing is.
            Destroy();
        }

        internal unsafe NativeSdk.StdBlock16_65* Target { get { return target_; } }

        private unsafe NativeSdk.StdBlock16_65* target_;
    }
}
