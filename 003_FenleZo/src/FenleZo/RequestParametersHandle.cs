/*
 * Wraps a pointer to a native block in target_ and sends its release through ReleaseNative, from
 * Destroy, Dispose() and Dispose(bool) alike. Target passes the raw pointer to internal code.
 * Equals compares the contents the pointers refer to, not the wrappers.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace FenleZo
{
#pragma warning disable CS1591
    unsafe public partial class RequestParametersHandle : IDisposable
    {
        /// <summary>
        /// Releases the native object through ReleaseNative, the same call Dispose makes.
        /// </summary>
        void Destroy()
        {
            ReleaseNative();
        }
        /// <summary>
        /// Requires the exact same runtime type, then compares the first 64-bit word of each native
        /// block. Separate blocks whose first words match therefore count as equal.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Equals(Object obj)
        {
            if ((null != obj) && (GetType().Equals(obj.GetType())))
            {
                var r = obj as RequestParametersHandle;
                var b = ((*((long*)target_)) == *((long*)(r.target_)));
                // Keeps this handle from being collected until the comparison has read through
                // target_.
                GC.KeepAlive(this);
                return (b);
            }
            else
            {
                return (false);
            }
        }
        internal NativeSdk.StdBlock16_58* Target
        {
            get
            {
                return (target_);
            }
        }
        /// <summary>
        /// Releases with ReleaseNative whether called from Dispose or a finalizer.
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
        /// Calls Dispose(true) before GC.SuppressFinalize, so the finalizer is skipped only after
        /// the release call has run.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        NativeSdk.StdBlock16_58* target_;
    }
#pragma warning restore CS1591
}
