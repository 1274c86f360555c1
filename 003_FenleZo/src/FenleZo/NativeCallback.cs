/*
 * Owns a native block pointer, releases it via ReleaseNative when disposed, and defines equality
 * by the first 64 bits stored in the block.
 */
using System;
using System.Runtime.InteropServices;

namespace FenleZo
{
    public partial class NativeCallback : System.IDisposable
    {
        private void Destroy()
        {
            ReleaseNative();
        }
        /// <summary>
        /// Frees the native event and suppresses finalization to avoid freeing it a second
        /// time.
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
            // Uses an exact runtime type match rather than a type test, so a derived wrapper never
            // equals a base one, even over the same block.
            if (GetType() != obj.GetType())
                return false;

            NativeCallback other = (NativeCallback)obj;

            // Reads a long from each block, so a wrapper whose target_ is null cannot be compared;
            // the read would fault before any result is produced.
            Boolean result = *(long*)target_ == *(long*)(other.target_);
            global::System.GC.KeepAlive(this);
            return result;
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] Boolean disposing)
        {
            Destroy();
        }

        internal unsafe NativeSdk.StdBlock16_56* Target { get { return target_; } }

        private unsafe NativeSdk.StdBlock16_56* target_;
    }
}
