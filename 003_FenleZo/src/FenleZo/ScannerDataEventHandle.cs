/*
 * Wraps the native block of a scanner data event, releasing it through ReleaseNative when disposed
 * and comparing same-typed wrappers by the leading 64-bit value of their blocks.
 */
using System;
using System.Runtime.InteropServices;

namespace FenleZo
{
    public partial class ScannerDataEventHandle : System.IDisposable
    {
        private void Destroy()
        {
            ReleaseNative();
        }
        /// <summary>
        /// Frees the native event and suppresses finalization so the free happens once.
        /// </summary>
        public unsafe void Dispose()
        {
            // Release runs before SuppressFinalize, so a throwing release leaves the finalizer in
            // place.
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

            ScannerDataEventHandle other = (ScannerDataEventHandle)obj;

            // Each pointer is dereferenced, so a null target_ on either side cannot be compared.
            Boolean result = *(long*)target_ == *(long*)(other.target_);
            global::System.GC.KeepAlive(this);
            return result;
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] Boolean disposing)
        {
            // The flag is ignored and the native release always runs.
            Destroy();
        }

        internal unsafe NativeSdk.StdBlock16_61* Target { get { return target_; } }

        private unsafe NativeSdk.StdBlock16_61* target_;
    }
}
