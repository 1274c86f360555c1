/*
 * Wraps a native block pointer, freeing it through ReleaseNative when disposed and comparing
 * same-typed wrappers by the first eight bytes of their blocks.
 */
using System;
using System.Runtime.InteropServices;

namespace FenleZo
{
    public partial class NativeResponse : System.IDisposable
    {
        private void Destroy()
        {
            ReleaseNative();
        }
        /// <summary>
        /// Frees the native object and suppresses finalization to avoid a second
        /// free.
        /// </summary>
        public unsafe void Dispose()
        {
            Dispose(true);
            global::System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The Boolean result is marshalled as a single byte to native and COM callers instead of
        /// the default four-byte form.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public override unsafe Boolean Equals(Object obj)
        {
            if (obj == null)
                return false;
            if (GetType() != obj.GetType())
                return false;

            NativeResponse other = (NativeResponse)obj;

            // A null target_ on either side cannot be dereferenced, so both wrappers must still
            // hold a block when Equals is called.
            Boolean result = *(long*)target_ == *(long*)(other.target_);
            global::System.GC.KeepAlive(this);
            return result;
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] Boolean disposing)
        {
            Destroy();
        }

        internal unsafe NativeSdk.StdBlock16_64* Target { get { return target_; } }

        private unsafe NativeSdk.StdBlock16_64* target_;
    }
}
