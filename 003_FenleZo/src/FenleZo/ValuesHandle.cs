/*
 * Holds a pointer to a native block in target_ and releases it through ReleaseNative, whether by
 * Destroy, Dispose() or Dispose(bool). Target gives internal code the raw pointer. Equality is
 * decided by the first word of each native block.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace FenleZo
{
#pragma warning disable CS1591
    unsafe public partial class ValuesHandle : IDisposable
    {
        /// <summary>
        /// Releases the native object through ReleaseNative, as Dispose does.
        /// </summary>
        void Destroy()
        {
            ReleaseNative();
        }
        /// <summary>
        /// Equal only for the exact same runtime type. It then compares the first eight bytes each
        /// target_ points to, not the pointers, so separate blocks whose first 64-bit word matches
        /// are equal.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Equals(Object obj)
        {
            if ((null != obj) && (GetType().Equals(obj.GetType())))
            {
                var r = obj as ValuesHandle;
                var b = ((*((long*)target_)) == *((long*)(r.target_)));
                // Keeps this handle from being collected until the comparison has read its block.
                GC.KeepAlive(this);
                return (b);
            }
            else
            {
                return (false);
            }
        }
        internal NativeSdk.StdBlock16_76* Target
        {
            get
            {
                return (target_);
            }
        }
        /// <summary>
        /// ReleaseNative runs on both paths, so explicit and finalizer cleanup match.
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
        /// Runs Dispose(true) before GC.SuppressFinalize, so the finalizer is skipped only after
        /// release has been called.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        NativeSdk.StdBlock16_76* target_;
    }
#pragma warning restore CS1591
}
