using System;
using System.Runtime.InteropServices;

namespace FenleZo
{
    public partial class NativeReference : System.IDisposable
    {
        private void Destroy() 
        {
            ReleaseNative();
        }
        /// <summary>
        /// Standard dispose pattern: the native object is freed here, so the finalizer is suppressed
        /// to avoid a second free.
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

            NativeReference other = (NativeReference)obj;

            // Both targets must be valid; a disposed or null target is dereferenced as is.
            Boolean result = *(long*)target_ == *(long*)(other.target_);
            // Keeps this wrapper alive until the pointer read is done, so a finalizer cannot free
            // the native object mid-comparison.
            global::System.GC.KeepAlive(this);
            return result;
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] Boolean disposing)
        {
            Destroy();
        }

        internal unsafe NativeSdk.StdBlock16_55* Target { get { return target_; } }

        private unsafe NativeSdk.StdBlock16_55* target_;
    }
}
