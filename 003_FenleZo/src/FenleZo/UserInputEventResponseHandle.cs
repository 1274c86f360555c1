/*
 * Wraps a pointer to a native block in target_, and ReleaseNative is the single release call
 * behind Destroy, Dispose() and Dispose(bool). Target passes the raw pointer to internal code.
 * Equals judges two handles by the contents of their native blocks.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace FenleZo
{
#pragma warning disable CS1591
    unsafe public partial class UserInputEventResponseHandle : IDisposable
    {
        /// <summary>
        /// Releases the native object through ReleaseNative, as Dispose does.
        /// </summary>
        void Destroy()
        {
            ReleaseNative();
        }
        /// <summary>
        /// Requires the exact same runtime type, then compares the first 64-bit word that each
        /// target_ points to. Two handles on different blocks with the same first word therefore
        /// count as equal.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Equals(Object obj)
        {
            if ((null != obj) && (GetType().Equals(obj.GetType())))
            {
                var r = obj as UserInputEventResponseHandle;
                var b = ((*((long*)target_)) == *((long*)(r.target_)));
                // Keeps this handle from being collected before the read through target_
                // completes.
                GC.KeepAlive(this);
                return (b);
            }
            else
            {
                return (false);
            }
        }
        internal NativeSdk.StdBlock16_75* Target
        {
            get
            {
                return (target_);
            }
        }
        /// <summary>
        /// ReleaseNative runs on both paths, so disposal and finalization release the same way.
        /// </summary>
        [HandleProcessCorruptedStateExceptions()]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                ReleaseNative();
            }
            else
            {
                ReleaseNative();
            }
        }
        /// <summary>
        /// SuppressFinalize follows Dispose(true), so the runtime skips the finalizer only once the
        /// release call has run.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        NativeSdk.StdBlock16_75* target_;
    }
#pragma warning restore CS1591
}
