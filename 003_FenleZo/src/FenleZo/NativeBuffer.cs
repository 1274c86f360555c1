/*
 * Wraps a pointer to a native block, frees it through ReleaseNative on disposal, and treats two
 * wrappers of the same runtime type as equal when the first eight bytes of their blocks match.
 */
using System;
using System.Runtime.InteropServices;

namespace FenleZo
{
    public partial class NativeBuffer : System.IDisposable
    {
        private void Destroy()
        {
            ReleaseNative();
        }
        /// <summary>
        /// Frees the native object and suppresses the finalizer so the free is not repeated.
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

            NativeBuffer other = (NativeBuffer)obj;

            // Dereferences both pointers and compares the leading 64-bit values, so block contents
            // are compared, not addresses; both target_ fields must point at readable memory.
            Boolean result = *(long*)target_ == *(long*)(other.target_);
            global::System.GC.KeepAlive(this);
            return result;
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] Boolean disposing)
        {
            // The disposing flag is not consulted, so every call goes straight to ReleaseNative.
            Destroy();
        }

        internal unsafe NativeSdk.StdBlock16_53* Target { get { return target_; } }

        private unsafe NativeSdk.StdBlock16_53* target_;
    }
}
