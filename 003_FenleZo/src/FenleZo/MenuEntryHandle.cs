/*
 * Holds a pointer to a native block in target_ and ties its release to IDisposable: Destroy,
 * Dispose() and Dispose(bool) all end in ReleaseNative. Target gives internal code the raw
 * pointer. Equality compares the native blocks' contents rather than the wrapper objects.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace FenleZo
{
#pragma warning disable CS1591
    unsafe public partial class MenuEntryHandle : IDisposable
    {
        /// <summary>
        /// Releases the native object through ReleaseNative, the same call Dispose makes.
        /// </summary>
        void Destroy()
        {
            ReleaseNative();
        }
        /// <summary>
        /// Two handles are equal only if they have the exact same runtime type. It then compares
        /// the first eight bytes that each target_ points to, not the pointers, so handles over
        /// separate blocks whose first 64-bit word matches count as equal.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Equals(Object obj)
        {
            if ((null != obj) && (GetType().Equals(obj.GetType())))
            {
                var r = obj as MenuEntryHandle;
                var b = ((*((long*)target_)) == *((long*)(r.target_)));
                // Keeps this handle from being collected until the read through target_ has
                // finished.
                GC.KeepAlive(this);
                return (b);
            }
            else
            {
                return (false);
            }
        }
        internal NativeSdk.StdBlock16_35* Target
        {
            get
            {
                return (target_);
            }
        }
        /// <summary>
        /// Both branches call ReleaseNative, so a disposing value of true or false releases the
        /// block in the same way.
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
        public void Dispose()
        {
            // Dispose(true) runs before SuppressFinalize, so the finalizer is skipped only after
            // the release call.
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        NativeSdk.StdBlock16_35* target_;
    }
#pragma warning restore CS1591
}
